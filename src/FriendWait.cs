/*
 * Supplies the friend list's waiting-request tab: its item type, prefab path and the
 * DataManager.Waits list. It also keeps the tab's notice mark in step with the isNew flags. Hiding
 * a shown tab clears those flags, refresh re-requests the accept list, and item taps open agree or
 * deny confirmations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using XLua;

[Hotfix]
public class FriendWait : FriendItem {
	public override AppSceneFriend.ItemType GetType() {
		return AppSceneFriend.ItemType.Wait;
	}

	public override string GetPath() {
		return "Prefab/UI/Friend/Friend_Wait_Item.prefab";
	}

	public override List<FriendData> GetFriendData() {
		return AppSceneFriend.DataManager.Waits;
	}

	private bool m_isShow;

	/// <summary>
	/// 初期化.
	/// </summary>
	protected override void onAwake() {
		// Plain assignment replaces any earlier WaitDel, so only the most recently awakened
		// instance receives notices.
		AppSceneFriend.DataManager.WaitDel = onNotice;
	}

	/// <summary>
	/// 通知の適応
	/// </summary>
	private void onNotice() {
		List<FriendData> waits = AppSceneFriend.DataManager.Waits;
		bool isNew = false;
		// The mark is set when at least one waiting entry is flagged new; an empty list clears it.
		for (int i = 0, max = waits.Count; i < max; ++i) {
			if (waits[i].isNew) {
				isNew = true;
				break;
			}
		}
		SetNotice(isNew);
	}

    /// <summary>
    /// 表示開始.
    /// </summary>
    protected override void show() {
        m_isShow = true;
	}

	/// <summary>
	/// 表示終了.
	/// </summary>
	protected override void hide() {
		// Clearing runs only after show, so a hide without a prior show keeps the new flags and
		// the mark.
		if (!m_isShow) return;
        m_isShow = false;

        List<FriendData> waits = AppSceneFriend.DataManager.Waits;
		for (int i = 0, max = waits.Count; i < max; ++i) {
			waits[i].isNew = false;
		}
		SetNotice(false);
	}

	/// <summary>
	/// 更新
	/// </summary>
	protected override void refresh() {
		SysRequestFriend.Acceptlistread((statusCode) => {
			if(statusCode != Comm.Api.enStatusCode.OK) {
				DialogNetworkError.OpenTop(statusCode);
			}
			else {
				// On OK the announce flag for friend accepts is cleared; any other status opens
				// the network error dialog instead.
				SysUser.Instance.u_mypage_announce.friend_accept_flag = 0;
			}
		});
	}

	/// <summary>
	/// ラベルの設定.
	/// </summary>
	protected override void resetLabel(bool playOn) {
		List<FriendData> waits = AppSceneFriend.DataManager.Waits;
		Parent.SetListNumber(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_WaitNumber), waits.Count, 99, true, playOn);
	}

	protected override void onItemMain(FriendData data, FriendScrollItem item) {
		// Data is stored before the confirmation opens; the main action plays the OK sound and
		// asks to agree, while onItemSub plays the close sound and asks to deny.
		Data = data;
		MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();
		AppSceneFriend.OpenDialogConfirm(data, AppSceneFriend.RequestType.Agree);
	}

	protected override void onItemSub(FriendData data, FriendScrollItem item) {
		Data = data;
		MonoSingleton<AppBasicCueSheet>.Instance.ClosePlay();
		AppSceneFriend.OpenDialogConfirm(data, AppSceneFriend.RequestType.Deny);
	}
}
