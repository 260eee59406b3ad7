/*
 * Copies mArg1 of the "catchCopy" entry in the digest scene's basic data into two label pairs,
 * each writing the same text to a main and a shadow UILabel.
 */
using UnityEngine;

public class DigestTCatchCopy : MonoBehaviour
{

    /// <summary>キャッチコピー </summary>
    [SerializeField]
    Label m_labelFxCatchCopy = null;

    /// <summary>キャッチコピー </summary>
    [SerializeField]
    Label m_labelCatchCopy = null;

    /// <summary>
    /// This is an ordinary public method rather than a Unity message, so it runs only when a caller
    /// invokes it.
    /// </summary>
    public void OnAwake()
    {
        string text = AppScene<AppSceneDigestMain>.Instance.digestBasicDataList["catchCopy"].mArg1;
        m_labelFxCatchCopy.SetLabel(text);
        m_labelCatchCopy.SetLabel(text);
    }

    [System.Serializable]
    public class Label
    {
        [SerializeField]
        UILabel m_label = null;
        [SerializeField]
        UILabel m_labelSdw = null;

        public void SetLabel(string text)
        {
            m_label.text = text;
            m_labelSdw.text = text;
        }

    }
}
