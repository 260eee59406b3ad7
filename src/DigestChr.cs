/*
 * Shows one character image on a main texture and its shadow. The image is loaded either from a
 * card ID through SysPath.GetCard20 or from a directly built Chr20 path.
 */
using UnityEngine;

public class DigestChr : MonoBehaviour
{
  [SerializeField] ChrTexture m_chrTexture;
  public void OnAwake(int cardId_)
  {
    Texture texture = AppResourceManager.Load<Texture>(SysPath.GetCard20(cardId_), "DigestMain");
    m_chrTexture.SetTexture(texture);
  }

  public void SetTexture(int cardId_)
  {
    // Card ID 7 becomes Img/Chr20/Chr20_007_001.png, loaded under the "DigestMainFluxManager"
    // group.
    Texture texture = AppResourceManager.Load<Texture>("Img/Chr20/" + string.Format("Chr20_{0:000}_001.png", cardId_), "DigestMainFluxManager");
    m_chrTexture.SetTexture(texture);
  }

  [System.Serializable]
  public class ChrTexture
  {
    [SerializeField] UITexture m_imgChr;  //キャラテクスチャ
    [SerializeField] UITexture m_imgChrShadow;  //キャラテクスチャシャドー

    public void SetTexture(Texture texture_)
    {
      m_imgChr.mainTexture = texture_;
      m_imgChrShadow.mainTexture = texture_;
    }
  }
}
