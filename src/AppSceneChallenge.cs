/*
 * Runs the challenge screen scene and holds the static helpers that other screens call for
 * challenge dialogs and reward requests. The scene lifecycle runs DownloadResource, then Init,
 * then UpdateStart. DownloadResource queues the prefabs, every daily, weekly and limited task
 * reward icon, and the navi voice under TagName. Init loads text categories, registers the cue
 * sheet and builds the main panel, and UnloadResource later releases the tag, cue sheet and
 * categories. Reward claims go through RequestReceive, which on success calls Refresh and opens a
 * one-item or many-item reward dialog, while clear announcements show the last cleared task's
 * reward and acknowledge it to the server before running the caller's callback.
 */
using UnityEngine;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User.UTaskDaily;

/// <summary>
/// 挑戦
/// </summary>
public class AppSceneChallenge : AppScene<AppSceneChallenge>, IAppScene
{
	/// <summary>
	/// 挑戦画面タイプ.
	/// </summary>
	public enum ChallengeType
	{
		/// <summary>
		/// なし.
		/// </summary>
		None = -1,

		/// <summary>
		/// デイリー.
		/// </summary>
		Daily,

		/// <summary>
		/// ウィークリー.
		/// </summary>
		Weekly,

		/// <summary>
		/// 期間限定.
		/// </summary>
		Limited,

		/// <summary>
		/// 最大値.
		/// </summary>
		Max,
	}

	/// <summary>
	/// デイリータイプ.
	/// </summary>
	public enum DailyType
	{
		/// <summary>
		/// レッスン.
		/// </summary>
		Lesson = 1,
		
		/// <summary>
		/// ダイジェスト.
		/// </summary>
		Digest = 2,
		
		/// <summary>
		/// バイト.
		/// </summary>
		Arbeit = 3,

		/// <summary>
		/// クリア.
		/// </summary>
		Clear = 255,
	}
	
	/// <summary>
	/// ウィークリータイプ.
	/// </summary>
	public enum WeeklyType
	{
		/// <summary>
		/// ログイン.
		/// </summary>
		Login = 1,

		/// <summary>
		/// レッスン.
		/// </summary>
		Lesson = 2,

		/// <summary>
		/// ダイジェスト.
		/// </summary>
		Digest = 3,
		
		/// <summary>
		/// バイト.
		/// </summary>
		Arbeit = 4,
	}

	/// <summary>
	/// 期間限定タイプ.
	/// </summary>
	public enum LimitedType
	{
		/// <summary>
		/// ログイン.
		/// </summary>
		Login = 1,
		
		/// <summary>
		/// レッスン.
		/// </summary>
		Lesson = 2,
		
		/// <summary>
		/// ダイジェスト.
		/// </summary>
		Digest = 3,
		
		/// <summary>
		/// バイト.
		/// </summary>
		Arbeit = 4,
		
		/// <summary>
		/// プレゼント.
		/// </summary>
		Flower = 5,

		/// <summary>
		/// クリア.
		/// </summary>
		Clear = 255,
	}

	/// <summary>
	/// Cue name played by playVoice; the number is turned into the string "1" before it reaches the
	/// cue sheet.
	/// </summary>
	public const int VoiceCueId = 1;
	
	/// <summary>
	/// Every prefab and image that DownloadResource fetches in one batch under TagName; this static
	/// initializer can use the paths declared below because they are const values.
	/// </summary>
	public static string[] Path = new string[]
	{
		PathMain,
		PathItem,
		PathInfo,
		PathReward,
		PathChr,
	};
	
	// 呼び出し元シーンで無効が必要なカテゴリ
	private readonly FixedStringAppCategory.ID[] CategoryAppSceneShop =
	{
		FixedStringAppCategory.ID.Challenge,			// 挑戦
		FixedStringAppCategory.ID.Mypage,				// マイページ
		FixedStringAppCategory.ID.D_Challenge,			// チャレンジ
	};
		
	public const TutorialSubDef.ScreenType	SubType = TutorialSubDef.ScreenType.Challenge;
	/// <summary>
	/// Created only in DownloadResource, and only when a sub tutorial is pending for the challenge
	/// screen; Init calls it under the same check, so DownloadResource must run first and the field
	/// stays null otherwise.
	/// </summary>
	public TutorialSubManager				subTutorial;
	
	// 共通タグ(基本的に全シーン別タグを付ける必要があるが、ロードが煩雑になるのでいくつかのシーンは同じタグを設定するようにする)
	public const	string				TagName					= "Challenge";
	
	// Prefabパス
	public const	string				PathMain		= "Prefab/UI/Challenge/Challenge.prefab";		// メイン
	public const	string				PathItem		= "Prefab/UI/Challenge/Challenge_Item.prefab";	// アイテム
	/// <summary>
	/// Content prefab for the task info dialog built by DialogInfoCreateIn; its root carries the
	/// ChallengeDialogInfo component that Setup fills.
	/// </summary>
	public const	string				PathInfo		= "Prefab/UI/Challenge/DialogContM_ChallengeInfo.prefab";			// ダイアログ（情報）
	/// <summary>
	/// Content prefab for the many-reward dialog; DialogReceiveManyCreateIn writes the reward list
	/// into its UIDialogText label.
	/// </summary>
	public const	string				PathReward		= "Prefab/UI/Challenge/DialogContM_ReceiveReward.prefab";			// ダイアログ（受け取り）
	
	// Imgパス
	public const	string				PathChr			= "Img/Chr20/Chr20_041_001.png";			// 文字 

	// タブ名
	public const	string				TabName				= "TabBtn_{0}";				// タブ.
	
	// Prefab
	private ChallengeMain							m_challengeMain;

	// 音
	SysSound.CueSheetInfo							m_navi 					= SysSound.GetNaviVoice();
	/// <summary>
	/// Set in Init by registering the navi cue sheet; playVoice plays from it, so voices can only
	/// play after Init has run.
	/// </summary>
	private AppCueSheet								m_cueSheet;

	// ダイアログ
	private static UIDialog							m_infoDialog;
	/// <summary>
	/// Left button collider of the info dialog; initTab moves it to the center for clear tasks.
	/// </summary>
	private static BoxCollider						m_colLeft;
	/// <summary>
	/// Right button collider of the info dialog; initTab hides it for clear tasks.
	/// </summary>
	private static BoxCollider						m_colRight;
	/// <summary>
	/// Left button's original local x, read once when the info dialog is built, so initTab can put
	/// the button back after a clear task centered it.
	/// </summary>
	private static float							m_buttonPos;
	/// <summary>
	/// Built once by DialogReceiveOneCreateIn and reused on every later call, since the field is
	/// static.
	/// </summary>
	private static UIDialogSimple					m_receiveOneDialog;
	/// <summary>
	/// Built once by DialogReceiveManyCreateIn and reused on every later call.
	/// </summary>
	private static UIDialog							m_receiveManyDialog;

	// 最初の報酬アイテムの番号
	private const int							FirstRewardItemIndex = 0;
	/// <summary>
	/// Content prefab for clear-announcement dialogs; its UIDialogRewardItem component shows the
	/// reward icon and the message.
	/// </summary>
	private const string						PathRewardMsg	= "Prefab/UI/Dialog/DialogContM_Reward_Msg";
	
	public AppSceneChallenge()
	{
	}
	
	/// <summary>
	/// 生成直後の処理.
	/// </summary>
	protected override void onAwake()
	{
		App.Log("ChallengeScene生成");
	}
	
	/// <summary>
	/// 破棄直前の処理.
	/// </summary>
	protected override void onDestroy()
	{
		App.Log("ChallengeScene破棄");
	}
	
	/// <summary>
	/// Transition callbacks required by the scene interface; this scene does nothing when reached
	/// by next, jump or back.
	/// </summary>
	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
	}
	public void FromJump(AppScreen.ScreenType screen)
	{
	}
	public void FromBack(int enumId)
	{
	}
	
	/// <summary>
	/// リソースをダウンロードします.
	/// </summary>
	public System.Collections.IEnumerator DownloadResource()
	{
		// インスペクター等からタグを設定するのが困難な場合は、コードで代用できる.
		// タグ名はリソースにアクセスする際(シーン移動する際)のキーにもなる重要な役割がある.
		// 誤ったタグを設定すると、アンロードするはずのないリソースが解放されたりするので
		// 設定ミスには十分に気を付ける必要がある.

		// リソースダウンロードは当シーンで必要な全リソースを一括でダウンロードする
		// ダウンロードしたリソースは破棄リストに登録されるため、リソース解放したい時に一括で解放できる
		// チュートリアル ロード
		if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Challenge) == true)
		{
			// Constructed here rather than in Init so its resources join this batch under TagName.
			subTutorial = new TutorialSubManager(TutorialSubDef.ScreenType.Challenge, TagName);
			subTutorial.DownloadResource();
		}
		// All prefabs and the image go under TagName, so UnloadResource can release them with that
		// single tag.
		SysDownload.Download(Path, TagName);
		// Reward icons for every master task are fetched up front, so any tab can show its rewards
		// without further downloads.
		downloadItem();

		// ナビボイス.
		string[] cachePathCueSheet;
		// The navi voice needs both its acb and awb files; Init later registers the sheet built
		// from them.
		cachePathCueSheet = new string[] { m_navi.cueSheetAcbDownloadPath, m_navi.cueSheetAwbDownloadPath};
		SysDownload.Download(cachePathCueSheet, TagName);
		
		// Downloads are only queued above; the coroutine then yields a single frame.
		yield return null;
	}
	
	/// <summary>
	/// ロードしたリソースを破棄します.
	/// </summary>
	public void UnloadResource()
	{
		// リソース参照登録リストから指定したシーンに登録されているリソースを解放する
		// 前のシーンで使用していたリソースを開放する場合に使用する
		// またリソースが参照登録（使用）されておらず解放可能なリソースも合わせて破棄する
		// PostUnloadResource()を使用し、全ての解放必須なシーンのUnloadResource()終了後に不要なリソースを破棄するとより安全.

		// 使用リソース削除
		// 前シーンで使われていたリソースを解放する場合に使用する
		// 指定したシーンに登録されているリソースを解放する
			
		// ナビボイス.
		AppTagManager.ReleaseTags(AppSceneChallenge.TagName);
			
		// CueSheet削除.
		MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(m_navi.cueSheetName);

		// 各画面でキャッシュしているFixedStringを解放.
		SysString.UnloadCategory(CategoryAppSceneShop);
	}
	
	/// <summary>
	/// 初期化.
	/// </summary>
	public System.Collections.IEnumerator Init()
	{
		// このシーンから移動する為にボタンを押せる状態にしておく.
		AppUICollider.On();
		
		// チュートリアル サブ(シングルトン).
		if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Challenge) == true)
			subTutorial.Init();
		
		// 各画面でキャッシュしているFixedStringを読み込み.
		for (int i = 0; i < CategoryAppSceneShop.Length; ++i)
		{
			// Categories load one at a time: each request is polled every frame until loaded
			// before the next starts, so Init finishes only after all three are ready.
			PrideRia.FixedStringManager.Instance.LoadCategoryAsync(CategoryAppSceneShop[i]);
			while (PrideRia.FixedStringManager.Instance.IsLoaded(CategoryAppSceneShop[i]) == false)
				yield return null;
		}

		// Registers the navi cue sheet whose files DownloadResource fetched; the returned sheet is
		// the one playVoice uses.
		m_cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(m_navi.cueSheetName, false, m_navi.cueSheetPath, null);
		// Building the panel last means ChallengeMain exists only after Init completes, which
		// UpdateStart, Refresh and the dialog buttons rely on.
		createPrefab();
		yield return null;
	}
	
	/// <summary>
	/// 開始.
	/// </summary>
	public void UpdateStart()
	{
		// Needs m_challengeMain, which createPrefab sets during Init.
		m_challengeMain.OnStart();
	}

	/// <summary>
	/// クリア状態によるダイアログを開く.
	/// </summary>
	public static void InClearTask(System.Action closeDel, string rightButton, System.Action rightDel, App.UI ui, string tagName)
	{
		// checkClear returns false when there is no announcement data or no cleared task id; then
		// no dialog opens and closeDel runs at once. When a dialog does open, closeDel runs later,
		// after that dialog's close button finishes.
		if (checkClear(closeDel, rightButton, rightDel, ui, tagName) == false)
		{
			if (closeDel != null)
				closeDel();
		}
	}

	/// <summary>
	/// Prefab生成.
	/// </summary>
	private void createPrefab()
	{
		// メイン
		GameObject go = AppUIManager.CreateInstancePanel(PathMain, TagName);
		m_challengeMain = go.GetComponent<ChallengeMain>();
		// The panel always opens on the Daily tab.
		m_challengeMain.OnAwake(ChallengeType.Daily);
	}

	/// <summary>
	/// Picks the most recent cleared task from the user's announcement data, builds its message and
	/// opens the clear dialog; returns whether a dialog was opened.
	/// </summary>
	private static bool checkClear(System.Action finishDel, string rightButton, System.Action rightDel, App.UI ui, string tagName)
	{
		UMypageAnnounce.UMypageAnnounceObject data = SysUser.Instance.u_mypage_announce;
		if (data == null)
			return false;
		int? limitedId = data.last_get_task_limited_id;
		int? weeklyId = data.last_get_task_weekly_id;
		int? dailyId = data.last_get_task_daily_id;
		// Dialog template whose {0} takes the task name built in each branch.
		string dialogStr = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_ChText01);
		// Only the first non-null id is used, in the order limited, weekly, daily; with both a
		// weekly and a daily id set, only the weekly task is shown.
		if (limitedId != null)
		{
			MTaskLimited.MTaskLimitedObject limitedData = SysMaster.GetTaskLimitedObject((int) limitedId);
			int? explanation 	= limitedData.task_explanation_id;
			string taskString	= SysString.GetD_Challenge((int) explanation);
			// The task text is itself a format taking the clear count: a text "Clear {0} lessons"
			// with max_clear_count 3 gives "Clear 3 lessons", which then fills dialogStr.
			string taskName		= string.Format(taskString, limitedData.max_clear_count);
			string dialogString	= string.Format(dialogStr, taskName);
			// Only the reward entry at FirstRewardItemIndex is shown.
			inClearDialog(finishDel, rightButton, rightDel, limitedData.reward.item_event_info[FirstRewardItemIndex], dialogString, ui, tagName);
			return true;
		}
		else if (weeklyId != null)
		{
			MTaskWeekly.MTaskWeeklyObject weeklyData = SysMaster.GetTaskWeeklyObject((int) weeklyId);
			int? explanation 	= weeklyData.task_explanation_id;
			string taskString	= SysString.GetD_Challenge((int) explanation);
			string taskName		= string.Format(taskString, weeklyData.max_clear_count);
			string dialogString	= string.Format(dialogStr, taskName);
			inClearDialog(finishDel, rightButton, rightDel, weeklyData.reward.item_event_info[FirstRewardItemIndex], dialogString, ui, tagName);
			return true;
		}
		else if (dailyId != null)
		{
			MTaskDaily.MTaskDailyObject dailyData = SysMaster.GetTaskDailyObject((int) dailyId);
			int? explanation 	= dailyData.task_explanation_id;
			string taskString	= SysString.GetD_Challenge((int) explanation);
			string taskName		= string.Format(taskString, dailyData.max_clear_count);
			string dialogString	= string.Format(dialogStr, taskName);
			inClearDialog(finishDel, rightButton, rightDel, dailyData.reward.item_event_info[FirstRewardItemIndex], dialogString, ui, tagName);
			return true;
		}
		// No cleared id of any kind, so no dialog.
		return false;
	}

	/// <summary>
	/// Opens the clear-reward dialog with a close button, plus a right button when rightButton is
	/// given; every button acknowledges the announcement before closing.
	/// </summary>
	private static void inClearDialog(System.Action finishDel, string rightButton, System.Action rightDel,
		                              Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject itemEventInfoObject, string dialogStr,
		                              App.UI ui, string tagName)
	{
		string dialogTitle = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_ChTitle01);
		if (rightButton == null)
		{
			// Declared before Create so the button lambdas can capture it; they run only on a
			// click, after the assignment.
			UIDialog dialog = null;
			dialog = UIDialogManager.Create(UIDialog.Window.Middle, UIDialog.Icon.Reward, dialogTitle,
				                            PathRewardMsg, UIDialog.Button.S_Mi,
				                            null, null,
				                            SysString.Close, (GameObject go) =>
				{
					// The announcement is acknowledged to the server first; if that fails, the
					// error dialog opens and this dialog stays open without calling finishDel.
					RequestAnnounceDown(
						() =>
						{
							dialog.Out((GameObject outFinish) => { if (finishDel != null) finishDel(); }
							);
						});
				},
				                            null, null,
				                            ui, tagName);
			// The reward item and message are set after creation, then the dialog is shown.
			dialog.ui.GetComponent<UIDialogRewardItem>().Init(itemEventInfoObject, dialogStr, tagName);
			dialog.In();
		}
		else
		{
			// With a right button label the dialog gets two buttons: the left closes and runs
			// finishDel, the right closes and runs rightDel, each after the same server
			// acknowledgement.
			UIDialog dialog = null;
			dialog = UIDialogManager.Create(UIDialog.Window.Middle, UIDialog.Icon.Reward, dialogTitle,
				PathRewardMsg, UIDialog.Button.S_Mi_Po,
				SysString.Close, (GameObject go) =>
				{
						RequestAnnounceDown(
						() =>
						{
							dialog.Out((GameObject outFinish) => { if (finishDel != null) finishDel(); }
							);
						});
					},
				null, null,
				rightButton, (GameObject go) =>
				{
					RequestAnnounceDown(
						() =>
						{
							dialog.Out((GameObject outFinish) => { if (rightDel != null) rightDel(); }
							);
						});
				},
				ui, tagName);
			dialog.ui.GetComponent<UIDialogRewardItem>().Init(itemEventInfoObject, dialogStr, tagName);
			dialog.In();
		}
	}

	/// <summary>
	/// Downloads the icon of the reward that checkClear would show, choosing the task with the same
	/// limited, weekly, daily priority.
	/// </summary>
	public static void DownloadClearItem(string tagName)
	{
		UMypageAnnounce.UMypageAnnounceObject announceData = SysUser.Instance.u_mypage_announce;
		if (announceData == null)
			return;
		int? limitedId = announceData.last_get_task_limited_id;
		int? weeklyId = announceData.last_get_task_weekly_id;
		int? dailyId = announceData.last_get_task_daily_id;
		Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject	clearReward = null;
		if (limitedId != null)
		{
			MTaskLimited.MTaskLimitedObject limitedData = SysMaster.GetTaskLimitedObject((int) limitedId);
			// Unlike checkClear, every step here is null-checked, and an empty reward list leaves
			// clearReward null, so nothing is downloaded.
			if (limitedData != null && limitedData.reward != null && limitedData.reward.item_event_info != null && limitedData.reward.item_event_info.Length > 0)
				clearReward = limitedData.reward.item_event_info[0];
		}
		else if (weeklyId != null)
		{
			MTaskWeekly.MTaskWeeklyObject weeklyData = SysMaster.GetTaskWeeklyObject((int) weeklyId);
			if (weeklyData != null && weeklyData.reward != null && weeklyData.reward.item_event_info != null && weeklyData.reward.item_event_info.Length > 0)
				clearReward = weeklyData.reward.item_event_info[0];
		}
		else if (dailyId != null)
		{
			MTaskDaily.MTaskDailyObject dailyData = SysMaster.GetTaskDailyObject((int) dailyId);
			if (dailyData != null && dailyData.reward != null && dailyData.reward.item_event_info != null && dailyData.reward.item_event_info.Length > 0)
				clearReward = dailyData.reward.item_event_info[0];
		}
		if (clearReward != null)
		{
			// The icon path depends on the reward type and its optional option id.
			string cachePath = SysPath.GetIcon(clearReward.type, clearReward.option_id);
			SysDownload.Download(cachePath, TagName);
		}
	}
	
	/// <summary>
	/// アイテムをダウンロード.
	/// </summary>
	private void downloadItem()
	{
		// デイリー.
		for (int count = SysMaster.Instance.m_task_daily.Length, i = 0 ; i < count ; ++i)
		{
			// Walks every master daily task and queues each of its reward icons; the weekly and
			// limited loops below do the same.
			MTaskDaily.MTaskDailyObject data = SysMaster.Instance.m_task_daily[i];
			for (int eventCount = data.reward.item_event_info.Length, j = 0 ; j < eventCount ; ++j)
			{
				Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject reward = data.reward.item_event_info[j];
				downloadReward(reward);
			}
		}
		
		// ウィークリー.
		for (int count = SysMaster.Instance.m_task_weekly.Length, i = 0 ; i < count ; ++i)
		{
			MTaskWeekly.MTaskWeeklyObject data = SysMaster.Instance.m_task_weekly[i];
			for (int eventCount = data.reward.item_event_info.Length, j = 0 ; j < eventCount ; ++j)
			{
				Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject reward = data.reward.item_event_info[j];
				downloadReward(reward);
			}
		}
		
		// 期間限定.
		for (int count = SysMaster.Instance.m_task_limited.Length, i = 0 ; i < count ; ++i)
		{
			MTaskLimited.MTaskLimitedObject data = SysMaster.Instance.m_task_limited[i];
			for (int eventCount = data.reward.item_event_info.Length, j = 0 ; j < eventCount ; ++j)
			{
				Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject reward = data.reward.item_event_info[j];
				downloadReward(reward);
			}
		}
	}
	
	/// <summary>
	/// 報酬の設定によってダウンロードします.
	/// </summary>
	private void downloadReward(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject reward)
	{
		// Null reward entries are skipped.
		if (reward != null)
		{
			int? option = reward.option_id;
			int type = reward.type;
			string cachePath = SysPath.GetIcon(type, option);
			SysDownload.Download(cachePath, TagName);
		}
	}

	public static void PlayVoice()
	{
		// Voice plays only when the system voice option is on.
		if (SysOption.IsOptionSystemVoice == true)
		{
			Instance.playVoice();
		}
	}
	private void playVoice()
	{
		// Uses the cue sheet registered in Init, playing cue "1" with no callback.
		m_cueSheet.playVoice(VoiceCueId.ToString(), null);
	}

	/// <summary>
	/// タスクリストリフレッシュ.
	/// </summary>
	public static void Refresh()
	{
		// Rebuilds the task list in the main panel; called after a successful reward claim.
		Instance.m_challengeMain.Refresh();
	}
	
	/// <summary>
	/// チャレンジ種別.
	/// </summary>
	private ChallengeType Type
	{
		get;set;
	}
	
	/// <summary>
	/// タスクID.
	/// </summary>
	private int TaskId
	{
		get;set;
	}

	// ダイアログ表示.
	public static void DialogInfoCreateIn(ChallengeType type, int task_id, System.Action finishDel = null)
	{
		// Stored on the instance because the cached dialog's challenge button lambda is built only
		// once; it reads Instance.Type and Instance.TaskId at click time, so it acts on the latest
		// task rather than on the first one.
		AppScene<AppSceneChallenge>.Instance.Type = type;
		AppScene<AppSceneChallenge>.Instance.TaskId = task_id;
		// Built only on the first call; later calls reuse it and only re-run Setup and the button
		// layout.
		if (m_infoDialog == null)
		{
			m_infoDialog = UIDialogManager.Create(
				UIDialog.Window.Middle,
				UIDialog.Icon.None,
				SysString.GetChallenge(FixedStringAppStringChallenge.ID.Ch_Dialog_Title02),
				PathInfo,
				UIDialog.Button.S_Mi_Po,
				SysString.Close, (GameObject go) =>
				{
					m_infoDialog.Out(null);
				},
				null, null,
				SysString.GetChallenge(FixedStringAppStringChallenge.ID.Ch_Btn_Challenge), (GameObject go) =>
				{
					// The challenge button closes the dialog, ends the main screen, then jumps to
					// the task's target screen.
					m_infoDialog.Out((GameObject dialogOut) =>
					{
						Instance.m_challengeMain.EndScreen(() => {
							jump(Instance.Type, Instance.TaskId);
						});
					});
				},
				App.UI.Front,
				TagName,
				UIDialogManager.WIN_SHOWTYPE.ShowType_None);
			
			m_colLeft = m_infoDialog.button.btnLeftCol;
			m_colRight = m_infoDialog.button.btnRightCol;
			// Saved before initTab can move the button, so the original position is kept.
			m_buttonPos = m_colLeft.transform.localPosition.x;
		}
		
		// Content is refreshed for the requested task each time the dialog opens.
		m_infoDialog.ui.GetComponent<ChallengeDialogInfo>().Setup(type, task_id);
		m_infoDialog.In();

		// True when the task is a clear task, which has no target screen to jump to.
		bool isCrear = false;
		switch (type)
		{
			case ChallengeType.Daily:
			{
				MTaskDaily.MTaskDailyObject taskData = SysMaster.GetTaskDailyObject(task_id);
				if (taskData != null)
				{
					// task_type 255 matches the value of DailyType.Clear; the limited case below
					// uses the same value, as in LimitedType.Clear.
					isCrear = (taskData.task_type == 255);
				}
				break;
			}
			case ChallengeType.Weekly:
			{
				MTaskWeekly.MTaskWeeklyObject taskData = SysMaster.GetTaskWeeklyObject(task_id);
				if (taskData != null)
				{
					// Weekly tasks compare with 1, the value of WeeklyType.Login.
					isCrear = (taskData.task_type == 1);
				}
				break;
			}
			case ChallengeType.Limited:
			{
				MTaskLimited.MTaskLimitedObject taskData = SysMaster.GetTaskLimitedObject(task_id);
				if (taskData != null)
				{
					isCrear = (taskData.task_type == 255);
				}
				break;
			}
		}

		initTab(isCrear);
	}

	private static void initTab(bool isCrear)
	{
		// A clear task centers the left button at local zero and hides the right one; otherwise
		// the left button returns to its saved x with y 0.
		m_colLeft.transform.localPosition = isCrear? Vector3.zero : new Vector3(m_buttonPos, 0f);
		m_colRight.gameObject.SetActive(!isCrear);
	}

	public static void DialogReceiveOneCreateIn(string text, System.Action finishDel)
	{
		if (m_receiveOneDialog == null)
		{
			// Built once; its button lambdas keep the finishDel given on the call that created the
			// dialog.
			m_receiveOneDialog = UIDialogManager.CreateSimple_LMi_LPo(UIDialog.Icon.Reward, SysString.GetChallenge(FixedStringAppStringChallenge.ID.Ch_Dialog_Title01), string.Empty,
				                                                      SysString.Close, (GameObject go) =>
				{
					m_receiveOneDialog.Out((GameObject dialogOut) => {
						if (finishDel != null)
							finishDel();
					});
				},
				                                                      SysString.GetCommon(FixedStringAppStringCmn.ID.ToPresent), (GameObject go) =>
				{
					m_receiveOneDialog.Out((GameObject dialogOut) => {
						Instance.m_challengeMain.EndScreen(() => {
							// The present button leaves the challenge screen for the present list.
							AppSceneManager.Next(AppScreen.ScreenType.Mypage_Pressent_List);
						});
					});
				},
				                                                      App.UI.Front, TagName);
		}
		// Only the label text changes between reuses.
		m_receiveOneDialog.ui.GetComponent<UIDialogText>().label.text = text;
		m_receiveOneDialog.In();
	}

	public static void DialogReceiveManyCreateIn(string text, System.Action finishDel)
	{
		if (m_receiveManyDialog == null)
		{
			// Built once like the single-reward dialog; its close lambda likewise keeps the first
			// call's finishDel.
			m_receiveManyDialog = UIDialogManager.Create(
				UIDialog.Window.Middle,
				UIDialog.Icon.Reward,
				SysString.GetChallenge(FixedStringAppStringChallenge.ID.Ch_Dialog_Title01),
				PathReward,
				UIDialog.Button.L_Mi_Po,
				SysString.Close, (GameObject go) =>
				{
					m_receiveManyDialog.Out((GameObject dialogOut) => {
						if (finishDel != null)
							finishDel();
					});
				},
				null, null,
				SysString.GetCommon(FixedStringAppStringCmn.ID.ToPresent), (GameObject go) =>
				{
					m_receiveManyDialog.Out((GameObject dialogOut) => {
						Instance.m_challengeMain.EndScreen(() => {
							AppSceneManager.Next(AppScreen.ScreenType.Mypage_Pressent_List);
						});
					});
				},
				App.UI.Front,
				TagName,
				UIDialogManager.WIN_SHOWTYPE.ShowType_None);
		}
		// Only the reward list text changes between reuses.
		m_receiveManyDialog.ui.GetComponent<UIDialogText>().label.text = text;
		m_receiveManyDialog.In();
	}
	
	/// <summary>
	/// ジャンプ.
	/// </summary>
	private static void jump(ChallengeType type, int task_id)
	{
		// Stays null when the type has no branch or the master lookup finds nothing, and then no
		// transition happens.
		long? transitionLink = null;
		switch (type)
		{
			case ChallengeType.Daily:
			{
				MTaskDaily.MTaskDailyObject taskData = SysMaster.GetTaskDailyObject(task_id);
				if (taskData != null)
				{
					transitionLink = taskData.transition_link;
				}
				break;
			}
			case ChallengeType.Weekly:
			{
				MTaskWeekly.MTaskWeeklyObject taskData = SysMaster.GetTaskWeeklyObject(task_id);
				if (taskData != null)
				{
					transitionLink = taskData.transition_link;
				}
				break;
			}
			case ChallengeType.Limited:
			{
				MTaskLimited.MTaskLimitedObject taskData = SysMaster.GetTaskLimitedObject(task_id);
				if (taskData != null)
				{
					transitionLink = taskData.transition_link;
				}
				break;
			}
		}

		// The master link is cast to ulong and mapped to a screen by AppScreen.GetScreen.
		if (transitionLink != null)
			AppSceneManager.Next(AppScreen.GetScreen((ulong) transitionLink));
	}
	
	public static void RequestAnnounceDown(System.Action finishDel)
	{
		// Sends the challenge announcement acknowledgement; finishDel runs only on an OK status,
		// and any other status opens the network error dialog instead.
		SysRequestAnnounce.ChallengeAnnounceDown(
			(Comm.Api.enStatusCode statusCode) => 
			{
				if (statusCode != Comm.Api.enStatusCode.OK)
				{
					DialogNetworkError.OpenTop (statusCode);
				}
				else
				{
					finishDel();
				}
			});
	}

	/// <summary>
	/// チャレンジ報酬受け取りリクエスト.
	/// </summary>
	public static void RequestReceive(ChallengeType type, int task_id)
	{
		// Claims one task's reward; on success the reward dialog is built from that task's master
		// rewards.
		SysRequestChallenge.Receive(
			type, task_id, 
			(Comm.Api.enStatusCode statusCode) => 
			{
				if (statusCode != Comm.Api.enStatusCode.OK)
				{
					DialogNetworkError.OpenTop (statusCode);
				}
				else
				{
					// ダイアログ表示.
					inRewardDialog(type, task_id);
				}
			});
	}

	public static void RequestReceive(ChallengeType type)
	{
		// Claims every cleared but unreceived task of the type; the same id list is sent and then
		// used to build the reward dialog, so the dialog shows exactly the rewards of the ids
		// sent.
		List<int> uTasks = GetNonReceiveIdList(type);
		SysRequestChallenge.Receive(
			type, uTasks, 
			(Comm.Api.enStatusCode statusCode) => 
			{
				if (statusCode != Comm.Api.enStatusCode.OK)
				{
					DialogNetworkError.OpenTop (statusCode);
				}
				else
				{
					// ダイアログ表示.
					inRewardDialog(type, uTasks);
				}
			});
	}

	/// <summary>
	/// 報酬ダイアログ.
	/// </summary>
	/// <param name="type">チャレンジ種別.</param>
	/// <param name="task_id">タスクID.</param>
	private static void inRewardDialog(ChallengeType type, int task_id)
	{
		string rewardStr = string.Empty;
		List<Sys.RewardItem> rewardItems = getRewardList(type, task_id);
		// Exactly one reward gets a sentence built from the Ch_Dialog_Text01 template with name,
		// amount and unit; zero or several rewards go to the list dialog.
		if (rewardItems.Count == 1)
		{
			var reward = rewardItems[0];
			string						rewardItemName	= SysString.GetRewardItem(reward.type, reward.option_id, SysString.ChardNameType.Default);
			string						rewardNum 		= SysString.GetRewardNum(reward.type, reward.num, reward.option_id);
			string						rewardUnit 		= SysString.GetRewardUnit(reward.type, reward.option_id);
			string						str 			= SysString.GetChallenge(FixedStringAppStringChallenge.ID.Ch_Dialog_Text01);
			rewardStr = string.Format(str, rewardItemName, rewardNum, rewardUnit);

			// Refresh runs before the dialog opens, so the list behind it already shows the task
			// as received.
			Refresh();
			DialogReceiveOneCreateIn(rewardStr, null);
		}
		else
		{
			string rewrardList = SysString.GetRewardMany(rewardItems.ToArray());

			Refresh();
			DialogReceiveManyCreateIn(rewrardList, null);
		}
	}
	/// <summary>
	/// Same as the single-task version, but with rewards gathered from every id in the list.
	/// </summary>
	private static void inRewardDialog(ChallengeType type, List<int> receiveIDList)
	{
		string rewardStr = string.Empty;
		List<Sys.RewardItem> rewardItems = getRewardList(type, receiveIDList);
		if (rewardItems.Count == 1)
		{
			var reward = rewardItems[0];
			string rewardItemName = SysString.GetRewardItem(reward.type, reward.option_id, SysString.ChardNameType.Default);
			string rewardNum = SysString.GetRewardNum(reward.type, reward.num, reward.option_id);
			string rewardUnit = SysString.GetRewardUnit(reward.type, reward.option_id);
			string str = SysString.GetChallenge(FixedStringAppStringChallenge.ID.Ch_Dialog_Text01);
			rewardStr = string.Format(str, rewardItemName, rewardNum, rewardUnit);

			Refresh();
			DialogReceiveOneCreateIn(rewardStr, null);
		}
		else
		{
			string rewrardList = SysString.GetRewardMany(rewardItems.ToArray());

			Refresh();
			DialogReceiveManyCreateIn(rewrardList, null);
		}
	}

	private static List<Sys.RewardItem> getRewardList(ChallengeType type, List<int> task_id)
	{
		List<Sys.RewardItem> rewardList = new List<Sys.RewardItem>();
		// Rewards are appended in id order: ids [3, 7] with two and one rewards give three items,
		// so the many-reward dialog is used.
		for (int i = 0, count = task_id.Count; i < count; i++)
		{
			int id = task_id[i];
			rewardList.AddRange(getRewardList(type, id));
		}
		return rewardList;
	}

	private static List<Sys.RewardItem> getRewardList(ChallengeType type, int task_id)
	{
		List<Sys.RewardItem> rewardList = new List<Sys.RewardItem>();
		Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] itemEventInfoList = null;
		switch (type)
		{
			case ChallengeType.Daily:
			{
				MTaskDaily.MTaskDailyObject dailyData = SysMaster.GetTaskDailyObject(task_id);
				itemEventInfoList = dailyData.reward.item_event_info;
				break;
			}
			case ChallengeType.Weekly:
			{
				MTaskWeekly.MTaskWeeklyObject weeklyData = SysMaster.GetTaskWeeklyObject(task_id);
				itemEventInfoList = weeklyData.reward.item_event_info;
				break;
			}
			case ChallengeType.Limited:
			{
				MTaskLimited.MTaskLimitedObject limitedData = SysMaster.GetTaskLimitedObject(task_id);
				itemEventInfoList = limitedData.reward.item_event_info;
				break;
			}
		}

		// Each master reward entry is copied field by field into a new RewardItem with its type,
		// amount and option id.
		for (int i = 0, count = itemEventInfoList.Length; i < count; i++)
		{
			var itemEventInfo = itemEventInfoList[i];
			var reward = new Sys.RewardItem();
			reward.type = itemEventInfo.type;
			reward.num = itemEventInfo.num;
			reward.option_id = itemEventInfo.option_id;
			rewardList.Add(reward);
		}
		return rewardList;
	}

	public static List<int> GetNonReceiveIdList(ChallengeType type)
	{
		// Collects the ids of user tasks of the given type that are cleared but not yet received.
		List<int> list = new List<int>();
		switch (type)
		{
			case ChallengeType.Daily:
				// A null user task array yields an empty list.
				if (SysUser.Instance.u_task_daily == null) return list;
				for (int i = 0, count = SysUser.Instance.u_task_daily.Length; i < count; i++)
				{
					var uTask = SysUser.Instance.u_task_daily[i];
					// Cleared but unreceived means clear_flag 1 and receipt_flag 0; flag pairs
					// (1,0), (1,1) and (0,0) yield only the first task's id.
					if (uTask != null && uTask.clear_flag == 1 && uTask.receipt_flag == 0)
					{
						list.Add(uTask.task_daily_id);
					}
				}
				return list;
			case ChallengeType.Weekly:
				if (SysUser.Instance.u_task_weekly == null) return list;
				for (int i = 0, count = SysUser.Instance.u_task_weekly.Length; i < count; i++)
				{
					var uTask = SysUser.Instance.u_task_weekly[i];
					if (uTask != null && uTask.clear_flag == 1 && uTask.receipt_flag == 0)
					{
						list.Add(uTask.task_weekly_id);
					}
				}
				return list;
			case ChallengeType.Limited:
				if (SysUser.Instance.u_task_limited == null) return list;
				for (int i = 0, count = SysUser.Instance.u_task_limited.Length; i < count; i++)
				{
					var uTask = SysUser.Instance.u_task_limited[i];
					if (uTask != null && uTask.clear_flag == 1 && uTask.receipt_flag == 0)
					{
						list.Add(uTask.task_limited_id);
					}
				}
				return list;
		}
		// Any type other than Daily, Weekly or Limited returns null instead of a list.
		return null;
	}
}
