/*
 * Fills an item information panel with an icon texture, body text and a line showing how many are
 * held.
 */
using UnityEngine;

public class UIDialogItemInfo : MonoBehaviour
{
    public enum SuffixType
    {
        Number,
        Sheet
    }

    public UITexture iconTexture;

    public UILabel bodyLabel;

    public UILabel nameLabel;

    public UILabel numLabel;

    public Texture Texture
    {
        get
        {
            return this.iconTexture.mainTexture;
        }
        set
        {
            this.iconTexture.mainTexture = value;
        }
    }

    public string BodyText
    {
        get
        {
            return this.bodyLabel.text;
        }
        set
        {
            this.bodyLabel.text = value;
        }
    }

    /// <summary>
    /// Sheet switches both the name label and the unit suffix to their sheet forms. The count is
    /// written before the suffix, so 3 gives the number 3 followed by that suffix.
    /// </summary>
    public void setItemNum(int num_, UIDialogItemInfo.SuffixType type = UIDialogItemInfo.SuffixType.Number)
    {
        string text = "所持数";
        string text2 = "個";
        if (type == UIDialogItemInfo.SuffixType.Sheet)
        {
            text = "所持枚数";
            text2 = "枚";
        }
        text2 = num_.ToString() + text2;
        this.nameLabel.text = text;
        this.numLabel.text = text2;
    }
}
