/*
 * Turns a scene kind into a live scene component. AddCompomentScene attaches the AppScene*
 * MonoBehaviour that matches a SceneType value to a caller-supplied GameObject, renames the
 * object, and returns the component as IAppScene. The enum gives each scene a fixed integer value,
 * so a cast from a stored number resolves to the same member. Values that have no case fall
 * through to a fatal log and a null result: None, Debug, ScoutResult and any unnamed integer.
 */
using UnityEngine;

/// <summary>
/// シーン階層の型
/// </summary>
public static class AppSceneType
{
	/// <summary>
	/// シーンの種類
	/// </summary>
	public enum SceneType
	{
		/// <summary>
		/// なし
		/// </summary>
		None = 0,
		/// <summary>
		/// デバッグ画面
		/// </summary>
		Debug = 1,
		/// <summary>
		/// トップ簡易ローディング
		/// </summary>
		DownloadShortTop = 2,
		/// <summary>
		/// 待機中の簡易ローディング
		/// </summary>
		DownloadShortWait = 3,
		/// <summary>
		/// 通常ローディング
		/// </summary>
		DownloadLong = 4,
		/// <summary>
		/// トップ
		/// </summary>
		Title = 5,
		/// <summary>
		/// ローディング（ムービー再生時のみ）
		/// </summary>
		DownloadMovie = 6,
		/// <summary>
		/// ムービー再生時のトップ
		/// </summary>
		Movie = 7,
		/// <summary>
		/// ストーリー
		/// </summary>
		Story = 8,
		/// <summary>
		/// ストーリー選択
		/// </summary>
		StoryMain = 9,
		/// <summary>
		/// スタッフロール
		/// </summary>
		StaffRoll = 10,
		/// <summary>
		/// ライブ
		/// </summary>
		Performance = 11,
		/// <summary>
		/// ライブ（メンバー選択ダウンロード）
		/// </summary>
		PerformanceUnitSel = 12,
		/// <summary>
		/// 記録
		/// </summary>
		Digest = 13,
		/// <summary>
		/// 記録日付選択
		/// </summary>
		DigestMain = 14,
		/// <summary>
		/// フレンド（ホーム）
		/// </summary>
		Friend = 15,
		/// <summary>
		/// スカウト
		/// </summary>
		Scout = 16,
		/// <summary>
		/// スカウト選択
		/// </summary>
		ScoutMain = 17,
		/// <summary>
		/// スカウト結果報告
		/// </summary>
		ScoutResult = 18,
		/// <summary>
		/// マイページ
		/// </summary>
		Mypage = 19,
		/// <summary>
		/// プレゼント箱
		/// </summary>
		Present = 20,
		/// <summary>
		/// レッスン
		/// </summary>
		Lesson = 21,
		/// <summary>
		/// レッスン用メンバー選択
		/// </summary>
		LessonUnitSel = 22,
		/// <summary>
		/// アルバイトのトップ（街に下りる）
		/// </summary>
		Arbeit = 23,
		/// <summary>
		/// アルバイトのメンバー選択
		/// </summary>
		ArbeitUnitSel = 24,
		/// <summary>
		/// ドラマ
		/// </summary>
		Acting = 25,
		/// <summary>
		/// メンバー
		/// </summary>
		Member = 26,
		/// <summary>
		/// お店
		/// </summary>
		Shop = 27,
		/// <summary>
		/// ログインボーナス
		/// </summary>
		LoginBonus = 28,
		/// <summary>
		/// メニュー
		/// </summary>
		Menu = 29,
		/// <summary>
		/// Item List
		/// </summary>
		MenuItemList = 30,
		/// <summary>
		/// Illustration Album
		/// </summary>
		MenuIllustAlbum = 31,
		/// <summary>
		/// Album
		/// </summary>
		MenuAlbum = 32,
		/// <summary>
		/// Profile Edit
		/// </summary>
		MenuProfile = 33,
		/// <summary>
		/// Title List
		/// </summary>
		MenuTitleList = 34,
		/// <summary>
		/// Jukebox
		/// </summary>
		MenuJukebox = 35,
		/// <summary>
		/// 絆
		/// </summary>
		MemberConnectCard = 36,
		/// <summary>
		/// 絆
		/// </summary>
		MemberStaging = 37,
		/// <summary>
		/// 引き継ぎ設定
		/// </summary>
		MenuHandover = 38,
		/// <summary>
		/// Rookie challenge
		/// </summary>
		ChallengeRookie = 39,
		/// <summary>
		/// Challenge
		/// </summary>
		Challenge = 40,
		/// <summary>
		/// Event
		/// </summary>
		EventPage = 41,
		/// <summary>
		/// Event Ranking
		/// </summary>
		EventRanking = 42,
		/// <summary>
		/// Event Gacha
		/// </summary>
		EventGacha = 43,
		/// <summary>
		/// Etude
		/// </summary>
		EtudeMain = 44,
		/// <summary>
		/// Exchange
		/// </summary>
		MenuExchange = 45
	}
	/// <summary>指定のゲームオブジェクトにシーン階層のコンポーネントを付与して返す</summary>
	public static IAppScene AddCompomentScene(GameObject go, SceneType type)
	{
		// The variable starts as a typed null, so any type that no case handles returns null.
		// Written with `as`, var still infers IAppScene.
		var scene = null as IAppScene;
		// Each case adds exactly one component and sets one object name. The name usually matches
		// the enum member but not always, so code that searches for objects by name cannot rely on
		// it.
		switch (type)
		{
		// The three download kinds each get their own component class and a name equal to the enum
		// member.
		case SceneType.DownloadShortTop:
			scene = go.AddComponent<AppSceneDownloadShortTop>();
			go.name = "DownloadShortTop";
			break;
		case SceneType.DownloadShortWait:
			scene = go.AddComponent<AppSceneDownloadShortWait>();
			go.name = "DownloadShortWait";
			break;
		case SceneType.DownloadLong:
			scene = go.AddComponent<AppSceneDownloadLong>();
			go.name = "DownloadLong";
			break;
		case SceneType.Title:
			scene = go.AddComponent<AppSceneTitle>();
			go.name = "Title";
			break;
		case SceneType.DownloadMovie:
			scene = go.AddComponent<AppSceneDownloadMovie>();
			go.name = "DownloadMovie";
			break;
		case SceneType.Movie:
			scene = go.AddComponent<AppSceneMovie>();
			go.name = "Movie";
			break;
		case SceneType.Story:
			scene = go.AddComponent<AppSceneStory>();
			go.name = "Story";
			break;
		// StoryMain reuses the name "Story". An object built for it cannot be told apart by name
		// from one built for SceneType.Story.
		case SceneType.StoryMain:
			scene = go.AddComponent<AppSceneStoryMain>();
			go.name = "Story";
			break;
		case SceneType.StaffRoll:
			scene = go.AddComponent<AppSceneStaffRoll>();
			go.name = "StaffRoll";
			break;
		case SceneType.Performance:
			scene = go.AddComponent<AppScenePerformance>();
			go.name = "Performance";
			break;
		case SceneType.PerformanceUnitSel:
			scene = go.AddComponent<AppScenePerformanceUnitSel>();
			go.name = "PerformanceUnitSel";
			break;
		case SceneType.Digest:
			scene = go.AddComponent<AppSceneDigest>();
			go.name = "Digest";
			break;
		case SceneType.DigestMain:
			scene = go.AddComponent<AppSceneDigestMain>();
			go.name = "DigestMain";
			break;
		// From this case to the end, the name is set before AddComponent; the cases above set it
		// after. If the object is active, Unity runs the new component's Awake inside
		// AddComponent. Awake therefore sees the new name in these cases and the previous name in
		// the earlier ones.
		case SceneType.Scout:
			go.name = "Scout";
			scene = go.AddComponent<AppSceneScout>();
			break;
		// ScoutMain is named "Scout", the same as SceneType.Scout, in the same way that StoryMain
		// shares "Story".
		case SceneType.ScoutMain:
			go.name = "Scout";
			scene = go.AddComponent<AppSceneScoutMain>();
			break;
		case SceneType.Mypage:
			go.name = "Mypage";
			scene = go.AddComponent<AppSceneMypage>();
			break;
		case SceneType.Present:
			go.name = "Present";
			scene = go.AddComponent<AppScenePresent>();
			break;
		case SceneType.Lesson:
			go.name = "Lesson";
			scene = go.AddComponent<AppSceneLesson>();
			break;
		case SceneType.LessonUnitSel:
			go.name = "LessonUnitSel";
			scene = go.AddComponent<AppSceneLessonUnitSel>();
			break;
		case SceneType.Arbeit:
			go.name = "Arbeit";
			scene = go.AddComponent<AppSceneArbeit>();
			break;
		case SceneType.ArbeitUnitSel:
			go.name = "ArbeitUnitSel";
			scene = go.AddComponent<AppSceneArbeitUnitSel>();
			break;
		case SceneType.Acting:
			go.name = "Acting";
			scene = go.AddComponent<AppSceneActing>();
			break;
		case SceneType.Member:
			go.name = "Member";
			scene = go.AddComponent<AppSceneMember>();
			break;
		case SceneType.Shop:
			go.name = "Shop";
			scene = go.AddComponent<AppSceneShop>();
			break;
		case SceneType.LoginBonus:
			go.name = "LoginBonus";
			scene = go.AddComponent<AppSceneLoginBonus>();
			break;
		case SceneType.Friend:
			go.name = "Friend";
			scene = go.AddComponent<AppSceneFriend>();
			break;
		case SceneType.Menu:
			go.name = "Menu";
			scene = go.AddComponent<AppSceneMenu>();
			break;
		case SceneType.MenuItemList:
			go.name = "MenuItemList";
			scene = go.AddComponent<AppSceneMenuItemList>();
			break;
		case SceneType.MenuIllustAlbum:
			go.name = "MenuIllustAlbum";
			scene = go.AddComponent<AppSceneMenuIllustAlbum>();
			break;
		case SceneType.MenuAlbum:
			go.name = "MenuAlbum";
			scene = go.AddComponent<AppSceneMenuAlbum>();
			break;
		case SceneType.MenuProfile:
			go.name = "MenuProfile";
			scene = go.AddComponent<AppSceneMenuProfile>();
			break;
		case SceneType.MenuTitleList:
			go.name = "MenuTitleList";
			scene = go.AddComponent<AppSceneMenuTitleList>();
			break;
		case SceneType.MenuJukebox:
			go.name = "MenuJukebox";
			scene = go.AddComponent<AppSceneMenuJukebox>();
			break;
		case SceneType.MemberConnectCard:
			go.name = "MemberConnectCard";
			scene = go.AddComponent<AppSceneMemberConnectCard>();
			break;
		case SceneType.MemberStaging:
			go.name = "MemberStaging";
			scene = go.AddComponent<AppSceneMemberStaging>();
			break;
		// The component class drops the "Menu" prefix here (AppSceneHandover). MenuExchange
		// further down does the same with AppSceneExchange.
		case SceneType.MenuHandover:
			go.name = "MenuHandover";
			scene = go.AddComponent<AppSceneHandover>();
			break;
		case SceneType.ChallengeRookie:
			go.name = "ChallengeRookie";
			scene = go.AddComponent<AppSceneChallengeRookie>();
			break;
		case SceneType.Challenge:
			go.name = "Challenge";
			scene = go.AddComponent<AppSceneChallenge>();
			break;
		case SceneType.EventPage:
			go.name = "EventPage";
			scene = go.AddComponent<AppSceneEventPage>();
			break;
		case SceneType.EventRanking:
			go.name = "EventRanking";
			scene = go.AddComponent<AppSceneEventRanking>();
			break;
		case SceneType.EventGacha:
			go.name = "EventGacha";
			scene = go.AddComponent<AppSceneEventGacha>();
			break;
		case SceneType.EtudeMain:
			go.name = "EtudeMain";
			scene = go.AddComponent<AppSceneEtudeMain>();
			break;
		case SceneType.MenuExchange:
			go.name = "MenuExchange";
			scene = go.AddComponent<AppSceneExchange>();
			break;
		// Reached by None (0), Debug (1), ScoutResult (18) and any integer cast to SceneType that
		// is not a declared member. In each of these, no component is added and the object keeps
		// its old name.
		default:
			{
				// The current screen is read only to add context to the log message. It does not
				// affect what the method returns.
				var screen = AppSceneManager.CurrentScreen;
				// Enum.GetName returns null when the value has no named member in
				// AppScreen.ScreenType. String concatenation prints that null as empty text, so
				// the message is still built.
				var screenName = System.Enum.GetName(typeof(AppScreen.ScreenType), screen);
				// Concatenating the enum prints the member name for declared values, for example
				// "Debug". For an unnamed value it prints the bare number, so (SceneType)99 logs
				// "99".
				App.LogFatal("AddCompomentScene Type: " + type + " / AppSceneManager.CurrentScreen = " + screenName);
			}
			// Execution continues after the fatal log, leaving scene null for the return below.
			break;
		}
		// For every unmatched type this is null, so callers must check the result before using it
		// as an IAppScene.
		return scene;
	}
}
