/*
 * Loads two flyer textures onto the model's materials and lets callers show or hide the flyer
 * object.
 */
using UnityEngine;

public class DigestFlyer : MonoBehaviour
{
    [SerializeField]
    private SkinnedMeshRenderer m_flyerModel;
    [SerializeField]
    private GameObject m_digestFlyer;

    public void OnAwake(string pathFlyerB_, string pathFlyerF_)
    {
        // Material slot 0 gets the B path and slot 1 gets the F path.
        m_flyerModel.materials[0].mainTexture = AppResourceManager.Load<Texture>(pathFlyerB_, "DigestMain");
        m_flyerModel.materials[1].mainTexture = AppResourceManager.Load<Texture>(pathFlyerF_, "DigestMain");
    }

    public void SetActive(bool enable)
    {
        m_digestFlyer.SetActive(enable);
    }
}
