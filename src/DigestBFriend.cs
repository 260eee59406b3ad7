/*
 * Fills a two-layer TextFx label, main text plus shadow, with the common Friend string when
 * OnAwake is called; the shadow always gets the same text as the main label.
 */
using TextFx;
using UnityEngine;

public class DigestBFriend : MonoBehaviour
{
  [SerializeField] Label m_label;
  public void OnAwake()
  {
    m_label.SetLabel(SysString.GetCommon(FixedStringAppStringCmn.ID.Friend));
  }

  [System.Serializable]
  public class Label
  {
    [SerializeField] TextFxNGUI m_labelFxName;
    [SerializeField] TextFxNGUI m_labelFxNameSdw;

    public void SetLabel(string text)
    {
      m_labelFxName.text = text;
      m_labelFxNameSdw.text = text;
    }
  }
}
