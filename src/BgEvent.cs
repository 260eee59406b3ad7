/*
 * Loads the event curtain texture for a team onto a mesh renderer's material.
 */
using static Sys;
using UnityEngine;

// イベント背景
public class BgEvent : MonoBehaviour
{
    private const string PathBgEvent = "Img/3D/Event/Ev0{0}_Curtain01.png";

    [SerializeField]
    private MeshRenderer m_meshRenderer;

    // テクスチャセット
    public void SetTexture(ProgramTeamType teamType)
    {
        // Mix maps to image 1 and other teams use their enum value, so a value of 3 gives
        // Ev03_Curtain01.png.
        int cnt = teamType == ProgramTeamType.Mix ? 1 : (int)teamType;
        string path = string.Format(PathBgEvent, cnt);
        m_meshRenderer.material.mainTexture = AppResourceManager.Load<Texture>(path, "StaticMenu");
    }
}
