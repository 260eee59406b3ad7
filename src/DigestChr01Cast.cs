/*
 * Puts a cast title and a cast description into paired main and shadow labels. OnAwake parses each
 * ID string as an integer, looks up the fixed string for it, and keeps a single line of that
 * string.
 */
using System;
using UnityEngine;

public class DigestChr01Cast : MonoBehaviour
{
    [Serializable]
    public class Label
    {
        [SerializeField]
        private UILabel m_label;
        [SerializeField]
        private UILabel m_labelSdw;

        /// <summary>
        /// Writes the same text to the label and to its shadow so the two always match.
        /// </summary>
        public void SetLabel(string text)
        {
            m_label.text = text;
            m_labelSdw.text = text;
        }
    }
    [SerializeField]
    private Label m_labelCast;
    [SerializeField]
    private Label m_labelCastDescription;

    public void OnAwake(string castStringId_, string castDescriptionStringId_)
    {
        m_labelCast.SetLabel(getCastTitle(castStringId_));
        m_labelCastDescription.SetLabel(getCastText(castDescriptionStringId_));
    }

    private string getCastTitle(string stringId_)
    {
        // int.Parse throws if the ID is not an integer.
        var text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_CastTitle, int.Parse(stringId_));
        var text2 = text.Split('\n');
        // Keeps the second line, so the title entry must contain at least one newline.
        return text2[1];
    }

    private string getCastText(string stringId_)
    {
        var text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_CastText, int.Parse(stringId_));
        var text2 = text.Split('\n');
        // Keeps only the first line of the description entry.
        return text2[0];
    }
}
