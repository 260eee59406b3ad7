/*
 * Drives the acting screens. It picks which program and tab to open, downloads and releases the
 * screen's assets, and builds the acting UI. It also offers static helpers for title bar text,
 * popup choice, server requests and moves to the lesson, digest and performance screens. Entry
 * goes through FromNext, FromJump or FromBack, which fill m_program_id, m_tabType and
 * m_modeSelect_pageNum. DownloadResource and then Init load assets and create ActingMain, and
 * UpdateStart passes those three values to it. AddBack and FromBack share one encoding, program id
 * times 100 plus page, and the tutorial callbacks chain into each other through the singleton
 * Instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using static FixedStringAppCategory;
using UnityEngine;
using static Sys;
using PrideRia;

/// <summary>ActingSS.
/// アクティング系画面への遷移管理クラス
/// </summary>
public class AppSceneActing
	:	AppScene<AppSceneActing>
	,	IAppScene
{
 
	#region クラス内部の定数
	/// <summary>チュートリアルタイプ</summary>
	public const TutorialSubDef.ScreenType SubTutorialType = TutorialSubDef.ScreenType.Acting_Week;
	/// <summary>アセットバンドル名※チュートリアルはまた別</summary>
	public const string TagName = "Acting";
	/// <summary>Key: program_id</summary>
	public const string Key_program_id = "program_id";
	/// <summary>Key: lesson_id</summary>
	public const string Key_lesson_id = "lesson_id";
	/// <summary>Key: theater_id</summary>
	public const string Key_theater_id = "theater_id";
	/// <summary>Key: performance_id</summary>
	public const string Key_performance_id = "performance_id";
	/// <summary>Key: etude_id</summary>
	public const string Key_etude_id = "etude_id";
	/// <summary>Key: lessonReturnFlag</summary>
	public const string Key_lessonReturnFlag = "lessonReturnFlag";
	/// <summary>OnColorIndex</summary>
	public const int OnColorIndex  = 0;
	/// <summary>OffColorIndex</summary>
	public const int OffColorIndex = 1;
	/// <summary>Path: Boot/UI/Acting/Acting</summary>
	private const string PathActing             = "Prefab/UI/Acting/Acting.prefab";
	/// <summary>Path: Boot/UI/Acting/Acting_ActSel_Item</summary>
	private const string PathActing_ActSel_Item = "Prefab/UI/Acting/Acting_ActSel_Item.prefab";
	/// <summary>Path: Boot/UI/Acting/Acting_ModeSel_Item</summary>
	private const string PathActing_ModeSel_Item   = "Prefab/UI/Acting/Acting_ModeSel_Item.prefab";
	/// <summary>Path: Img/Flyer01/Flyer01_{0}.png</summary>
	private const string PathFlyer              = "Img/Flyer01/Flyer01_{0:000}.png";
	/// <summary>DefaultFlyerNumber</summary>
	private const int DefaultFlyerNumber        = 0;
	#endregion
	#region プロパティの取得・設定
	#endregion
	#region メソッド
	#endregion
	#region AppSceneActing
	/// <summary>
	/// 最後に再生された通常演目の取得
	/// </summary>
	public static Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject ContinueObject
	{
		// Returns the user's continue record only when both program_id and lesson_id are set. A
		// missing record, a missing continue_main or either null id gives null, so a non-null
		// result always carries both ids.
		get
		{
			Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject continueObj = SysUser.Instance.u_continue;
			if (continueObj != null)
			{
				if (continueObj.continue_main != null)
				{
					if ((continueObj.continue_main.program_id != null) &&
					    (continueObj.continue_main.lesson_id != null))
						return continueObj.continue_main;
				}
			}
			return null;
		}
	}
	#endregion
	#region フィールド
	/// <summary>ActingMainScript</summary>
	private ActingMain      m_actingMain      = null;
	/// <summary>SubTutorial</summary>
	TutorialSubManager m_subTutorial     = null;
	/// <summary>週交代Tutorial</summary>
	TutorialSubManager m_subTutorialWeek = null;

	/// <summary>現在の program_id</summary>
	private int?            m_program_id = null;
	/// <summary>現在の program_type</summary>
	private ProgramType     m_tabType = ProgramType.Normal;	
	/// <summary>動的にページ番号を保持する</summary>
	private int m_modeSelect_pageNum;
	#endregion
	#region コンストラクタ
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public AppSceneActing()
	{
	}
	#endregion
	#region AppScene 派生メソッド
	/// <summary>
	/// Nothing is prepared at awake; setup happens in the From* entry methods and in Init.
	/// </summary>
	protected override void onAwake()
	{
	}

	/// <summary>
	/// 初期化
	/// </summary>
	/// <param name="screen">通知されたScreenType</param>
	/// <param name="args">引数</param>
	public void FromNext(AppScreen.ScreenType screen,Dictionary<string,object> args)
	{		
		// スタティックヘッダーを通常のチケットに設定する
		StaticMenu.Instance.ChangeTicket(CommonHeaderManager.TicketType.Normal);

		// The tutorial check comes first: at main tutorial id 14 or 15 any args are ignored and
		// program 1 is forced.
		int main_tutorial_id = SysUser.Instance.main_tutorial_id;

		//●チュートリアルフラグが指定された場合はそれを優先する。ここではNextなので強制的に14/15
		if (main_tutorial_id == 14 || main_tutorial_id == 15)
		{
			m_program_id = 1;
		}
		else
		{
			if(args != null)
			{
				// Keys and values are copied into two lists in the same enumeration order, so
				// index i pairs them. Only program_id is read and every other key is ignored.
				List<string> keys   = new List<string>(args.Keys);
				List<object> values = new List<object>(args.Values);
				
				int count = keys.Count;
				for(int i = 0;i < count;++ i)
				{
					switch (keys[i])
					{
					case Key_program_id:
						// The value is unboxed as int, so the caller must store program_id as a
						// boxed int.
						m_program_id = (int)values[i];
						break;
					}
				}

				// チケット選択系の演目ならチケット選択を復元する
				if (StaticMenu.Instance != null)
				{
					// Event and EventCamp programs switch the header ticket to the program's
					// team_type, cast directly to a ticket type. Other program types keep the
					// Normal ticket set at the start of the method.
					Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject programObj = SysMaster.GetProgramObject(m_program_id.Value);
					if (programObj.program_type == (int)ProgramType.Event
					|| programObj.program_type == (int)ProgramType.EventCamp)
					{
						StaticMenu.Instance.ChangeTicket((CommonHeaderManager.TicketType)programObj.team_type);
					}
				}
			}
			else
			{
				//●シナリオからメニューが呼ばれた場合の復帰データ
				m_tabType = getTabType(screen);
			}
		}
	}
	/// <summary>
	/// ジャンプしてきた場合の初期化
	/// </summary>
	/// <param name="screen">通知されたScreenType</param>
	public void FromJump(AppScreen.ScreenType screen)
	{
		// A jump only sets the tab; program id and page keep whatever values they already had.
		m_tabType = getTabType(screen);
	}
	/// <summary>
	/// ScreenType から演目タブＩＤを取得する
	/// </summary>
	/// <param name="screen">通知されたScreenType</param>
	private ProgramType getTabType(AppScreen.ScreenType screen)
	{
		// Any screen other than these three acting screens maps to Normal.
		switch(screen)
		{
		case AppScreen.ScreenType.Acting_Main: 		return ProgramType.Normal;
		case AppScreen.ScreenType.Acting_Week: 		return ProgramType.Week;
		case AppScreen.ScreenType.Acting_Event:		return ProgramType.Event;
		}
		return ProgramType.Normal;
	}
	/// <summary>
	/// レッスンゲーム結果Popからの復帰
	/// </summary>
	/// <param name="i_data">復帰データ</param>
	public void FromBack(int i_data)
	{
		// Splits the value packed by AddBack: 1203 gives program 12 and page 3, and 1200 gives
		// program 12 and page 0. The page must stay below 100, or it spills into the program id.
		m_program_id = i_data / 100;
		m_modeSelect_pageNum = i_data % 100;
	}
	#endregion
	#region IAppScene から派生したメソッド
	/// <summary>
	/// リソースのダウンロード
	/// </summary>
	/// <returns>Corutineで使用するIEnumerator</returns>
	public IEnumerator DownloadResource()
	{
		// チュートリアルパネルの設定
		if (SysUser.Instance.main_tutorial_id == 14)
		{
			// The top-of-acting sub tutorial is prepared only at main tutorial 14; Init checks
			// m_subTutorial for null before using it.
			m_subTutorial = new TutorialSubManager(TutorialSubDef.ScreenType.Main_Tutorial_Acting_TOP, TagName);
			m_subTutorial.DownloadResource();
		}
		// チュートリアルの週パネル設定
		if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Acting_Week))
		{
			// Created when the week sub tutorial is requested; Init and SubTutorialWeekIn use it
			// under this same IsSub condition.
			m_subTutorialWeek = new TutorialSubManager(TutorialSubDef.ScreenType.Acting_Week, TagName);
			m_subTutorialWeek.DownloadResource();
		}

		// ダウンロード開始
		string[] pathsActing = { PathActing, PathActing_ActSel_Item, PathActing_ModeSel_Item, string.Format(PathFlyer, DefaultFlyerNumber) };
		// Queues the main prefab, both list item prefabs and the default flyer. PathFlyer pads the
		// number to three digits, so 0 becomes Flyer01_000.png.
		SysDownload.Download(pathsActing, TagName);
		// Queues one flyer per program the user holds, e.g. program_id 7 gives
		// Img/Flyer01/Flyer01_007.png. All downloads share TagName, so UnloadResource can release
		// them together.
		int num = SysUser.Instance.u_program.Length;
		for(int i = 0;i < num;++ i)
		{
			int id      = SysUser.Instance.u_program[i].program_id;
			string path = string.Format(PathFlyer, id);
			SysDownload.Download(path, TagName);
		}
		//●曲はDL
		MonoSingleton<AppBgmManager>.Instance.MusicDownload();

		// Yields a single frame after the downloads have been started.
		yield return null;
	}

	/// <summary>
	/// リソースの開放
	/// </summary>
	public void UnloadResource()
	{
		// Releases everything registered under TagName, which covers what DownloadResource and
		// Init created, then unloads this screen's string category.
		AppTagManager.ReleaseTags(AppSceneActing.TagName);
		SysString.UnloadCategory(SysString.Category_AppSceneActing);
	}

	/// <summary>
	/// 初期化処理
	/// </summary>
	/// <returns>Corutineで使用するIEnumerator</returns>
	public IEnumerator Init()
	{
		AppUICollider.On();

		// SubTutorial
		if (m_subTutorial != null)
		{
			m_subTutorial.Init();
		}
		// SubTutorialWeek
		if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Acting_Week))
		{
			m_subTutorialWeek.Init();
		}
		// BGM再生
		MonoSingleton<AppBgmManager>.Instance.PlayStart(AppBgmManager.BgmType.Cue11);

		// Categories load one at a time: each LoadCategoryAsync is waited on frame by frame until
		// IsLoaded before the next one starts. The prefab below is therefore built only after all
		// strings are available.
		FixedStringAppCategory.ID[] strArray = SysString.Category_AppSceneActing;
		int length = strArray.Length;

		for(int i = 0; i < length; ++i)
		{
			FixedStringManager.Instance.LoadCategoryAsync(strArray[i]);

			while(!FixedStringManager.Instance.IsLoaded(strArray[i]))
			{
				yield return null;
			}
		}

		// Prefab:Acting
		GameObject gameObj = AppUIManager.CreateInstance(AppSceneActing.PathActing, App.UI.Main, AppSceneActing.TagName);
		// The dialog manager is attached to the new Acting instance only when no such singleton
		// exists yet.
		if (MonoSingleton<ActingDialogManager>.Instance == null)
		{
			gameObj.AddComponent<ActingDialogManager>();
		}
		// ActingMain must sit on the Acting prefab root. OnAwake runs here and OnStart runs later
		// in UpdateStart, so UpdateStart has to follow Init.
		m_actingMain = gameObj.GetComponent<ActingMain>();
		m_actingMain.OnAwake();

		yield return null;
	}
	/// <summary>
	/// 更新終了通知
	/// </summary>
	/// <returns></returns>
	public void UpdateStart()
	{
		// Hands over the state gathered by the entry methods; m_program_id is still null when the
		// screen was entered by FromJump without an earlier value.
		m_actingMain.OnStart(m_program_id,m_tabType,m_modeSelect_pageNum);
	}
	#endregion
	#region 外部呼び出し関数
	/// <summary>
	/// 週交代Tutorialのin
	/// </summary>
	public static void SubTutorialWeekIn()
	{
		if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Acting_Week))
		{
			// Goes through the singleton, so it relies on this scene's Instance having run
			// DownloadResource under the same condition.
			AppSceneActing.Instance.m_subTutorialWeek.In(null);
		}
	}
	/// <summary>
	/// 現在のタブを取得
	/// </summary>
	/// <returns>ProgramTypeDef.ProgramType</returns>
	public static ProgramType GetTabType(int program_id)
	{
		// Converts the master program_type straight to ProgramType, unlike getTabType, which maps
		// screen types.
		var programObj = SysMaster.GetProgramObject(program_id);
		var type = (ProgramType)programObj.program_type;
		return type;
	}
	/// <summary>
	/// 与えられたprogram_idからポップアップの種別を取得する
	/// </summary>
	/// <param name="program_id">演目ＩＤ</param>
	public static PopType GetDigestType(int program_id)
	{
		// MainLesson is the fallback for any program type not listed below.
		var result = PopType.MainLesson;

		var programObj = SysMaster.GetProgramObject(program_id);
		switch ((ProgramType)programObj.program_type)
		{
		case ProgramType.Normal:
		case ProgramType.Week:
			var prog = SysUser.GetProgramPerformanceObjectNormal(program_id);
			// Normal and Week programs show the digest only when the user's performance record has
			// showing_flag 1; a missing record gives MainLesson.
			result = (prog?.showing_flag == 1) ? PopType.Digest : PopType.MainLesson;
			break;
		case ProgramType.Event:
		case ProgramType.EventCamp:
			var eventProg = SysUser.GetEventProgramObject(program_id);
			if (eventProg != null)
			{
				// With an event record, performance_type 2 gives Event, 3 gives Emergency and any
				// other value keeps MainLesson. Without a record, EventLesson is used.
				var performanceObj = SysMaster.GetProgramPerformanceObject(eventProg.program_id, eventProg.performance_id);
				if      (performanceObj.performance_type == 2) result = PopType.Event;
				else if (performanceObj.performance_type == 3) result = PopType.Emergency;
			}
			else
			{
				result = PopType.EventLesson;
			}
			break;
		case ProgramType.Etude:
			var eventEtude = SysUser.GetEventEtudeProgramObject(program_id);
			// An etude program with a user record opens the Etude popup, otherwise EventLesson.
			result = (eventEtude != null) ? PopType.Etude : PopType.EventLesson;
			break;
		}
		return result;
	}
	/// <summary>
	/// アジェンダの program_id から現在ページ番号を取得
	/// </summary>
	/// <returns>現在のページ番号</returns>
	public static int GetPageNum(int program_id)
	{
		// Pages count only visible programs (show_flag 1) of the same type as program_id, in
		// u_program order.
		var programObj = SysMaster.GetProgramObject(program_id);
		var type = programObj.program_type;
		
		var pageNum = 0;
		var programUserArry = SysUser.Instance.u_program;
		var num = programUserArry.Length;
		for(var i = 0;i < num;++ i)
		{
			var programUserObj = programUserArry[i];
			var programObjSub = SysMaster.GetProgramObject(programUserObj.program_id);
			if (programObjSub != null && programObjSub.program_type == type &&
				programObjSub.show_flag == 1)
			{
				// The count is 1-based and includes the match. With u_program holding visible
				// Normal A, a Week B and visible Normal C, asking for C gives 2. If program_id is
				// never reached, the total of matching programs is returned, and 0 if none match.
				++pageNum;
				if(programUserObj.program_id == program_id)
					break;
			}
			else if (programObjSub == null)
			{
				// A user program missing from master data asserts and is not counted.
				App.Assert("ユーザーの演目情報がマスタデータの演目情報に存在しません。【ユーザー情報】→【演目】の演目ＩＤ"  + programUserObj.program_id + "を削除してください");
			}
		}
		return pageNum;
	}
	/// <summary>
	/// 演目を選択
	/// </summary>
	/// <param name="program_id">演目ＩＤ</param>
	/// <param name="action">成功した場合のアクションデリゲート</param>
	public static void RequestSelectProgram(int program_id, Action<int> action) {
		// On a non-OK status the network error dialog opens and action is skipped; on OK, action
		// receives the same program_id.
		SysRequestActing.SelectProgram(program_id
		,	(statusCode) => {
				if (statusCode != Comm.Api.enStatusCode.OK) {
					DialogNetworkError.OpenTop(statusCode);
					return;
				}
				if (action != null) action(program_id);				
			}
		);
	}
	/// <summary>
	/// チュートリアルステートを次に進める
	/// </summary>
	public static void RequestNextTutorial(Action onSuccessRequest) {
		// Asks the server to set the main tutorial id to the current one plus one;
		// onSuccessRequest runs only on OK and may be null.
		SysRequestTutorial.SetMainTutorialID(SysUser.Instance.main_tutorial_id+1,
			(statusCode) => {
				if (statusCode != Comm.Api.enStatusCode.OK) {
					DialogNetworkError.OpenTop(statusCode);
					return;
				}
				if (onSuccessRequest != null) onSuccessRequest();
			}
		);
	}
	/// <summary>
	/// レッスン再開選択
	/// </summary>
	/// <param name="onSuccessRequest">正常時アクション</param>
	public static void RequestResume(Action onSuccessRequest) {
		// Both ids are read through ContinueObject with .Value, so this relies on a continue
		// record with both ids being present.
		int lessonProgramId = ContinueObject.program_id.Value;
		int lessonId        = ContinueObject.lesson_id.Value;

		SysRequestLesson.Resume(lessonProgramId, lessonId
		,	(statusCode) => {
				if (statusCode != Comm.Api.enStatusCode.OK) {
					DialogNetworkError.OpenTop(statusCode);
					return;
				}
				if (onSuccessRequest != null) onSuccessRequest();
			}
		);
	}
	/// <summary>
	/// レッスン破棄
	/// </summary>
	public static void RequestDestruction(Action onSuccessRequest) {
		// On failure the error dialog opens; the callback runs only on OK.
		SysRequestLesson.Destruction((statusCode) => {
			if (statusCode != Comm.Api.enStatusCode.OK) {
				DialogNetworkError.OpenTop(statusCode);
				return;
			}
			if (onSuccessRequest != null) onSuccessRequest();
		});
	}
	/// <summary>
	/// Titleを設定する/演目選択画面用
	/// </summary>
	/// <param name="tabType">通常/週交代/イベント</param>
	public static void SetTitleActSelect(ProgramType tabType)
	{
		// All four ids start at 0. A tab type not handled below leaves them at 0, and
		// setTitleBarText then takes its blank-and-assert branch.
		int titleId = 0;
		int flowText01 = 0;
		int flowText02 = 0;
		int flowText03 = 0;
		switch(tabType)
		{
		case ProgramType.Normal: //通常
			titleId    = 961;	//●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「通常」
			flowText01 = 964; //●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「上演中の演目を選べます」
			flowText02 = 965; //●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「Ｓランクを目指して」
			flowText03 = 966; //●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「様々な役柄に挑戦」
			break;
		case ProgramType.Week:	//週交代
			titleId    = 4356;//●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「週交代」
			flowText01 = 4357;//●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「上演中の週交代演目を選べます」
			flowText02 = 4358;//●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「Ｓランクを目指して」「Twitterでクイズに挑戦」
			flowText03 = 4359;//●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「様々な役柄に挑戦」「贈り物を手に入れよう」
			break;
		case ProgramType.Event://イベント
		// Event, EventCamp and Etude share the same list title texts.
		case ProgramType.EventCamp:
		case ProgramType.Etude:
			titleId    = 3866;//●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「イベント」
			flowText01 = 3867;//●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「期間限定演目が登場！」…(シナリオイベントのみ)。ｲﾍﾞﾝﾄｷｬﾝﾌﾟ・研究ｲﾍﾞﾝﾄは違うコメントになる
			flowText02 = 3868;//●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「こんな時はSPレッスンたちも使ってみよう」…(シナリオイベントのみ)。ｲﾍﾞﾝﾄｷｬﾝﾌﾟ・研究ｲﾍﾞﾝﾄは違うコメントになる
			flowText03 = 3869;//●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「たくさん物語を読んで課題だってクリアしよう」…(シナリオイベントのみ)。ｲﾍﾞﾝﾄｷｬﾝﾌﾟ・研究ｲﾍﾞﾝﾄは違うコメントになる
			break;
		}
		
		setTitleBarText(titleId, flowText01, flowText02, flowText03);
	}
	/// <summary>
	/// Titleを設定する/演目モード選択画面用
	/// </summary>
	/// <param name="program_id">演目Id</param>
	public static void SetTitleModeSelect(int program_id)
	{
		int titleId = 0;
		int flowText01 = 0;
		int flowText02 = 0;
		int flowText03 = 0;

		// 特殊処理
		bool isSpecial = false;

		// The title depends on the program's master type, not on the current tab.
		var programObj = SysMaster.GetProgramObject(program_id);
		switch ((ProgramType)programObj.program_type)
		{
		case ProgramType.Normal:
			titleId    = 962; //●ページ：演目選択画面	タイトル名：「通常演目名」	コメント：「通常演目」
			flowText01 = 967; //●ページ：演目選択画面	タイトル名：「通常演目名」	コメント：「レッスンでユニットを育成」
			flowText02 = 968; //●ページ：演目選択画面	タイトル名：「通常演目名」	コメント：「ＳＳレッスン・ＳＰレッスンに挑戦」
			flowText03 = 969; //●ページ：演目選択画面	タイトル名：「通常演目名」	コメント：「演目に挑戦（通し上演）」
			break;
		case ProgramType.Week:
			titleId    = 4360; //●ページ：演目選択画面	タイトル名：「週交代演目名」	コメント：「週交代」演目
			flowText01 = 4361; //●ページ：演目選択画面	タイトル名：「週交代演目名」	コメント：「レッスンでユニットを育成」
			flowText02 = 4362; //●ページ：演目選択画面	タイトル名：「週交代演目名」	コメント：「Ｓランクを目指して」
			flowText03 = 4363; //●ページ：演目選択画面	タイトル名：「週交代演目名」	コメント：「様々な役柄に挑戦」
			break;
		case ProgramType.Event:
			titleId    = 3882;	//●ページ：演目選択画面	タイトル名：「アクティング」	コメント：「イベント」演目
			flowText01 = 3883; //●ページ：演目選択画面	タイトル名：「アクティング」	コメント：「演目に挑戦」
			flowText02 = 3884; //●ページ：演目選択画面	タイトル名：「アクティング」	コメント：「SPレッスンたちも使ってみよう」
			flowText03 = 3885; //●ページ：演目選択画面	タイトル名：「アクティング」	コメント：「たくさん物語を読んで課題をクリアしよう」
			break;
		case ProgramType.EventCamp:
			// EventCamp builds strings directly: the fourth line formats string 4390 with the
			// event's point name, looked up by event_point_name_id. This uses the string overload,
			// and isSpecial stops the id-based call below.
			var evnetObj = SysMaster.GetEventObject(programObj.program_id);
			var eventPointNameId = evnetObj.event_point_name_id;

			setTitleBarText(
				  SysString.GetActing(3882)	//●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「イベントキャンプ」演目
				, SysString.GetActing(3883) //●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「演目に挑戦」
				, SysString.GetActing(3884) //●ページ：演目選択画面	タイトル名：「アクティング」		コメント：「SPレッスンたちも使ってみよう」
				, string.Format( SysString.GetActing(4390), SysString.GetEventPointName( eventPointNameId ) ));	//●ページ：演目選択画面	コメント：「{0}獲得量UP中！」の{0}は、マスタより取得した獲得ポイント名 

			isSpecial = true;
			break;
		case ProgramType.Etude:
			titleId    = 3882;	//●ページ：演目選択画面	タイトル名：「アクティング」	コメント：「イベント研究」演目
			flowText01 = 5688; //●ページ：演目選択画面	タイトル名：「アクティング」	コメント：「イベント研究」
			flowText02 = 5689; //●ページ：演目選択画面	タイトル名：「アクティング」	コメント：「「たくさん物語を読んで課題をクリアしよう」見出し「イベント研究をクリアしよう」
			flowText03 = 5690; //●ページ：演目選択画面	タイトル名：「アクティング」	コメント：「「たくさん物語を読んで課題をクリアしよう」見出し「シナリオを読んで研究課題をクリアしよう」
			break;
		}

		if(!isSpecial)
		{
			setTitleBarText(titleId, flowText01, flowText02, flowText03);
		}
	}
	/// <summary>
	/// タイトルバーのテキストを設定する
	/// </summary>
	/// <param name="titleId">タイトルＩＤ</param>
	/// <param name="flowText01">流れるテキスト１</param>
	/// <param name="flowText02">流れるテキスト２</param>
	/// <param name="flowText03">流れるテキスト３</param>
	private static void setTitleBarText(int titleId, int flowText01, int flowText02, int flowText03)
	{
		// Title and first flow text must both be positive ids. The second and third may be 0,
		// which passes null for that line. Otherwise all four lines are blanked and an assert
		// fires.
		if( (titleId > 0) && (flowText01 > 0) )
		{
			StaticMenu.Instance.SetTitleBarText(SysString.GetActing(titleId), SysString.GetActing(flowText01),
				(flowText02 != 0) ? SysString.GetActing(flowText02) : null,
				(flowText03 != 0) ? SysString.GetActing(flowText03) : null);
		}
		else
		{
			StaticMenu.Instance.SetTitleBarText(string.Empty, string.Empty, string.Empty, string.Empty);
			App.Assert("演目選択画面でタイトルバーのテキスト設定ができませんでした");
		}
	}
	/// <summary>
	/// タイトルバーのテキストを設定する
	/// </summary>
	/// <param name="title">タイトル</param>
	/// <param name="flowText01">流れるテキスト１</param>
	/// <param name="flowText02">流れるテキスト２</param>
	/// <param name="flowText03">流れるテキスト３</param>
	private static void setTitleBarText(string title, string flowText01, string flowText02=null, string flowText03=null)
	{
			// Passes the strings as given; flowText02 and flowText03 default to null.
			StaticMenu.Instance.SetTitleBarText(title, flowText01,flowText02,flowText03);
	}
	/// <summary>
	/// Hides both the tutorial cursor and the tutorial filter.
	/// </summary>
	public static void OffCursorFilter()
	{
		MonoSingleton<TutorialMainManager>.Instance.OffCursor();
		MonoSingleton<TutorialMainManager>.Instance.OffFilter();
	}
	#endregion

	#region Tutorialのコールバック
	/// <summary>OffCursor</summary>
	public static void StartTutorial15()
	{
		// Shows navigation 11, then StartTutorial16 runs as its completion callback.
		MonoSingleton<TutorialMainManager>.Instance.InNavi(11, StartTutorial16);
	}
	/// <summary>OnCursor</summary>
	public static void StartTutorial16()
	{
		// Scrolling of the program list is turned off before the cursor points at it.
		Instance.m_actingMain.DisableScrollView_ActSelect();
		MonoSingleton<TutorialMainManager>.Instance.InCursor(TutorialMainDef.CursorType.ActingActList);
	}
	/// <summary>OnCursor</summary>
	public static void StartTutorial17()
	{
		// Scrolling of the mode list is turned off before the cursor is placed on the lesson list.
		Instance.m_actingMain.DisableScrollView_ModeSelect();
		MonoSingleton<TutorialMainManager>.Instance.OnCursor(TutorialMainDef.CursorType.ActingLessonList);
	}
	/// <summary>OffCursor</summary>
	public static void StartTutorial24()
	{
		// Navigation uses the current main tutorial id, then chains to StartTutorial25.
		MonoSingleton<TutorialMainManager>.Instance.InNavi(SysUser.Instance.main_tutorial_id, StartTutorial25);
	}
	/// <summary>OnCursor</summary>
	public static void StartTutorial25()
	{
		MonoSingleton<TutorialMainManager>.Instance.OffCursor();
		
		// After the sub tutorial closes, the tutorial id is advanced on the server, and
		// StartTutorial26 runs only on success. m_subTutorial exists only if DownloadResource ran
		// at tutorial 14.
		Instance.m_subTutorial.In(()=> RequestNextTutorial(StartTutorial26));
	}
	/// <summary>OffCursor</summary>
	public static void StartTutorial26()
	{
		// Navigation uses the id advanced in StartTutorial25, then StartTutorial27 places the
		// cursor on the footer.
		MonoSingleton<TutorialMainManager>.Instance.InNavi(SysUser.Instance.main_tutorial_id, StartTutorial27);
	}
	/// <summary>OnCursor</summary>
	public static void StartTutorial27()
	{
		MonoSingleton<TutorialMainManager>.Instance.InCursor(TutorialMainDef.CursorType.FooterArbeit);
	}
	#endregion

	#region 外部遷移
	/// <summary>
	/// レッスンのトップへ
	/// </summary>
	/// <param name="program_id">選択中のprogram_id</param>
	/// <param name="lesson_id">lessonId</param>
	public static void Next_Acting_Lesson_Top(int program_id, int lesson_id)
	{
		// Passes program and lesson ids as boxed ints under the shared key constants.
		var args = new [] {
			new KeyValuePair<string,object>(Key_program_id, program_id),
			new KeyValuePair<string,object>(Key_lesson_id,  lesson_id)
		};
		
		AppSceneManager.Next(AppScreen.ScreenType.Acting_Lesson_Top, args);
	}
	/// <summary>
	/// ダイジェストトップへ
	/// </summary>
	/// <param name="program_id">選択中のprogram_id</param>
	/// <param name="performance_id">performance_id</param>
	public static void Next_Acting_Digest_Top(int program_id, int performance_id)
	{
		var args = new []
		{
			new KeyValuePair<string, object>(Key_program_id, program_id),
			new KeyValuePair<string, object>(Key_performance_id, performance_id)
		};
		AppSceneManager.Next(AppScreen.ScreenType.Acting_Digest_Top, args);
	}
	/// <summary>
	/// 研究ダイジェストトップへ
	/// </summary>
	/// <param name="program_id">選択中のprogram_id</param>
	/// <param name="etude_id">研究Id</param>
	public static void Next_Acting_Etude_Top(int program_id, int etude_id)
	{
		var args = new []
		{
			new KeyValuePair<string, object>(Key_program_id, program_id),
			new KeyValuePair<string, object>(Key_etude_id,   etude_id),
		};
		// Goes to the same screen as Next_Acting_Digest_Top; only the second key differs, etude_id
		// instead of performance_id.
		AppSceneManager.Next(AppScreen.ScreenType.Acting_Digest_Top, args);
	}
	/// <summary>
	/// 企画の上演へ
	/// </summary>
	/// <param name="program_id">選択中のprogram_id</param>
	public static void Next_Acting_Performance_Top(int program_id)
	{
		// The theater id comes from master data for the program, not from the caller.
		var theater = SysMaster.GetProgramTheaterObject_01(program_id);
		int theaterId = theater.theater_id;
		
		KeyValuePair<string, object>[] args = new []{ 
			new KeyValuePair<string, object>(Key_program_id, program_id),
			new KeyValuePair<string, object>(Key_theater_id, theaterId)
		};
		
		AppSceneManager.Next(AppScreen.ScreenType.Acting_Performance_Top, args);
	}
	/// <summary>
	/// レジュームダイアログの閉じた後に呼ばれるメソッド
	/// </summary>
	/// <param name="go">UnityのGameObject</param>
	public static void AfterOutDialog_resume(GameObject go)
	{
		// The dialog GameObject is not used; closing the resume dialog always continues into the
		// lesson game.
		Next_Acting_Lesson_Game();
	}
	/// <summary>
	/// レッスンゲーム
	/// </summary>
	public static void Next_Acting_Lesson_Game()
	{
		// Resumes the continue record's lesson and passes lessonReturnFlag as true alongside its
		// ids.
		KeyValuePair<string, object>[] args = new KeyValuePair<string, object>[]
		{ 
			new KeyValuePair<string, object>(Key_program_id, ContinueObject.program_id.Value),
			new KeyValuePair<string, object>(Key_lesson_id,  ContinueObject.lesson_id.Value),
			new KeyValuePair<string,object>(Key_lessonReturnFlag, true)
		};
		AppSceneManager.Next(AppScreen.ScreenType.Acting_Lesson_Game, args);
	}
	#endregion
	#region 戻りデーター登録
	/// <summary>
	/// ひとつ戻った時に返ってくるデータを追加する
	/// スタティックヘッダーの戻るボタン利用時等
	/// </summary>
	/// <param name="program_id">演目</param>
	public static void AddBack(int program_id)
	{
		if (StaticMenu.Instance != null)
		{
			// Packs the program id times 100 with page 0, so program 12 becomes 1200, which
			// FromBack splits back. Nothing is added when StaticMenu has no instance.
			int backData = (program_id) * 100;
			StaticMenu.Instance.AddBack(backData,AppScreen.ScreenType.Acting_Main);
		}
	}
	#endregion
	/// <summary>
	/// Popup kinds returned by GetDigestType; numbering starts at 1, so 0 matches no member.
	/// </summary>
	public enum PopType
	{
		Digest = 1,	// ダイジェストの中身
		Event,		// イベント
		Emergency,	// 緊急予告
		MainLesson,	// 通常演目のレッスン内容
		EventLesson,// イベント演目のレッスン内容
		Etude,		// 研究
	}
}
