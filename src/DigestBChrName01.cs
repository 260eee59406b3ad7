/*
 * Shows a given name by writing the same string to two TextFx labels, a main one and its shadow
 * copy, when OnAwake is called.
 */
using TextFx;
using UnityEngine;

public class DigestBChrName01 : MonoBehaviour
{
  [SerializeField] LabelFx m_labelFx;
  public void OnAwake(string str)
  {
    m_labelFx.SetLabel(str);
  }

  [System.Serializable]
  public class LabelFx
  {
    [SerializeField] TextFxNGUI m_labelFx;
    [SerializeField] TextFxNGUI m_labelFxSdw;

    public void SetLabel(string text)
    {
      m_labelFx.text = text;
      m_labelFxSdw.text = text;
    }
  }
}
