/*
 * Runs the friend screen scene, a singleton whose static methods all forward to Instance. FromNext
 * or FromJump picks the starting list type before Init runs. Init then loads the string
 * categories, creates the loading-request object and the FriendMain UI, and wires the title menu;
 * UpdateStart starts it. Dialogs are created once and reused. Friend requests to the server map
 * each status code to a dialog whose close callback either redraws the list (Renew) or re-fetches
 * friend info first (RequestList).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//--------------------------------------------------------------------------------
// アプリケーションシーン : フレンド画面 / Friend
//--------------------------------------------------------------------------------

public class AppSceneFriend : AppScene<AppSceneFriend>, IAppScene
{
	#region File

	/// <summary>
	/// Tag under which every download and instance of this screen is registered; UnloadResource
	/// releases everything by this tag.
	/// </summary>
	public const string TagName = "Friend";

	public const string MainPath          = "Prefab/UI/Friend/Friend.prefab";
	public const string FriendItemPath    = "Prefab/UI/Friend/Friend_List_Item.prefab";
	public const string AskItemPath       = "Prefab/UI/Friend/Friend_Ask_Item.prefab";
	public const string WaitItemPath      = "Prefab/UI/Friend/Friend_Wait_Item.prefab";
	public const string SearchItemPath    = "Prefab/UI/Friend/Friend_Search_Item.prefab";
	public const string DialogConfirmPath = "Prefab/UI/Friend/DialogContM_ConfirmFriend.prefab";
	public const string DialogInputPath   = "Prefab/UI/Friend/DialogContS_InputId.prefab";
	public const string DialogInfoPath    = "Prefab/UI/Friend/DialogContW_FriendInfo.prefab";
	public const string DegreeItemPath    = "Prefab/UI/Friend/DialogContW_FriendInfo_Item.prefab";
	public const string DialogSortPath    = "Prefab/UI/Dialog/DialogContM_FilterBtn6.prefab";
	public const string SkillAssetPath    = "ScriptableObject/Skill/SkillStar.asset";

	/// <summary>
	/// Asset list queued by DownloadResource; MainPath is also the prefab that Init instantiates as
	/// the main UI.
	/// </summary>
	public static string[] Path = 
	{
		MainPath,
		FriendItemPath,
		AskItemPath,
		WaitItemPath,
		SearchItemPath,
		DialogConfirmPath,
		DialogInputPath,
		DialogInfoPath,
		DegreeItemPath,
		DialogSortPath,
		SkillAssetPath,
	};

	#endregion


	#region Field

	/// <summary>
	/// Cap in days for the last-login label: 30 or more days shows 30 with the "over" string
	/// instead of the real count.
	/// </summary>
	private const int LonginDayOver = 30;

	public const int DigestCount   = 3;
	public const int FavoriteCount = 5;
	public const int AskMax        = 99;
	public const int WaitMax       = 99;
	/// <summary>
	/// Countdown length in seconds that the Timer restarts from each time a finish callback is set.
	/// </summary>
	private const float SearchWaitSec = 2;

	#endregion


	#region Enum

	//リスト項目の種別
	public enum ItemType
	{
		Friend,
		Ask,
		Wait,
		Search,
	}

	public enum EventType
	{
		Renew,
		RequestList,
	}

	public enum RequestType
	{
		Delete,
		Cancel,
		Deny,
		Agree,
		Request,
	}

	#endregion


	#region Public 変数

	/// <summary>
	/// Wraps a card icon built under m_linkIcon. Init must run before Setup, because Setup uses
	/// Icon, which Init creates on its first call. A long tap passes the card from the last Setup
	/// to the profile callback.
	/// </summary>
	[System.Serializable]
	public class CardIcon
	{
		[SerializeField]
		private GameObject m_linkIcon = null;

		public UICardIcon Icon { get; private set; }

		private FriendData.Card m_data;
		private string m_tagName;
		private Action<FriendData.Card> m_openProfileDel;

		public Action LongTapDel { get; set; }

		public void Init(bool isLeader = false, string tagName = TagName, Action<FriendData.Card> openProfileDel = null)
		{
			m_tagName = tagName;
			m_openProfileDel = openProfileDel;

            // With no callback supplied, a long tap falls back to the scene's shared profile
            // dialog.
            if (m_openProfileDel == null)
            {
                m_openProfileDel = openProfile;
            }

			// The icon is built only once, so later Init calls just replace the tag and callback
			// and never subscribe the long-tap handler a second time.
			if (Icon == null)
			{
				Icon = AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon.prefab", m_linkIcon, m_tagName).GetComponent<UICardIcon>();
				Icon.gameObject.SetLayerChildren(AppUIManager.GetLayer(App.UI.MainScrollView), true);
				LongTapHelper.Get(Icon.gameObject).OnLongTap += onLongTap;
			}

			if (isLeader)
			{
				Icon.EnableRibbon(true);
				Icon.SetRibbon(UICardIcon.Ribbon.Lead);
			}
		}

		public void Setup(FriendData.Card data, bool isLv = true)
		{
			m_data = data;

			// The level parts are optional; group and class always come from the card's attr and
			// team values.
			Icon.SetTexture(m_data.id, true, m_tagName);
			Icon.EnableGroup(true);
			Icon.SetGroup((UICardIcon.Group)m_data.attr);
			Icon.EnableClass(true);
			Icon.SetClass((UICardIcon.Season)m_data.team);

			if (isLv)
			{
				Icon.EnableLevel(true);
				Icon.SetLevel(m_data.lv);

				// The max-level mark shows when the level reaches the master maximum for the card
				// id. For example, lv 80 against a max of 80 shows it, while lv 79 does not.
				var max = SysMaster.GetCardMaxLevel(m_data.id);
				Icon.EnableLevelMax(m_data.lv >= max);
			}
		}

		private void onLongTap()
		{
			m_openProfileDel(m_data);
		}

        private void openProfile(FriendData.Card data)
        {
            OpenDialogProfile(data);
        }
	}

	/// <summary>
	/// Adds name, rank and last-login labels to CardIcon and shows the leader card of the player's
	/// favorite deck.
	/// </summary>
	[Serializable]
	public class CardInfo : CardIcon
	{
		[SerializeField]
		private UILabel m_labelName = null;

		[SerializeField]
		private UILabel m_labelRank = null;

		[SerializeField]
		private UILabel m_labelTime = null;

		public virtual void Setup(FriendData data)
		{
			// Calls the base Setup(FriendData.Card) overload with the level shown.
			Setup(data.favorite.CardLeader);

			m_labelName.text = data.name;
			m_labelRank.text = data.rank.ToString();

			SetLoginTimeLabel(m_labelTime, data.dateLogin);
		}
	}

    public delegate void DataDelegate(FriendData data, FriendScrollItem item);

	#endregion


	#region Private 変数

	/// <summary>
	/// Drives the search wait; it is advanced by Update every frame.
	/// </summary>
	private Timer m_timer = new Timer();

    /// <summary>
    /// Shared with every other class through the static DataManager property.
    /// </summary>
    private FriendDataManager m_dataManager = new FriendDataManager();

    private FriendMain m_main;

	private UIDialogCardDetail m_dialogProfile;
	private FriendDialog.DialogError m_dialogError;
	private FriendDialog.DialogCommon m_dialogCommon;
	private FriendDialogConfirm m_dialogConfirm;
	private FriendDialogInfo m_dialogInfo;

	/// <summary>
	/// Set by FromNext or FromJump and passed to m_main.Setup in Init, so it must be set before
	/// Init runs.
	/// </summary>
	private ItemType m_type;
	/// <summary>
	/// Set only by the chat jump target and read in UpdateStart.
	/// </summary>
	private bool m_isChat;

	#endregion


	#region Prop

    /// <summary>
    /// Created in Init, so the static LoadingRequest works only after Init has run.
    /// </summary>
    public LoadingRequestObject LoadingRequestObj { get; private set; }

	/// <summary>
	/// Each call restarts the countdown at SearchWaitSec and replaces any pending callback, so only
	/// the latest callback fires.
	/// </summary>
	public void SetTimer(Action finishDel)
	{
		m_timer.FinishDel = finishDel;
	}

	public static FriendDataManager DataManager { get { return Instance.m_dataManager; } }

	/// <summary>
	/// Picks the largest unit that fits. A gap of 2 days 5 hours gives 2 with the day string, 0
	/// days 3 hours gives 3 with the hour string, and 45 days gives 30 with the "over" string.
	/// Anything under an hour uses minutes, including 0.
	/// </summary>
	public static void SetLoginTimeLabel(UILabel label, DateTime date)
	{
		var diff = AppUser.Date - date;
		int times;
		string type;

		if (diff.Days >= LonginDayOver)
		{
			times = LonginDayOver;
			type = SysString.GetFriend(FixedStringAppStringFriend.ID.DayOver);
		}
		else if (diff.Days > 0)
		{
			times = diff.Days;
			type  = SysString.GetFriend(FixedStringAppStringFriend.ID.DayBefore);
		}
		else if (diff.Hours > 0)
		{
			times = diff.Hours;
			type  = SysString.GetFriend(FixedStringAppStringFriend.ID.HourBefore);
		}
		else
		{
			times = diff.Minutes;
			type  = SysString.GetFriend(FixedStringAppStringFriend.ID.MinuteBefore);
		}

		label.text = Sys.GetFixedString(label, times, type);

		// If the fixed-string formatting yields a blank result, the number is joined directly to
		// the unit string, for example 3 followed by the hour string.
		if (label.text.IsNullOrWhiteSpace())
		{
			label.text = times + type;
		}
	}
	#endregion


	//==============================================================================
	// AppScene
	//==============================================================================
	#region

	#region Unity Event Function

	protected override void onAwake() { }

	#endregion


	private void Update()
	{
		m_timer.Update();
	}

	/// <summary>
	/// A normal forward entry always opens on the friend list.
	/// </summary>
	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
		m_type = ItemType.Friend;
	}

	/// <summary>
	/// Maps each mypage jump target to a list tab. The chat target also opens the friend list but
	/// sets m_isChat for UpdateStart.
	/// </summary>
	public void FromJump(AppScreen.ScreenType screen)
	{
		switch (screen)
		{
		case AppScreen.ScreenType.Mypage_Friend_List:
			m_type = ItemType.Friend;
			break;
		case AppScreen.ScreenType.Mypage_Friend_Search:
			m_type = ItemType.Search;
			break;
		case AppScreen.ScreenType.Mypage_Friend_Request:
			m_type = ItemType.Ask;
			break;
		case AppScreen.ScreenType.Mypage_Friend_Approval:
			m_type = ItemType.Wait;
			break;
		case AppScreen.ScreenType.Mypage_Friend_Chat:
			m_type = ItemType.Friend;
			m_isChat = true;
			break;
		default:
			// An unmapped screen only asserts, and m_type keeps its previous value.
			App.Assert(false, "FromJumpが未設定");
			break;
		}
	}

	public void FromBack(int enumId)
	{
	}




	//リソースダウンロード
	public IEnumerator DownloadResource()
	{
		// The main assets are queued under the scene tag so UnloadResource can release them
		// together.
		SysDownload.Download(Path, TagName);

		// An extra icon is fetched only for the first card of the first favorite deck, and only
		// when the manager and user exist and at least one favorite deck is present.
		if (MonoSingleton<LobiManager>.Instance != null && SysUser.Instance != null 
			&& SysUser.Instance.u_deck_favorite.Length > 0)
		{
			int cardId = SysUser.GetCardObject(SysUser.Instance.u_deck_favorite[0].card_no_1).card_id;
			SysDownload.Download(SysPath.GetCardLobiIcon(cardId), TagName);
		}

		SysDownload.Download("ScriptableObject/Skill/SkillAdlib.asset", TagName);

		yield return null;
	}

	//リソース開放
	public void UnloadResource()
	{
        // Releases everything downloaded or instantiated under TagName, plus this scene's string
        // category.
        AppTagManager.ReleaseTags(TagName);
        SysString.UnloadCategory(SysString.Category_AppSceneFriend);
	}

	//初回化
	public IEnumerator Init()
	{
		// Init order matters: the strings load first, then the loading object, then the main UI
		// that uses both, then the menu.
		AppUICollider.On();

		// Sceneオブジェクト内のStaticMenuオブジェクトに対する操作。
		MonoSingleton<StaticMenu>.Instance.AddBack(1);

		// Each category is requested and awaited frame by frame before the next one starts, so all
		// friend strings are loaded before initMenu reads them.
		foreach (FixedStringAppCategory.ID id in SysString.Category_AppSceneFriend)
		{
			PrideRia.FixedStringManager.Instance.LoadCategoryAsync(id);

			while (!PrideRia.FixedStringManager.Instance.IsLoaded(id))
			{
				yield return null;
			}
		}

		//リクエストオブジェクトを作る
		var objLoading = new GameObject("LoadingRequest");
		// Parenting the loading object to the scene ties its lifetime to the scene object.
		objLoading.transform.parent = transform;

		LoadingRequestObj = objLoading.AddComponent<LoadingRequestObject>() as LoadingRequestObject;
		var objMain = AppUIManager.CreateInstance(MainPath, App.UI.Main, TagName);
		m_main = objMain.GetComponent<FriendMain>();
		// m_type must already be set by FromNext or FromJump at this point.
		m_main.Setup(m_type);

		initMenu();

		yield return null;
	}

	private void initMenu()
	{
		var menu = MonoSingleton<StaticMenu>.Instance;
		menu.SetTitleBarText(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Title01)
			, SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Title01_FlowText01)
			, SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Title01_FlowText02)
			, SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Title01_FlowText03));
		// Both the back handler and the top-page handler play the main UI's Out animation first
		// and act only after it finishes.
		menu.SetBeginDelegate(() => m_main.Out(() => MonoSingleton<StaticMenu>.Instance.Finish()));
		menu.SetPageTop(() => m_main.Out(() => AppSceneManager.Next(AppScreen.ScreenType.Mypage_Top)));
	}

	//更新開始
	public void UpdateStart()
	{
		// m_isChat is true only after a chat jump.
		m_main.Play(m_isChat);
	}

	#endregion


	//==============================================================================
	// 読み込み
	//==============================================================================
	#region

	public static void LoadingRequest(IEnumerator enumerator)
	{
		// Queues the enumerator on the scene's loading object. Instance and LoadingRequestObj must
		// both exist.
		Instance.LoadingRequestObj.LoadRequest(new LoadingRequest(enumerator));
	}
	#endregion

	//==============================================================================
	// ダイアログ
	//==============================================================================
	#region

	//プロフィール相当
	public static void OpenDialogProfile(FriendData.Card data)
	{
		Instance.openDialogProfile(data);
	}
	private void openDialogProfile(FriendData.Card data)
	{
		// The card detail dialog is created on first use and then reused for every later profile.
		if (m_dialogProfile == null)
		{
			m_dialogProfile = UIDialogManager.CreateCardDetail(null, App.UI.Fore, TagName);
		}
		m_dialogProfile.InOtherCard(data.id, data.lv, data.intimacy, data.training, data.skillLvStar, data.skillLvAdlib);
	}

	//エラーダイアログ
	public static void OpenDialogError(string title, string text, Action finishDel = null)
	{
		Instance.openDialogError(title, text, finishDel);
	}
	private void openDialogError(string title, string text, Action finishDel)
	{
		// The first open creates the dialog asynchronously, so Setup has to run inside the
		// creation callback. Later opens reuse the stored dialog and call Dialog.In explicitly.
		if (m_dialogError == null)
		{
			FriendDialog.DialogError.CreateIn(ui => 
			{
				m_dialogError = ui;
				m_dialogError.Setup(title, text, finishDel);
			});
		}
		else
		{
			m_dialogError.Setup(title, text, finishDel);
			m_dialogError.Dialog.In();
		}
	}

	//汎用ダイアログ
	public static void OpenDialogCommom(string title, string text, Action finishDel = null)
	{
		Instance.openDialogCommom(title, text, finishDel);
	}
	private void openDialogCommom(string title, string text, Action finishDel)
	{
		// Uses the same create-once pattern as the error dialog, with its own cached instance.
		if (m_dialogCommon == null)
		{
			FriendDialog.DialogCommon.CreateIn(ui => 
			{
				m_dialogCommon = ui;
				m_dialogCommon.Setup(title, text, finishDel);
			});
		}
		else
		{
			m_dialogCommon.Setup(title, text, finishDel);
			m_dialogCommon.Dialog.In();
		}
	}

	//確認ダイアログ
	public static void OpenDialogConfirm(FriendData data, RequestType type)
	{
		Instance.openDialogConfirm(data, type);
	}
	private void openDialogConfirm(FriendData data, RequestType type)
	{
		// Uses the same create-once pattern, with the request type choosing the confirm content.
		if (m_dialogConfirm == null)
		{
			FriendDialogConfirm.CreateIn(ui => 
			{
				m_dialogConfirm = ui;
				m_dialogConfirm.Setup(data, type);
			});
		}
		else
		{
			m_dialogConfirm.Setup(data, type);
			m_dialogConfirm.Dialog.In();
		}
	}

	//相手の情報ダイアログ
	public static void OpenDialogInfo(FriendData data, ItemType type)
	{
		Instance.openDialogInfo(data, type);
	}
	private void openDialogInfo(FriendData data, ItemType type)
	{
		// Uses the same create-once pattern; the item type tells the info dialog which list the
		// player came from.
		if (m_dialogInfo == null)
		{
			FriendDialogInfo.CreateIn(ui => 
			{
				m_dialogInfo = ui;
				m_dialogInfo.Setup(data, type);
			});
		}
		else
		{
			m_dialogInfo.Setup(data, type);
			m_dialogInfo.Dialog.In();
		}
	}

	/// <summary>
	/// These EventType overloads turn the event into the dialog's close callback through
	/// getEventTypeDel.
	/// </summary>
	private static void openDialogError(string title, string text, EventType type)
	{
		OpenDialogError(title, text, getEventTypeDel(type));
	}

	private static void openDialogCommon(string title, string text, EventType type)
	{
		OpenDialogCommom(title, text, getEventTypeDel(type));
	}

	/// <summary>
	/// Runs the event's follow-up at once, without showing a dialog.
	/// </summary>
	private static void finishEvent(EventType type)
	{
		var del = getEventTypeDel(type);
		del();
	}

	/// <summary>
	/// Renew only redraws the list items. RequestList fetches friend info first and redraws after
	/// it succeeds. refreshDel reads Instance when it runs, not when it is built.
	/// </summary>
	private static Action getEventTypeDel(EventType type)
	{
		Action refreshDel = () => AppScene<AppSceneFriend>.Instance.m_main.RefreshItem();
        
		Action del = null;
		switch (type)
		{
		case EventType.Renew:
			del = refreshDel;
			break;
		case EventType.RequestList:
			del = () => RequestInfo(refreshDel);
			break;
		}
        
		return del;
	}

	//--------------------------------------------------------------------
	// 通信
	//--------------------------------------------------------------------
	public static void RequestInfo(Action finishDel)
	{
		// On OK the manager renews all data before finishDel, so the callback sees fresh lists;
		// two manager updates follow. On any other status only the network error dialog opens and
		// finishDel is not called.
		SysRequestInfo.Friend(true, statusCode =>
		{
			if (statusCode == Comm.Api.enStatusCode.OK) 
			{
				DataManager.RenewAll();
				finishDel();

				LobiManager.UpdateLobiIcon();
				LobiManager.UpdateFriendsList();
			}
			else
			{
				DialogNetworkError.OpenTop(statusCode);
			}
		});
	}

	public static void ResetAll()
	{
		Instance.resetAll();
	}
	private void resetAll()
	{
		// The scroll view is reset only when the main UI currently has an item.
		var item = m_main.Item;
		if (item != null)
		{
			item.ResetScrollView();
		}
	}

	public static void RequestDelete(uint playerId)
	{
		// On OK, local data is updated and the list is redrawn when the dialog closes.
		// AlreadyNotFriend shows the same dialog but skips the local update, so closing it
		// re-fetches info before redrawing.
		SysRequestFriend.Delete(playerId, statusCode =>
		{
			switch (statusCode)
			{
			case Comm.Api.enStatusCode.OK:
				DataManager.ResponseDelete();

				openDialogCommon(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title02), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text02), EventType.Renew);

				LobiManager.UpdateFriendsList();
				break;

			case Comm.Api.enStatusCode.AlreadyNotFriend:
				openDialogCommon(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title02), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text02), EventType.RequestList);
				break;

			default:
				DialogNetworkError.OpenTop(statusCode);
				break;
			}
		});
	}

	public static void RequestCancel(uint playerId)
	{
		// On OK the cancel redraws at once with no dialog. If the player has already become a
		// friend, an error shows and closing it re-fetches info.
		SysRequestFriend.Cancel(playerId, statusCode =>
		{
			switch (statusCode)
			{
			case Comm.Api.enStatusCode.OK:
				DataManager.ResponseCancel();

				finishEvent(EventType.Renew);
				break;

			case Comm.Api.enStatusCode.AlreadyFriend:
				openDialogError(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title06), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text06), EventType.RequestList);
				break;

			default:
				DialogNetworkError.OpenTop(statusCode);
				break;
			}
		});
	}

	public static void RequestDeny(uint playerId)
	{
		// On OK the denial dialog closes into a plain redraw. AlreadyFriend shows an error and
		// re-fetches info on close.
		SysRequestFriend.Deny(playerId, statusCode =>
		{
			switch (statusCode)
			{
			case Comm.Api.enStatusCode.OK:
				DataManager.ResponseDeny();

				openDialogCommon(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title10), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text10), EventType.Renew);
				break;

			case Comm.Api.enStatusCode.AlreadyFriend:
				openDialogError(SysString.Error, SysString.GetD_Error(FixedStringAppStringD_Error.ID.Error_017), EventType.RequestList);
				break;

			default:
				DialogNetworkError.OpenTop(statusCode);
				break;
			}
		});
	}

	public static void RequestAgree(uint playerId)
	{
		// On OK the local data is updated before the success dialog. AlreadyFriend only redraws on
		// close, while the full-list, not-found and conflict errors re-fetch info before
		// redrawing.
		SysRequestFriend.Agree(playerId, statusCode =>
		{
			switch (statusCode)
			{
			case Comm.Api.enStatusCode.OK:
				DataManager.ResponseAgree();

				openDialogCommon(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title08), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text08), EventType.Renew);

				LobiManager.UpdateFriendsList();
				break;

			case Comm.Api.enStatusCode.AlreadyFriend:
				openDialogCommon(SysString.Error, SysString.GetD_Error(FixedStringAppStringD_Error.ID.Error_017), EventType.Renew);
				break;

			case Comm.Api.enStatusCode.FullMyFriendList:
				openDialogError(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title11), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text11), EventType.RequestList);
				break;

			case Comm.Api.enStatusCode.FullTargetFriendList:
				openDialogError(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title11), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text12), EventType.RequestList);
				break;

			case Comm.Api.enStatusCode.PlayerNotFound:
				openDialogError(SysString.Error, SysString.GetD_Error(FixedStringAppStringD_Error.ID.Error_016), EventType.RequestList);
				break;

			case Comm.Api.enStatusCode.Conflict:
				openDialogError(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title12), SysString.GetD_Error(FixedStringAppStringD_Error.ID.Error_067), EventType.RequestList);
				break;

			default:
				DialogNetworkError.OpenTop(statusCode);
				break;
			}
		});
	}

	public static void RequestRequest(uint playerId)
	{
		// On OK the player id goes to the data manager and the scroll view is reset. The success
		// text then depends on whether the stored friend-request response's list is null; either
		// dialog closes into a redraw.
		SysRequestFriend.Request(playerId, statusCode =>
		{
			switch (statusCode)
			{
			case Comm.Api.enStatusCode.OK:
				DataManager.ResponseRequest(playerId);

				ResetAll();

				var reqList = Comm.ApiCommManager.Instance.DataStoreReader.FriendRequest.body.friend_request_list;
				if (reqList == null)
				{
					openDialogCommon(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title19), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text20), EventType.Renew);
				}
				else
				{
					openDialogCommon(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title14), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text15), EventType.Renew);
				}
				break;

			case Comm.Api.enStatusCode.FullMyFriendList:
				openDialogError(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title11), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text11), EventType.RequestList);
				break;

			case Comm.Api.enStatusCode.FullTargetFriendList:
				openDialogError(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title11), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text12), EventType.RequestList);
				break;

			case Comm.Api.enStatusCode.PlayerNotFound:
				openDialogError(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title16), SysString.GetD_Error(FixedStringAppStringD_Error.ID.Error_016), EventType.RequestList);
				break;

			case Comm.Api.enStatusCode.AlreadyFriend:
				openDialogError(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title17), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text17), EventType.RequestList);
				break;

			case Comm.Api.enStatusCode.AlreadyFriendRequest:
				openDialogError(SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title17), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text18), EventType.RequestList);
				break;

			default:
				DialogNetworkError.OpenTop(statusCode);
				break;
			}
		});
	}

	#endregion

	/// <summary>
	/// Lazily wraps an Animator. In, Out, On and Off each stop the current animation, store a new
	/// finish callback and play the state of that name.
	/// </summary>
	[Serializable]
	public class AnimatorObject
	{
		[SerializeField]
		private Animator m_anime = null;

		private AnimatorHelper m_animeHelper;
		public AnimatorHelper Anime
		{
			get
			{
				// The helper is fetched on first access and cached for later calls.
				if (m_animeHelper == null)
				{
					m_animeHelper = AnimatorHelper.Get(m_anime);
				}
				return m_animeHelper;
			}
		}

		private Action m_finishDel;

		public void In(Action finishDel = null)
		{
			// Replacing m_finishDel before playing means an earlier, unfinished play no longer
			// reaches its own callback through onFinish.
			m_finishDel = finishDel;
            Anime.Stop();
			Anime.Play("In", go => onFinish());
		}

		public void Out(Action finishDel = null)
		{
			m_finishDel = finishDel;
            Anime.Stop();
			Anime.Play("Out", go => onFinish());
		}

		public void On(Action finishDel = null)
		{
			m_finishDel = finishDel;
            Anime.Stop();
			Anime.Play("On", go => onFinish());
		}

		public void Off(Action finishDel = null)
		{
			m_finishDel = finishDel;
            Anime.Stop();
			Anime.Play("Off", go => onFinish());
		}

		private void onFinish()
		{
			if (m_finishDel != null)
			{
				m_finishDel();
			}
		}
	}

    /// <summary>
    /// A one-shot countdown: setting FinishDel arms it for SearchWaitSec, and Update fires the
    /// callback once the time runs out.
    /// </summary>
    private class Timer
    {
        private float m_sec = 0;
        private Action m_finishDel = null;

        public Action FinishDel { set { m_sec = SearchWaitSec; m_finishDel = value; } }

        public void Update()
        {
            // Nothing counts down while no callback is armed.
            if (m_finishDel == null)
                return;

            m_sec -= Time.deltaTime;
            if (m_sec <= 0)
            {
                // The callback is cleared after it fires, so each arming fires at most once.
                m_finishDel();
                m_finishDel = null;
            }
        }
    }
}
