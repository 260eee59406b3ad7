/*
 * Two small reward dialogs, one for items and one for music. Each has a close button wired to
 * finish_ and a second button wired to m_moveDel. The public Set stores the strings before In, and
 * the overriding Set formats them into the label.
 */
using PrideRia;
using System;
using UnityEngine;

public class MenuTitleListDialogRewardItem : MenuTitleListDialogBaseReward
{
	private string m_itemName;
	private string m_num;
	private string m_suffix;

	/// <summary>
	/// m_moveDel is read when Create runs at the first In, so MoveDel must be called before that.
	/// </summary>
	protected override UIDialog Create(GameObjectDelegate finish_)
	{
		// ダイアログ生成
		return UIDialogManager.Create(
			UIDialog.Window.Small,
            UIDialog.Icon.Reward,
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.TitleList, 1823),
			"Prefab/UI/Dialog/DialogContS_Text",
			UIDialog.Button.L_Mi_Po,
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921), finish_,
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 1825), m_moveDel,
            App.UI.Fore, "TitleList");
	}

	protected override void Set(UIDialog dialog_)
	{
		UIDialogText ui = dialog_.ui.GetComponent<UIDialogText>();
        // The fixed string serves as a format string whose placeholders 0, 1 and 2 take the item
        // name, count and suffix, in that order.
        ui.label.text = String.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.TitleList, 1824), m_itemName, m_num, m_suffix);
    }

	public MenuTitleListDialogRewardItem Set(string itemName_, string num_, string suffix_)
	{
		m_itemName = itemName_;
		m_num = num_;
		m_suffix = suffix_;

		return this;
	}
}
/// <summary>
/// Same layout as the item dialog, but with a different second-button label and a single format
/// argument.
/// </summary>
public class MenuTitleListDialogRewardMusic : MenuTitleListDialogBaseReward
{
	private string m_musicName;

	protected override UIDialog Create(GameObjectDelegate finish_)
	{
		// ダイアログ生成
		return UIDialogManager.Create(
			UIDialog.Window.Small,
            UIDialog.Icon.Reward,
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.TitleList, 1823),
			"Prefab/UI/Dialog/DialogContS_Text",
			UIDialog.Button.L_Mi_Po,
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921), finish_,
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.TitleList, 1827), m_moveDel,
            App.UI.Fore, "TitleList");
	}

	protected override void Set(UIDialog dialog_)
	{
		UIDialogText ui = dialog_.ui.GetComponent<UIDialogText>();
        // Placeholder 0 of the fixed format string takes the music name.
        ui.label.text = String.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.TitleList, 1826), m_musicName);
    }

	public MenuTitleListDialogRewardMusic Set(string musicName_)
	{
		m_musicName = musicName_;

		return this;
	}
}
