/*
 * Drives the friend-list tab. It enables a bulk flower button when any stored friend has
 * flower_active_flag 0. Flowers are sent in bulk or per row through SysRequestFriend.Good, and the
 * points earned are shown in a dialog that is reused after the first send. The base class calls
 * onAwake, show, hide, refresh and resetLabel. After a successful send, FlowerOKRefresh
 * re-downloads the data and refresh runs setupLump again. hide clears every isNew mark, and
 * onNotice lights the tab notice while any friend is still new.
 */
using System.Collections;
using System.Collections.Generic;

public class FriendFriend : FriendItem
{
	//! 一括ボタン
	[System.Serializable]
	private class Lump
	{
		//! コライダ
		[UnityEngine.SerializeField]
		private UnityEngine.BoxCollider m_collider;
		//! 背景の状態
		[UnityEngine.SerializeField]
		private PrideRia.WidgetColorContainer m_spriteColor;
		//! ラベルの状態
		[UnityEngine.SerializeField]
		private PrideRia.UILabelColorContainer m_labelColor;
		//! 状態を適用する
		public void Select(bool ret)
		{
			// true sets colour index 0 on both background and label and enables the collider;
			// false sets index 1 and disables the collider, so a greyed button cannot be clicked.
			if(ret)
			{
				m_spriteColor.ApplyColorIndex = 0;
				m_labelColor.ApplyColorIndex = 0;
				m_collider.enabled = true;
			}
			else
			{
				m_spriteColor.ApplyColorIndex = 1;
				m_labelColor.ApplyColorIndex = 1;
				m_collider.enabled = false;
			}
			// Colours are applied only after both indexes are set, in either branch.
			m_labelColor.ApplyColor();
			m_spriteColor.ApplyColor();
		}
		//! 決定されたときの処理
		public System.Action ClickDel
		{
			set
			{
				// Each assignment adds another click handler to the collider's object; the setter
				// keeps no reference, so earlier handlers stay attached.
				AppClickSoundEventOk.Get(m_collider.gameObject).onClick += delegate (UnityEngine.GameObject go) {
					value();
				};
			}
		}
	}
	//! 一括ボタン
	[UnityEngine.SerializeField]
	private Lump m_lump;
	//! ダイアログ/ポイント
	public class DialogPoint :
		FriendDialog
	{
		//! ロードリクエストを作成する
		public static LoadingRequest CreateIn(int pointTotal,int point,System.Action<DialogPoint> del)
		{
			// Wraps the coroutine so the caller's loader drives it; del receives the component
			// before the dialog opens.
			return new LoadingRequest(create(pointTotal,point,del));
		}
		//! 生成する
		private static IEnumerator create(int pointTotal,int point,System.Action<DialogPoint> del)
		{
			// 準備
			LoadingRequestDialog.Request request = CreateDialogSimple(
				UIDialog.Window.Small,
				UIDialog.Icon.Reward,
				UIDialog.Button.S_Po,
				SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title03),
				App.UI.Fore);
			// Waits one frame before reading request.Dialog from the request.
			yield return null;
			UIDialog dialog = request.Dialog;
			// コントロールを追加する
			DialogPoint ui = dialog.ui.AddComponent<DialogPoint>();
			UIDialogText text = dialog.ui.GetComponent<UIDialogText>();
			// 使用されたダイアログを設定する
			ui.SetDialogClose(dialog,null);
			// 点数を設定する
			ui.SetPoint(pointTotal,point);
			// 生成したものをデリゲートに渡す
			del(ui);

			//ダイアログを開く
			dialog.In(null);
		}
		protected override bool onOk()
		{
			return true;
		}
		//! ダイアログに情報を設定する
		public void SetPoint(int pointTotal,int point)
		{
			// ポイント
			UIDialogText text = Dialog.ui.GetComponent<UIDialogText>();
			// pointTotal and point are passed as the first and second format arguments of the
			// localized text.
			text.label.text = string.Format(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text03),pointTotal,point);
		}
	}

	public override AppSceneFriend.ItemType GetType()
	{
		return AppSceneFriend.ItemType.Friend;
	}

	public override string GetPath()
	{
		return "Prefab/UI/Friend/Friend_List_Item.prefab";
	}

	public override List<FriendData> GetFriendData()
	{
		return AppSceneFriend.DataManager.Friends;
	}

	public static Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject GetFriendBody(int index)
	{
		// index is used as is, so it must be within the bounds of friendList.
		return Comm.ApiCommManager.Instance.DataStoreReader.friendBundleData.friendList[index];
	}

	// ポイントのダイアログ
	private DialogPoint m_dialogPoint = null;
	//! 表示
	private bool m_isShow = false;
	//! リクエスト後処理
	private static System.Action<Comm.Api.enStatusCode> s_requestDel = null;

	//! Awake
	protected override void onAwake()
	{
		// Registers onNotice as the data manager's FriendDel callback.
		m_lump.ClickDel = onLump;
		AppSceneFriend.DataManager.FriendDel = onNotice;
	}

	//! notice
	private void onNotice()
	{
		List<FriendData> infomation =
			AppSceneFriend.DataManager.Friends;

		// Stops at the first friend with isNew set; an empty list leaves the notice off.
		bool flag = false;
		for(int i = 0,iLength = infomation.Count;i < iLength;++i)
		{
			if(infomation[i].isNew)
			{
				flag = true;
				break;
			}
		}

		SetNotice(flag);
	}

	//! 表示状態にする
	protected override void show()
	{
		m_isShow = true;
	}

	//! 破棄状態にする
	protected override void hide()
	{
		// Clears the isNew flags only once per showing; hiding a tab that was not shown does
		// nothing here.
		if(!m_isShow)
		{
			return;
		}

		m_isShow = false;

		// 新規のフラグを落とす
		List<FriendData> infomation =
			AppSceneFriend.DataManager.Friends;

		for(int i = 0,iLength = infomation.Count;i < iLength;++i)
		{
			infomation[i].isNew = false;
		}

		SetNotice(false);
	}

	//! リフレッシュ
	protected override void refresh()
	{
		// The bulk button state is computed from the stored friendList before the list-read
		// request is sent.
		setupLump();
		SysRequestFriend.Listread((Comm.Api.enStatusCode statusCode) =>
		{
			// On OK the mypage announcement friend_flag is reset to 0; any other status opens the
			// network error dialog.
			if(statusCode == Comm.Api.enStatusCode.OK)
			{
				// ステータスは初期化しておく
				SysUser.Instance.u_mypage_announce.friend_flag = 0;
			}
			else
			{
				DialogNetworkError.OpenTop(statusCode);
			}
		});
	}

	//! ラベルをリセットする
	protected override void resetLabel(bool playOn)
	{
		// フレンドの数を設定する
		List<FriendData> infomation = AppSceneFriend.DataManager.Friends;
		// Shows the friend count against SysUser.FrinedCountMax; playOn is passed through from the
		// caller.
		Parent.SetListNumber(
			SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Number),
			infomation.Count,
			SysUser.FrinedCountMax,true,playOn);
	}

	//! 一括ボタンを設定する
	private void setupLump()
	{
		// 1人でも花を送っていないフレンドがいるか
		bool flag = false;
		Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] friendList =
			Comm.ApiCommManager.Instance.DataStoreReader.friendBundleData.friendList;
		// A null friendList counts as zero entries and leaves flag false. Example: flags 1, 0, 1
		// stop at the second entry with flag true, so the button becomes selectable.
		for(int i = 0,iLength = friendList != null ? friendList.Length : 0;i < iLength;++i)
		{
			Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject friendData = friendList[i];
			if(friendData.flower_active_flag == 0)
			{
				// このフレンドにはまだ花を送っていない
				flag = true;
				break;
			}
		}
		// フラグを設定する
		m_lump.Select(flag);
		// When every friend has already been sent a flower, the row buttons are disabled along
		// with the bulk button.
		if(!flag)
		{
			//すべての花ボタンのインタラクションを無効にする
			resetFlowerButton();
		}
	}

	// 一括ボタンを押した時の処理
	private void onLump()
	{
		// 多重のリクエストは防ぐ
		if(Proc.Func != null)
		{
			// Nothing is sent while Proc.Func is set; the base class's refresh delegates set it
			// back to null once downloads end.
			return;
		}

		// まだ花を送っていないフレンドのID
		List<uint> friendIds = new List<uint>();
		Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] friendList =
			Comm.ApiCommManager.Instance.DataStoreReader.friendBundleData.friendList;
		// Collects every player_id with flower_active_flag 0; an empty list is still passed to
		// Good.
		for(int i = 0,iLength = friendList != null ? friendList.Length : 0;i < iLength;++i)
		{
			Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject friendData = friendList[i];
			if(friendData.flower_active_flag == 0)
			{
				// このフレンドにはまだ花を送っていない
				// 加える
				friendIds.Add(friendData.player_id);
			}
		}

		// OK marks the send locally, re-downloads via FlowerOKRefresh and shows the points.
		// UpperLimit shows its own error, and other statuses show the network error.
		SysRequestFriend.Good(friendIds,(Comm.Api.enStatusCode statusCode,int? point,bool isRemove) =>
		{
			switch(statusCode)
			{
				case Comm.Api.enStatusCode.OK:
					// 送信済みに変更する
					AppSceneFriend.DataManager.ResponseGood();
					// 扱いを変更する
					FlowerOKRefresh();
					// リザルトダイアログを開く
					openDialogPoint(point,isRemove);
					break;
				case Comm.Api.enStatusCode.UpperLimit:
				{
					AppSceneFriend.OpenDialogError(
						SysString.GetCommon(FixedStringAppStringCmn.ID.Error),
						SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text19));
					break;
				}
				default:
					DialogNetworkError.OpenTop(statusCode);
					break;
			}
		});
	}

	//! リザルトダイアログを開く
	private void openDialogPoint(int? point,bool isRemove)
	{
		// A null or zero point shows an error instead of the points dialog; isRemove is not
		// consulted on this path.
		if(point == null || point.Value == 0)
		{
			// 無効なポイントを受け取った
			AppSceneFriend.OpenDialogError(
				SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title04),
				SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text04));
		}
		else
		{
			// 自分がもつポイント
			int pointTotal = SysUser.Instance.u_status.friend_point;
			// ダイアログを作成・更新する
			if(m_dialogPoint == null)
			{
				// ロード
				LoadRequest(DialogPoint.CreateIn(pointTotal,point.Value,(DialogPoint ui) => {
					// インスタンスを記録する
					m_dialogPoint = ui;
				}));
			}
			else
			{
				// インスタンスを更新する
				m_dialogPoint.SetPoint(pointTotal,point.Value);
				// The first success loads the dialog and stores it through the callback; later
				// ones update the existing instance's text and open it again.
				m_dialogPoint.Dialog.In(null);
			}
			// The bulk button is disabled after any valid point result.
			m_lump.Select(false);
		}
	}

	//! 項目のメイン
	protected override void onItemMain(FriendData data,FriendScrollItem item)
	{
		// Stores the chosen friend in Data before the delete confirmation opens.
		Data = data;
		MonoSingleton<AppBasicCueSheet>.Instance.ClosePlay();
		AppSceneFriend.OpenDialogConfirm(data,AppSceneFriend.RequestType.Delete);
	}

	//! 項目のサブ
	protected override void onItemSub(FriendData data,FriendScrollItem item)
	{
		uint playerId = data.playerId;
		MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
		// Single-friend send; on success the row itself is updated by responsePoint.
		SysRequestFriend.Good(playerId,(Comm.Api.enStatusCode statusCode,int? point,bool isRemove) =>
		{
			if(statusCode == Comm.Api.enStatusCode.OK)
			{
				// 送信済みに変更する
				AppSceneFriend.DataManager.ResponseGood();
				// 扱いを変更する
				FlowerOKRefresh();
				// リザルトダイアログを開く
				responsePoint(playerId,point,isRemove,item);
			}
			else
			{
				DialogNetworkError.OpenTop(statusCode);
			}
		});
	}

	//! リザルトダイアログを開く
	private void responsePoint(uint playerId,int? point,bool isRemove,FriendScrollItem item)
	{
		// Unlike the bulk path, isRemove true is also treated as an invalid result here.
		if(point == null || point.Value == 0 || isRemove == true)
		{
			// 無効なポイントを受け取った
			AppSceneFriend.OpenDialogError(
				SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title04),
				SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text04));
		}
		else
		{
			// 表示している項目も更新する
			item.SetPoint(true,point.Value);
			// Marks the row with the earned points and turns off its flower button.
			item.EnableButtonSub(false);
		}
	}
}
