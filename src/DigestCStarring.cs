/*
 * Fills a two-layer TextFx label, main text plus shadow, with the common Cast string when OnAwake
 * is called; both layers always get identical text.
 */
using TextFx;
using UnityEngine;

public class DigestCStarring : MonoBehaviour
{
  [SerializeField] Label m_label;

  public void OnAwake()
  {
    m_label.SetLabel(SysString.GetCommon(FixedStringAppStringCmn.ID.Cast));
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
