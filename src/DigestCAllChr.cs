/*
 * Shows five character images. OnAwake takes one card ID per fixed slot, resolves each ID to a
 * path with SysPath.GetCard20, loads the texture under the "DigestMain" group and assigns it to
 * that slot's UITexture.
 */
using UnityEngine;

public class DigestCAllChr : MonoBehaviour
{
  [SerializeField] ChrTexture m_chr01;
  [SerializeField] ChrTexture m_chr02;
  [SerializeField] ChrTexture m_chr03;
  [SerializeField] ChrTexture m_chr04;
  [SerializeField] ChrTexture m_chr05;

  public void OnAwake(int chr01, int chr02, int chr03, int chr04, int chr05)
  {
    // Slots map one to one by argument order: chr01 goes to m_chr01, and so on through chr05 to
    // m_chr05.
    m_chr01.SetTexture(AppResourceManager.Load<Texture>(SysPath.GetCard20(chr01), "DigestMain"));
    m_chr02.SetTexture(AppResourceManager.Load<Texture>(SysPath.GetCard20(chr02), "DigestMain"));
    m_chr03.SetTexture(AppResourceManager.Load<Texture>(SysPath.GetCard20(chr03), "DigestMain"));
    m_chr04.SetTexture(AppResourceManager.Load<Texture>(SysPath.GetCard20(chr04), "DigestMain"));
    m_chr05.SetTexture(AppResourceManager.Load<Texture>(SysPath.GetCard20(chr05), "DigestMain"));
  }

  [System.Serializable]
  public class ChrTexture
  {
    [SerializeField] UITexture m_imgChr;

    public void SetTexture(Texture texture_)
    {
      m_imgChr.mainTexture = texture_;
    }
  }
}
