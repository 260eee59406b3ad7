/*
 * Puts mArg1 of the "serif" entry in the digest scene's basic data into a group of three UILabels
 * and a group of two TextFxNGUI components, all showing the same text.
 */
using UnityEngine;

public class DigestTChr01Serif : MonoBehaviour
{

    /// <summary> キャラ１台詞 </summary>
    [SerializeField]
    Label m_labelSerif = null;
    /// <summary> キャラ１台詞 </summary>
    [SerializeField]
    LabelFx m_labelFx = null;

    /// <summary>
    /// Like DigestTCatchCopy.OnAwake, this runs only when called and reads the digest scene's data
    /// at that moment.
    /// </summary>
    public void OnAwake()
    {

        string text = AppScene<AppSceneDigestMain>.Instance.digestBasicDataList["serif"].mArg1;
        m_labelSerif.SetLabel(text);
        m_labelFx.SetLabel(text);
    }

    [System.Serializable]
    public class Label
    {
        [SerializeField]
        UILabel m_label = null;
        [SerializeField]
        UILabel m_labelDummy = null;
        [SerializeField]
        UILabel m_labelDummySdw = null;

        public void SetLabel(string text)
        {
            m_label.text = text;
            m_labelDummy.text = text;
            m_labelDummySdw.text = text;
        }
    }

    [System.Serializable]
    public class LabelFx
    {
        [SerializeField]
        TextFx.TextFxNGUI m_labelFx = null;
        [SerializeField]
        TextFx.TextFxNGUI m_labelFxSdw = null;

        public void SetLabel(string text)
        {
            m_labelFx.text = text;
            m_labelFxSdw.text = text;
        }
    }
}
