/*
 * Exposes the reward item's icon texture, item label and message label as properties; each setter
 * ignores null so the existing value stays.
 */
using UnityEngine;

public class UIDialogRewardMessage : UIDialog
{
	public UITexture Texture
	{
		get
		{
			return ui.GetComponent<UIDialogRewardItem>().textureItem;
		}
		set
		{
			if (value != null)
			{
				ui.GetComponent<UIDialogRewardItem>().textureItem = value;
			}
		}
	}

	public string ItemText
	{
		get
		{
			return ui.GetComponent<UIDialogRewardItem>().labelItem.text;
		}
		set
		{
			if (value != null)
			{
				ui.GetComponent<UIDialogRewardItem>().labelItem.text = value;
			}
		}
	}

	public string Text
	{
		get
		{
			// Text reads and writes the plain label, which is separate from the item label used by
			// ItemText.
			return ui.GetComponent<UIDialogRewardItem>().label.text;
		}
		set
		{
			if (value != null)
			{
				ui.GetComponent<UIDialogRewardItem>().label.text = value;
			}
		}
	}

	public void Additional(int itemNum)
	{
	}
}
