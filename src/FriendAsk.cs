/*
 * Supplies the friend list with entries for requests the player has sent. Rows come from the
 * shared manager's Asks list, the label shows their count, and tapping a row opens a cancel
 * confirmation.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// フレンド申請中(ボタン：申請取消)
/// </summary>
public class FriendAsk : FriendItem
{
	public FriendAsk() : base()
	{
	}

	public override AppSceneFriend.ItemType GetType()
	{
		return AppSceneFriend.ItemType.Ask;
	}
	public override string GetPath()
	{
		return "Prefab/UI/Friend/Friend_Ask_Item.prefab";
	}
	public override List<FriendData> GetFriendData()
	{
		return AppSceneFriend.DataManager.Asks;
	}

	protected override void refresh()
	{
	}
	protected override void resetLabel(bool playOn)
	{
		List<FriendData> infos = AppSceneFriend.DataManager.Asks;
		// The count is read from the same Asks list the rows use, with 99 passed as the cap
		// argument.
		Parent.SetListNumber(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_AskNumber), infos.Count, 99, true, playOn);
	}
	protected override void onItemMain(FriendData data, FriendScrollItem item)
	{
		// Keeps the tapped entry so the cancel dialog can act on it.
		Data = data;
		MonoSingleton<AppBasicCueSheet>.Instance.ClosePlay();
		AppSceneFriend.OpenDialogConfirm(data, AppSceneFriend.RequestType.Cancel);
	}
}
