/*
 * Shows a character name, a cast title and a cast description in paired main and shadow labels.
 * The name is used as given. The title and description come from fixed strings looked up by
 * numeric IDs passed as strings, and each keeps one line of its entry.
 */
using System;
using UnityEngine;

public class DigestChrName : MonoBehaviour
{
    [Serializable]
    public class Label
    {
        [SerializeField]
        private UILabel m_label;
        [SerializeField]
        private UILabel m_labelSdw;

        /// <summary>
        /// Both labels get the same text so the shadow follows the main label.
        /// </summary>
        public void SetLabel(string text)
        {
            m_label.text = text;
            m_labelSdw.text = text;
        }
    }
    [SerializeField]
    private Label m_labelName;
    [SerializeField]
    private Label m_labelCast;
    [SerializeField]
    private Label m_labelCastDescription;

    public void OnAwake(string chrName_, string castStringId_, string castDescriptionStringId_)
    {
        m_labelName.SetLabel(chrName_);
        m_labelCast.SetLabel(getCastTitle(castStringId_));
        m_labelCastDescription.SetLabel(getCastText(castDescriptionStringId_));
    }

    private string getCastTitle(string stringId_)
    {
        // int.Parse throws on an ID that is not an integer.
        var text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_CastTitle, int.Parse(stringId_));
        var text2 = text.Split('\n');
        // Takes the second line, so the title entry needs at least one newline.
        return text2[1];
    }

    private string getCastText(string stringId_)
    {
        var text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_CastText, int.Parse(stringId_));
        var text2 = text.Split('\n');
        // The description uses only the first line of its entry.
        return text2[0];
    }
}
