/*
 * Shows a single reward: Additional turns an item type, a count and an optional id into a
 * formatted label and an icon texture.
 */
using UnityEngine;

public class UIDialogReward : UIDialog
{
	public UITexture Texture
	{
		get
		{
			return ui.GetComponent<UIDialogRewardItem>().textureItem;
		}
		set
		{
			// Null values are ignored, so the current texture stays in place.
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

	public void Additional(int item_type, int num, int? option_id)
	{
		string text = SysString.GetRewardItem(item_type, option_id, SysString.ChardNameType.Default);
		string text2 = SysString.GetRewardNum(item_type, num, option_id);
		string text3 = SysString.GetRewardUnit(item_type, option_id);
		string text4 = SysPath.GetIcon(item_type, option_id);
		string text5 = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Reward_Text01);
		// The dialog format string receives the item name, the amount and the unit as arguments 0,
		// 1 and 2.
		ItemText = string.Format(text5, text, text2, text3);
		Texture.mainTexture = AppResourceManager.Load<UnityEngine.Texture>(text4, TagName);
	}
}
