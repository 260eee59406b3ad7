/*
 * Maps the program's screens between packed ulong screen IDs and the ScreenType enum, and derives
 * each screen's AreaType, HeaderType and AppSceneType scene. The low ten bits of a screen ID hold
 * its area ID: GetArea(ulong) masks with 0x3FF and searches AreaIds, while GetScreen searches
 * ScreenIds for an exact match. AreaIds, ScreenIds and SceneHeaders run parallel to the enums, so
 * each member's integer value is its index and the tables must follow the enums' order.
 * GetArea(ScreenType), GetHeader(ulong) and GetScene chain through these lookups. Each method
 * first checks its XLua DelegateBridge field and, when it is set, returns the bridge's result
 * instead.
 */
using System;
using System.Collections.ObjectModel;
using XLua;
public static class AppScreen
{
	// 画面範囲ID
	public const ulong AreaId_None = 0x01UL;
	/// <summary>
	/// Area IDs run from 0x01 to 0x0D, each one more than the value of its AreaType member, and all
	/// fit in the low ten bits that GetArea keeps from a screen ID.
	/// </summary>
	public const ulong AreaId_Free = 0x02UL;
	public const ulong AreaId_DownloadShort = 0x03UL;
	public const ulong AreaId_DownloadLong = 0x04UL;
	public const ulong AreaId_Title = 0x05UL;
	public const ulong AreaId_Mypage = 0x06UL;
	public const ulong AreaId_Story = 0x07UL;
	public const ulong AreaId_Acting = 0x08UL;
	public const ulong AreaId_Member = 0x09UL;
	public const ulong AreaId_Scout = 0x0AUL;
	public const ulong AreaId_Friend = 0x0BUL;
	public const ulong AreaId_Arbeit = 0x0CUL;
	public const ulong AreaId_Menu = 0x0DUL;

	// 画面ID
	public const ulong ScreenId_None_Top = 0x401UL;
	/// <summary>
	/// None_Top (0x401) and None_Debug (0x801) both carry area 0x01 in their low ten bits; only the
	/// bits above those tell the two screens apart.
	/// </summary>
	public const ulong ScreenId_None_Debug = 0x801UL;
	/// <summary>
	/// Free and DownloadLong have no bits above the low ten, so their screen IDs equal their area
	/// IDs (0x02 and 0x04), and no other screen ID here masks to either value.
	/// </summary>
	public const ulong ScreenId_Free = 0x02UL;
	/// <summary>
	/// The other screen IDs put the area ID in the low ten bits and a screen-specific value above
	/// them: 0x403 is 0x400 plus area 0x03, and 0x803 is 0x800 plus the same area, so both resolve
	/// to DownloadShort.
	/// </summary>
	public const ulong ScreenId_DownloadShort_Top = 0x403UL;
	public const ulong ScreenId_DownloadShort_Wait = 0x803UL;
	public const ulong ScreenId_DownloadLong = 0x04UL;
	public const ulong ScreenId_Title_Top = 0x405UL;
	/// <summary>
	/// Worked example: 0x2C05 &amp; 0x3FF gives 0x005, the Title area; the 0x2C00 part only
	/// separates this screen from Title_Top's 0x400.
	/// </summary>
	public const ulong ScreenId_Title_Migration = 0x2C05UL;
	public const ulong ScreenId_Title_CacheClear = 0x3005UL;
	public const ulong ScreenId_Title_Twitter = 0x3405UL;
	public const ulong ScreenId_Title_Support = 0x3805UL;
	/// <summary>
	/// Higher bits are used too: 0x103C05 and 0xB03C05 both end in 0x3C05 and both mask to 0x05, so
	/// each still counts as a Title screen.
	/// </summary>
	public const ulong ScreenId_Title_Movie_Top = 0x103C05UL;
	public const ulong ScreenId_Title_Movie_Game = 0xB03C05UL;
	public const ulong ScreenId_Title_LoginBonus = 0x5405UL;
	public const ulong ScreenId_Mypage_Top = 0x406UL;
	public const ulong ScreenId_Mypage_Friend_List = 0x102C06UL;
	public const ulong ScreenId_Mypage_Friend_Search = 0x202C06UL;
	public const ulong ScreenId_Mypage_Friend_Request = 0x302C06UL;
	public const ulong ScreenId_Mypage_Friend_Approval = 0x402C06UL;
	public const ulong ScreenId_Mypage_Friend_Chat = 0x502C06UL;
	public const ulong ScreenId_Mypage_Mission_Daily = 0x105406UL;
	public const ulong ScreenId_Mypage_Mission_Weekly = 0x205406UL;
	public const ulong ScreenId_Mypage_Mission_Event = 0x305406UL;
	public const ulong ScreenId_Mypage_Mission_Rookie = 0x405406UL;
	public const ulong ScreenId_Mypage_Pressent_List = 0x107C06UL;
	public const ulong ScreenId_Mypage_Pressent_History = 0x207C06UL;
	public const ulong ScreenId_Mypage_EventTop = 0xA406UL;
	public const ulong ScreenId_Mypage_EventRanking = 0xCC06UL;
	public const ulong ScreenId_Mypage_EventGacha = 0xF406UL;
	public const ulong ScreenId_Story_Main_Top = 0x100407UL;
	public const ulong ScreenId_Story_Main_Story = 0x200407UL;
	public const ulong ScreenId_Story_BackStage_Top = 0x100807UL;
	public const ulong ScreenId_Story_BackStage_Story = 0x200807UL;
	public const ulong ScreenId_Story_Mini_Top = 0x100C07UL;
	public const ulong ScreenId_Story_Mini_Story = 0x200C07UL;
	public const ulong ScreenId_Story_CrossBackStage = 0x1007UL;
	public const ulong ScreenId_Story_Event_Top = 0x101407UL;
	public const ulong ScreenId_Story_Event_Story = 0x201407UL;
	public const ulong ScreenId_Story_Game = 0x2C07UL;
	public const ulong ScreenId_Story_Movie_Top = 0x105407UL;
	public const ulong ScreenId_Story_Movie_Game = 0xB05407UL;
	public const ulong ScreenId_Story_Staffroll = 0x7C07UL;
	public const ulong ScreenId_Acting_Main = 0x408UL;
	public const ulong ScreenId_Acting_Week = 0x808UL;
	public const ulong ScreenId_Acting_Event = 0xC08UL;
	public const ulong ScreenId_Acting_Digest_Top = 0x102C08UL;
	public const ulong ScreenId_Acting_Digest_Game = 0xB02C08UL;
	public const ulong ScreenId_Acting_Etude_Game = 0x103008UL;
	public const ulong ScreenId_Acting_Lesson_Top = 0x105408UL;
	public const ulong ScreenId_Acting_Lesson_Game = 0xB05408UL;
	public const ulong ScreenId_Acting_Lesson_Story = 0x1505408UL;
	public const ulong ScreenId_Acting_Performance_Top = 0x107C08UL;
	public const ulong ScreenId_Acting_Performance_Game = 0xB07C08UL;
	public const ulong ScreenId_Member_Top = 0x409UL;
	public const ulong ScreenId_Member_Unit_Lesson = 0x102C09UL;
	public const ulong ScreenId_Member_Unit_Digest = 0xB02C09UL;
	public const ulong ScreenId_Member_Unit_Battle = 0x1502C09UL;
	public const ulong ScreenId_Member_Unit_Fan = 0x1F02C09UL;
	public const ulong ScreenId_Member_Practice = 0x5409UL;
	public const ulong ScreenId_Member_Evolution = 0x7C09UL;
	public const ulong ScreenId_Member_Training = 0xA409UL;
	public const ulong ScreenId_Member_Leave = 0xCC09UL;
	public const ulong ScreenId_Member_MemberList = 0xF409UL;
	public const ulong ScreenId_Member_Viewer = 0x11C09UL;
	public const ulong ScreenId_Member_Game = 0x14409UL;
	public const ulong ScreenId_Scout_StartDash = 0x40AUL;
	public const ulong ScreenId_Scout_Premium = 0x80AUL;
	public const ulong ScreenId_Scout_Event = 0xC0AUL;
	public const ulong ScreenId_Scout_Friend = 0x100AUL;
	public const ulong ScreenId_Scout_Game = 0x2C0AUL;
	public const ulong ScreenId_Arbeit_Top = 0x40CUL;
	public const ulong ScreenId_Arbeit_Game = 0x2C0CUL;
	public const ulong ScreenId_Menu_Top = 0x40DUL;
	public const ulong ScreenId_Menu_Shop_Top = 0x102C0DUL;
	public const ulong ScreenId_Menu_Shop_Buy = 0x202C0DUL;
	public const ulong ScreenId_Menu_Shop_RecoveryLP = 0x302C0DUL;
	public const ulong ScreenId_Menu_Shop_RecoverySP = 0x402C0DUL;
	public const ulong ScreenId_Menu_Shop_Limit = 0x502C0DUL;
	/// <summary>
	/// This is the widest ID in the table but it still fits in a ulong; 0x40B02C0D &amp; 0x3FF is
	/// 0x00D, so it resolves to the Menu area like every ID in this Menu block.
	/// </summary>
	public const ulong ScreenId_Menu_Shop_Payment_Get = 0x40B02C0DUL;
	public const ulong ScreenId_Menu_Shop_Payment_Use = 0x80B02C0DUL;
	public const ulong ScreenId_Menu_Profile_User = 0x10540DUL;
	public const ulong ScreenId_Menu_Profile_State = 0x20540DUL;
	public const ulong ScreenId_Menu_Item_Consume = 0x107C0DUL;
	public const ulong ScreenId_Menu_Item_Training = 0x207C0DUL;
	public const ulong ScreenId_Menu_Item_Other = 0x307C0DUL;
	public const ulong ScreenId_Menu_Degree = 0xA40DUL;
	public const ulong ScreenId_Menu_MemberAlbum = 0xCC0DUL;
	public const ulong ScreenId_Menu_IllustAlbum = 0xF40DUL;
	public const ulong ScreenId_Menu_Jukebox = 0x11C0DUL;
	public const ulong ScreenId_Menu_Support_Top = 0x11440DUL;
	public const ulong ScreenId_Menu_Support_ReadMe = 0x21440DUL;
	public const ulong ScreenId_Menu_Support_Policy = 0x31440DUL;
	public const ulong ScreenId_Menu_Support_Demand = 0x41440DUL;
	public const ulong ScreenId_Menu_Support_Contact = 0x51440DUL;
	public const ulong ScreenId_Menu_Option_Sound = 0x116C0DUL;
	public const ulong ScreenId_Menu_Option_Environment = 0xB16C0DUL;
	public const ulong ScreenId_Menu_Option_Other = 0x1516C0DUL;
	public const ulong ScreenId_Menu_Help = 0x1940DUL;
	public const ulong ScreenId_Menu_Migration_Backup = 0x11BC0DUL;
	public const ulong ScreenId_Menu_Migration_Code = 0x21BC0DUL;
	public const ulong ScreenId_Menu_CacheClear = 0x1E40DUL;
	public const ulong ScreenId_Menu_Title = 0x20C0DUL;
	public const ulong ScreenId_Menu_Movie_Top = 0x12340DUL;
	public const ulong ScreenId_Menu_Movie_Game = 0xB2340DUL;
	public const ulong ScreenId_Menu_Exchange = 0x25C0DUL;

	/// <summary>
	/// XLua hotfix bridges, one per method overload; the 0 and 1 suffixes separate the two GetArea
	/// and two GetHeader overloads. This class never assigns them, and a non-null one makes its
	/// method return the bridge's result without running the table lookups.
	/// </summary>
	private static DelegateBridge __Hotfix0_GetScreen;
	private static DelegateBridge __Hotfix0_GetArea;
	private static DelegateBridge __Hotfix1_GetArea;
	private static DelegateBridge __Hotfix0_GetHeader;
	private static DelegateBridge __Hotfix1_GetHeader;
	private static DelegateBridge __Hotfix0_GetScene;

	//! 画面範囲ID
	public enum AreaType
	{
		/// <summary>
		/// Each member's value (None = 0 through Menu = 12) is its index in AreaIds. GetArea casts
		/// a found index straight to this enum, so reordering members without reordering AreaIds
		/// would give wrong areas for every lookup.
		/// </summary>
		None,
		Free,
		DownloadShort,
		DownloadLong,
		Title,
		Mypage,
		Story,
		Acting,
		Member,
		Scout,
		Friend,
		Arbeit,
		Menu,
	}

	//! 画面ID
	public enum ScreenType
	{
		// Topシーン
		None_Top,
		// デバッグ
		None_Debug,
		// フリー
		Free,
		// ダウンロード(短い方)
		DownloadShort_Top,
		/// <summary>
		/// Like AreaType, each member's value is its index into ScreenIds and SceneHeaders:
		/// DownloadShort_Top (3) pairs with 0x403 and DownloadShort_Wait (4) with 0x803.
		/// </summary>
		DownloadShort_Wait,
		// ダウンロード(長い方)
		DownloadLong,
		// タイトル
		Title_Top,
		// タイトル(引継)
		Title_Migration,
		// タイトル(キャッシュ削除)
		Title_CacheClear,
		// タイトル(Twitter連携)
		Title_Twitter,
		// タイトル(サポート)
		Title_Support,
		// タイトル(ムービー)
		Title_Movie_Top,
		// タイトル(ムービー)
		Title_Movie_Game,
		// タイトル(ログインボーナス)
		Title_LoginBonus,
		// マイページ
		Mypage_Top,
		// マイページ(フレンド)
		Mypage_Friend_List,
		/// <summary>
		/// These friend screens have IDs ending in 0x06, so they fall in the Mypage area; GetScene
		/// gives them SceneType.Friend, not anything tied to AreaType.Friend.
		/// </summary>
		Mypage_Friend_Search,
		Mypage_Friend_Request,
		Mypage_Friend_Approval,
		Mypage_Friend_Chat,
		// マイページ(ミッション)
		Mypage_Mission_Daily,
		Mypage_Mission_Weekly,
		Mypage_Mission_Event,
		Mypage_Mission_Rookie,
		// マイページ(プレゼント)
		Mypage_Pressent_List,
		Mypage_Pressent_History,
		// マイページ(イベント)
		Mypage_EventTop,
		Mypage_EventRanking,
		Mypage_EventGacha,
		// ストーリー(メイン)
		Story_Main_Top,
		Story_Main_Story,
		// ストーリー(バックステージ)
		Story_BackStage_Top,
		Story_BackStage_Story,
		// ストーリー(ミニ)
		Story_Mini_Top,
		Story_Mini_Story,
		// ストーリー(共演)
		Story_CrossBackStage,
		// ストーリー(コミュ)
		Story_Event_Top,
		Story_Event_Story,
		/// <summary>
		/// GetScene sends Story_Game to StoryMain, the same scene it picks for Acting_Lesson_Story
		/// in the Acting area.
		/// </summary>
		Story_Game,
		// ストーリー(ムービー)
		Story_Movie_Top,
		Story_Movie_Game,
		// ストーリー(エンディングスタッフロール)
		Story_Staffroll,
		// アクティング
		Acting_Main,
		// アクティング(週間)
		Acting_Week,
		Acting_Event,
		// アクティング(ダイジェスト)
		Acting_Digest_Top,
		Acting_Digest_Game,
		/// <summary>
		/// Acting_Etude_Game sits next to the digest screens, but GetScene gives it EtudeMain and
		/// its SceneHeaders entry is None.
		/// </summary>
		Acting_Etude_Game,
		// アクティング(レッスン)
		Acting_Lesson_Top,
		Acting_Lesson_Game,
		Acting_Lesson_Story,
		// アクティング(バトル)
		Acting_Performance_Top,
		Acting_Performance_Game,
		// メンバー
		Member_Top,
		// メンバー(ユニットレッスン)
		Member_Unit_Lesson,
		// メンバー(ユニットダイジェスト)
		Member_Unit_Digest,
		// メンバー(ライブ)
		Member_Unit_Battle,
		// メンバー(ファン数増減)
		Member_Unit_Fan,
		// メンバー(強化:レッスン)
		Member_Practice,
		// メンバー(強化:育成)
		Member_Evolution,
		// メンバー(強化:練習)
		Member_Training,
		// メンバー(離脱意志)
		Member_Leave,
		// メンバー(メンバー一覧)
		Member_MemberList,
		// メンバー(ビューワ)
		Member_Viewer,
		// メンバー(演出)
		Member_Game,
		// スカウト
		Scout_StartDash,
		// スカウト(チケットスカウト)
		Scout_Premium,
		// スカウト(イベントスカウト)
		Scout_Event,
		// スカウト(フレンドスカウト)
		Scout_Friend,
		// スカウト(演出)
		Scout_Game,
		// アルバイト
		Arbeit_Top,
		// アルバイト(演出)
		Arbeit_Game,
		// メニュー
		Menu_Top,
		// メニュー(ショップ)
		Menu_Shop_Top,
		// メニュー(ジュエル購入)
		Menu_Shop_Buy,
		// メニュー(LP回復アイテム使用)
		Menu_Shop_RecoveryLP,
		// メニュー(SP回復アイテム使用)
		Menu_Shop_RecoverySP,
		// メニュー(期間限定)
		Menu_Shop_Limit,
		// メニュー(電子決済 : 課金)
		Menu_Shop_Payment_Get,
		// メニュー(電子決済 : 課金で消費)
		Menu_Shop_Payment_Use,
		// メニュー(プロフィール)
		Menu_Profile_User,
		// メニュー(閲覧数)
		Menu_Profile_State,
		// メニュー(アイテム一覧)
		Menu_Item_Consume,
		// メニュー(アイテム一覧:トレーニング・ブースト)
		Menu_Item_Training,
		// メニュー(アイテム一覧:その他)
		Menu_Item_Other,
		// メニュー(称号)
		Menu_Degree,
		// メニュー(メンバーアルバム)
		Menu_MemberAlbum,
		// メニュー(イラストアルバム)
		Menu_IllustAlbum,
		// メニュー(ジュークボックス)
		Menu_Jukebox,
		// メニュー(サポート)
		Menu_Support_Top,
		// メニュー(お知らせ)
		Menu_Support_ReadMe,
		// メニュー(利用規約)
		Menu_Support_Policy,
		// メニュー(お問い合わせ)
		Menu_Support_Demand,
		// メニュー(連絡先)
		Menu_Support_Contact,
		// メニュー(サウンド設定)
		Menu_Option_Sound,
		// メニュー(表示設定)
		Menu_Option_Environment,
		// メニュー(その他)
		Menu_Option_Other,
		// メニュー(ヘルプ)
		Menu_Help,
		// メニュー( 引継ぎ-予約 )
		Menu_Migration_Backup,
		// メニュー( 引継ぎ-認証コード発行 )
		Menu_Migration_Code,
		// メニュー(キャッシュクリア)
		Menu_CacheClear,
		/// <summary>
		/// Menu_Title and Menu_Degree both resolve to SceneType.MenuTitleList in GetScene;
		/// Menu_Title's header entry is Footer.
		/// </summary>
		Menu_Title,
		// メニュー(ムービー)
		Menu_Movie_Top,
		// メニュー(ムービー)
		Menu_Movie_Game,
		/// <summary>
		/// Menu_Exchange is the last member with entries in ScreenIds and SceneHeaders; 0x25C0D
		/// &amp; 0x3FF = 0x0D gives area Menu, and it maps to scene MenuExchange and header Coin.
		/// </summary>
		Menu_Exchange,
		// ミックスパート
		MixPhasePlay,
		MixScoreRanking_Guest,
		// ソロパート
		SoloPhasePlay,
		SoloScoreRanking_Guest,
		// レッスン
		Lesson_Top,
		Lesson_Result,
	}

	//! ヘッダ種別
	public enum HeaderType
	{
		/// <summary>
		/// SceneHeaders holds one of these values per screen. None is the entry for every screen in
		/// the None, Free, download and Title areas and for every screen whose name ends in Game.
		/// </summary>
		None,
		
		/// <summary>
		/// Only Mypage_Top and Mypage_EventTop use this header.
		/// </summary>
		Mypage,
		/// <summary>
		/// Footer is the entry for the friend, mission, present and event sub-screens, the story
		/// lists, the Member sub-screens, the Scout and Arbeit tops, and some Menu screens.
		/// </summary>
		Footer,
		
		/// <summary>
		/// Used only by Acting_Main, Acting_Week and Acting_Event.
		/// </summary>
		Ticket_Tension,
		
		/// <summary>
		/// Jewel covers Acting_Digest_Top and most Menu screens, including Menu_Top and every Shop,
		/// Profile, Item, Support and Option screen.
		/// </summary>
		Jewel,
		/// <summary>
		/// Used only by Acting_Lesson_Top.
		/// </summary>
		Jewel_Tension,

		/// <summary>
		/// Used only by Member_Top and Menu_Exchange.
		/// </summary>
		Coin,
	}

	//! 画面範囲IDテーブル
	public static readonly ReadOnlyCollection<ulong> AreaIds = Array.AsReadOnly(new ulong[] {
		AppScreen.AreaId_None,
		AppScreen.AreaId_Free,
		AppScreen.AreaId_DownloadShort,
		AppScreen.AreaId_DownloadLong,
		AppScreen.AreaId_Title,
		AppScreen.AreaId_Mypage,
		AppScreen.AreaId_Story,
		AppScreen.AreaId_Acting,
		AppScreen.AreaId_Member,
		AppScreen.AreaId_Scout,
		AppScreen.AreaId_Friend,
		AppScreen.AreaId_Arbeit,
		AppScreen.AreaId_Menu,
	});

	//! 画面IDテーブル
	public static readonly ReadOnlyCollection<ulong> ScreenIds = Array.AsReadOnly(new ulong[] {
		AppScreen.ScreenId_None_Top,
		AppScreen.ScreenId_None_Debug,
		AppScreen.ScreenId_Free,
		AppScreen.ScreenId_DownloadShort_Top,
		AppScreen.ScreenId_DownloadShort_Wait,
		AppScreen.ScreenId_DownloadLong,
		AppScreen.ScreenId_Title_Top,
		AppScreen.ScreenId_Title_Migration,
		AppScreen.ScreenId_Title_CacheClear,
		AppScreen.ScreenId_Title_Twitter,
		AppScreen.ScreenId_Title_Support,
		AppScreen.ScreenId_Title_Movie_Top,
		AppScreen.ScreenId_Title_Movie_Game,
		AppScreen.ScreenId_Title_LoginBonus,
		AppScreen.ScreenId_Mypage_Top,
		AppScreen.ScreenId_Mypage_Friend_List,
		AppScreen.ScreenId_Mypage_Friend_Search,
		AppScreen.ScreenId_Mypage_Friend_Request,
		AppScreen.ScreenId_Mypage_Friend_Approval,
		AppScreen.ScreenId_Mypage_Friend_Chat,
		AppScreen.ScreenId_Mypage_Mission_Daily,
		AppScreen.ScreenId_Mypage_Mission_Weekly,
		AppScreen.ScreenId_Mypage_Mission_Event,
		AppScreen.ScreenId_Mypage_Mission_Rookie,
		AppScreen.ScreenId_Mypage_Pressent_List,
		AppScreen.ScreenId_Mypage_Pressent_History,
		AppScreen.ScreenId_Mypage_EventTop,
		AppScreen.ScreenId_Mypage_EventRanking,
		AppScreen.ScreenId_Mypage_EventGacha,
		AppScreen.ScreenId_Story_Main_Top,
		AppScreen.ScreenId_Story_Main_Story,
		AppScreen.ScreenId_Story_BackStage_Top,
		AppScreen.ScreenId_Story_BackStage_Story,
		AppScreen.ScreenId_Story_Mini_Top,
		AppScreen.ScreenId_Story_Mini_Story,
		AppScreen.ScreenId_Story_CrossBackStage,
		AppScreen.ScreenId_Story_Event_Top,
		AppScreen.ScreenId_Story_Event_Story,
		AppScreen.ScreenId_Story_Game,
		AppScreen.ScreenId_Story_Movie_Top,
		AppScreen.ScreenId_Story_Movie_Game,
		AppScreen.ScreenId_Story_Staffroll,
		AppScreen.ScreenId_Acting_Main,
		AppScreen.ScreenId_Acting_Week,
		AppScreen.ScreenId_Acting_Event,
		AppScreen.ScreenId_Acting_Digest_Top,
		AppScreen.ScreenId_Acting_Digest_Game,
		AppScreen.ScreenId_Acting_Etude_Game,
		AppScreen.ScreenId_Acting_Lesson_Top,
		AppScreen.ScreenId_Acting_Lesson_Game,
		AppScreen.ScreenId_Acting_Lesson_Story,
		AppScreen.ScreenId_Acting_Performance_Top,
		AppScreen.ScreenId_Acting_Performance_Game,
		AppScreen.ScreenId_Member_Top,
		AppScreen.ScreenId_Member_Unit_Lesson,
		AppScreen.ScreenId_Member_Unit_Digest,
		AppScreen.ScreenId_Member_Unit_Battle,
		AppScreen.ScreenId_Member_Unit_Fan,
		AppScreen.ScreenId_Member_Practice,
		AppScreen.ScreenId_Member_Evolution,
		AppScreen.ScreenId_Member_Training,
		AppScreen.ScreenId_Member_Leave,
		AppScreen.ScreenId_Member_MemberList,
		AppScreen.ScreenId_Member_Viewer,
		AppScreen.ScreenId_Member_Game,
		AppScreen.ScreenId_Scout_StartDash,
		AppScreen.ScreenId_Scout_Premium,
		AppScreen.ScreenId_Scout_Event,
		AppScreen.ScreenId_Scout_Friend,
		AppScreen.ScreenId_Scout_Game,
		AppScreen.ScreenId_Arbeit_Top,
		AppScreen.ScreenId_Arbeit_Game,
		AppScreen.ScreenId_Menu_Top,
		AppScreen.ScreenId_Menu_Shop_Top,
		AppScreen.ScreenId_Menu_Shop_Buy,
		AppScreen.ScreenId_Menu_Shop_RecoveryLP,
		AppScreen.ScreenId_Menu_Shop_RecoverySP,
		AppScreen.ScreenId_Menu_Shop_Limit,
		AppScreen.ScreenId_Menu_Shop_Payment_Get,
		AppScreen.ScreenId_Menu_Shop_Payment_Use,
		AppScreen.ScreenId_Menu_Profile_User,
		AppScreen.ScreenId_Menu_Profile_State,
		AppScreen.ScreenId_Menu_Item_Consume,
		AppScreen.ScreenId_Menu_Item_Training,
		AppScreen.ScreenId_Menu_Item_Other,
		AppScreen.ScreenId_Menu_Degree,
		AppScreen.ScreenId_Menu_MemberAlbum,
		AppScreen.ScreenId_Menu_IllustAlbum,
		AppScreen.ScreenId_Menu_Jukebox,
		AppScreen.ScreenId_Menu_Support_Top,
		AppScreen.ScreenId_Menu_Support_ReadMe,
		AppScreen.ScreenId_Menu_Support_Policy,
		AppScreen.ScreenId_Menu_Support_Demand,
		AppScreen.ScreenId_Menu_Support_Contact,
		AppScreen.ScreenId_Menu_Option_Sound,
		AppScreen.ScreenId_Menu_Option_Environment,
		AppScreen.ScreenId_Menu_Option_Other,
		AppScreen.ScreenId_Menu_Help,
		AppScreen.ScreenId_Menu_Migration_Backup,
		AppScreen.ScreenId_Menu_Migration_Code,
		AppScreen.ScreenId_Menu_CacheClear,
		AppScreen.ScreenId_Menu_Title,
		AppScreen.ScreenId_Menu_Movie_Top,
		AppScreen.ScreenId_Menu_Movie_Game,
		AppScreen.ScreenId_Menu_Exchange,
	});

	//! シーンヘッダ管理
	public static readonly ReadOnlyCollection<HeaderType> SceneHeaders = Array.AsReadOnly(new HeaderType[] {
		HeaderType.None, // None_Top
		HeaderType.None, // None_Debug
		HeaderType.None, // Free
		HeaderType.None, // DownloadShort_Top
		HeaderType.None, // DownloadShort_Wait
		HeaderType.None, // DownloadLong
		HeaderType.None, // Title_Top
		HeaderType.None, // Title_Migration
		HeaderType.None, // Title_CacheClear
		HeaderType.None, // Title_Twitter
		HeaderType.None, // Title_Support
		HeaderType.None, // Title_Movie_Top
		HeaderType.None, // Title_Movie_Game
		HeaderType.None, // Title_LoginBonus
		HeaderType.Mypage, // Mypage_Top
		HeaderType.Footer, // Mypage_Friend_List
		HeaderType.Footer, // Mypage_Friend_Search
		HeaderType.Footer, // Mypage_Friend_Request
		HeaderType.Footer, // Mypage_Friend_Approval
		HeaderType.Footer, // Mypage_Friend_Chat
		HeaderType.Footer, // Mypage_Mission_Daily
		HeaderType.Footer, // Mypage_Mission_Weekly
		HeaderType.Footer, // Mypage_Mission_Event
		HeaderType.Footer, // Mypage_Mission_Rookie
		HeaderType.Footer, // Mypage_Pressent_List
		HeaderType.Footer, // Mypage_Pressent_History
		HeaderType.Mypage, // Mypage_EventTop
		HeaderType.Footer, // Mypage_EventRanking
		HeaderType.Footer, // Mypage_EventGacha
		HeaderType.Footer, // Story_Main_Top
		HeaderType.Footer, // Story_Main_Story
		HeaderType.Footer, // Story_BackStage_Top
		HeaderType.Footer, // Story_BackStage_Story
		HeaderType.Footer, // Story_Mini_Top
		HeaderType.Footer, // Story_Mini_Story
		HeaderType.Footer, // Story_CrossBackStage
		HeaderType.Footer, // Story_Event_Top
		HeaderType.Footer, // Story_Event_Story
		HeaderType.None, // Story_Game
		HeaderType.None, // Story_Movie_Top
		HeaderType.None, // Story_Movie_Game
		HeaderType.None, // Story_Staffroll
		HeaderType.Ticket_Tension, // Acting_Main
		HeaderType.Ticket_Tension, // Acting_Week
		HeaderType.Ticket_Tension, // Acting_Event
		HeaderType.Jewel, // Acting_Digest_Top
		HeaderType.None, // Acting_Digest_Game
		HeaderType.None, // Acting_Etude_Game
		HeaderType.Jewel_Tension, // Acting_Lesson_Top
		HeaderType.None, // Acting_Lesson_Game
		HeaderType.None, // Acting_Lesson_Story
		HeaderType.Footer, // Acting_Performance_Top
		HeaderType.None, // Acting_Performance_Game
		HeaderType.Coin, // Member_Top
		HeaderType.Footer, // Member_Unit_Lesson
		HeaderType.Footer, // Member_Unit_Digest
		HeaderType.Footer, // Member_Unit_Battle
		HeaderType.Footer, // Member_Unit_Fan
		HeaderType.Footer, // Member_Practice
		HeaderType.Footer, // Member_Evolution
		HeaderType.Footer, // Member_Training
		HeaderType.Footer, // Member_Leave
		HeaderType.Footer, // Member_MemberList
		HeaderType.None, // Member_Viewer
		HeaderType.None, // Member_Game
		HeaderType.Footer, // Scout_StartDash
		HeaderType.Footer, // Scout_Premium
		HeaderType.Footer, // Scout_Event
		HeaderType.Footer, // Scout_Friend
		HeaderType.None, // Scout_Game
		HeaderType.Footer, // Arbeit_Top
		HeaderType.None, // Arbeit_Game
		HeaderType.Jewel, // Menu_Top
		HeaderType.Jewel, // Menu_Shop_Top
		HeaderType.Jewel, // Menu_Shop_Buy
		HeaderType.Jewel, // Menu_Shop_RecoveryLP
		HeaderType.Jewel, // Menu_Shop_RecoverySP
		HeaderType.Jewel, // Menu_Shop_Limit
		HeaderType.Jewel, // Menu_Shop_Payment_Get
		HeaderType.Jewel, // Menu_Shop_Payment_Use
		HeaderType.Jewel, // Menu_Profile_User
		HeaderType.Jewel, // Menu_Profile_State
		HeaderType.Jewel, // Menu_Item_Consume
		HeaderType.Jewel, // Menu_Item_Training
		HeaderType.Jewel, // Menu_Item_Other
		HeaderType.Footer, // Menu_Degree
		HeaderType.Footer, // Menu_MemberAlbum
		HeaderType.Footer, // Menu_IllustAlbum
		HeaderType.Footer, // Menu_Jukebox
		HeaderType.Jewel, // Menu_Support_Top
		HeaderType.Jewel, // Menu_Support_ReadMe
		HeaderType.Jewel, // Menu_Support_Policy
		HeaderType.Jewel, // Menu_Support_Demand
		HeaderType.Jewel, // Menu_Support_Contact
		HeaderType.Jewel, // Menu_Option_Sound
		HeaderType.Jewel, // Menu_Option_Environment
		HeaderType.Jewel, // Menu_Option_Other
		HeaderType.Jewel, // Menu_Help
		HeaderType.Footer, // Menu_Migration_Backup
		HeaderType.Footer, // Menu_Migration_Code
		HeaderType.Jewel, // Menu_CacheClear
		HeaderType.Footer, // Menu_Title
		HeaderType.Footer, // Menu_Movie_Top
		HeaderType.None, // Menu_Movie_Game
		HeaderType.Coin, // Menu_Exchange
	});

	//! 画面IDから画面種別へ変換する
	public static AppScreen.ScreenType GetScreen( ulong screenId )
	{
		// When the bridge is set, its result is returned as is and the table search below never
		// runs.
		DelegateBridge __Hotfix_call = AppScreen.__Hotfix0_GetScreen;
		if (__Hotfix_call != null)
			return __Hotfix_call.__Gen_Delegate_Imp420(screenId);

		// Linear search for an exact match on the whole 64-bit ID. The first matching index wins
		// and is cast to ScreenType, which works because ScreenIds lists IDs in ScreenType order;
		// for example, 0x405 is found at index 6, giving Title_Top.
		int count = AppScreen.ScreenIds.Count;
		for (int i = 0; i < count; i += 1)
		{
			if (AppScreen.ScreenIds[i] == screenId)
			{
				return (AppScreen.ScreenType)Enum.ToObject(typeof(AppScreen.ScreenType), i);
			}
		}
		// An ID absent from ScreenIds reaches this assertion. If App.Assert returns, Free is the
		// fallback, so GetHeader(ulong) then reads Free's header entry.
		App.Assert(false, "GetScreen Error:" + screenId);
		return AppScreen.ScreenType.Free;
	}

	//! 画面IDから画面範囲へ変換する
	public static AppScreen.AreaType GetArea( ulong screenId )
	{
		// Same bridge check as GetScreen, using this overload's own field.
		DelegateBridge __Hotfix_call = AppScreen.__Hotfix0_GetArea;
		if (__Hotfix_call != null)
			return __Hotfix_call.__Gen_Delegate_Imp421(screenId);

		// Keeps only the low ten bits, which hold the area ID; for example, 0xB05408 & 0x3FF =
		// 0x008, the Acting area.
		ulong num = screenId & 0x3FFUL;
		// AreaIds[i] is i + 1, so a match at index i is cast to the AreaType with value i: 0x008
		// is found at index 7, AreaType.Acting.
		int count = AppScreen.AreaIds.Count;
		for (int i = 0; i < count; i += 1)
		{
			if (AppScreen.AreaIds[i] == num)
			{
				return (AppScreen.AreaType)Enum.ToObject(typeof(AppScreen.AreaType), i);
			}
		}
		// A masked value not in AreaIds, such as 0 from an ID whose low ten bits are clear,
		// asserts here and falls back to Free if App.Assert returns.
		App.Assert(false, "GetArea Error:" + screenId);
		return AppScreen.AreaType.Free;
	}

	//! 画面種別から画面範囲へ変換する
	public static AppScreen.AreaType GetArea( AppScreen.ScreenType screen )
	{
		DelegateBridge __Hotfix_call = AppScreen.__Hotfix1_GetArea;
		if (__Hotfix_call != null)
			return __Hotfix_call.__Gen_Delegate_Imp422(screen);

		// The enum value indexes ScreenIds directly, and the ID then goes through the masking
		// overload. Title_Movie_Game gives 0xB03C05, which masks to 0x05, so its area is Title.
		ulong screenId = AppScreen.ScreenIds[(int)screen];
		return AppScreen.GetArea(screenId);
	}

	//! 画面IDからヘッダ種別へ変換する
	public static AppScreen.HeaderType GetHeader( ulong screenId )
	{
		// Goes through GetScreen first, so an unknown ID asserts there and, if that returns,
		// becomes Free, whose SceneHeaders entry is None.
		DelegateBridge __Hotfix_call = AppScreen.__Hotfix0_GetHeader;
		return (__Hotfix_call != null) ?
				__Hotfix_call.__Gen_Delegate_Imp423(screenId) :
				AppScreen.GetHeader(AppScreen.GetScreen(screenId));
	}

	//! 画面種別からヘッダ種別へ変換する
	public static AppScreen.HeaderType GetHeader( AppScreen.ScreenType screen )
	{
		DelegateBridge __Hotfix_call = AppScreen.__Hotfix1_GetHeader;
		// SceneHeaders is indexed by ScreenType value just like ScreenIds: Mypage_Top (14) reads
		// Mypage. Its order must track ScreenType exactly, or screens get their neighbours'
		// headers.
		return __Hotfix_call != null ? __Hotfix_call.__Gen_Delegate_Imp424(screen) : AppScreen.SceneHeaders[(int)screen];
	}

	//! 画面種別からシーン種別へ変換する
	public static AppSceneType.SceneType GetScene( AppScreen.ScreenType screen )
	{
		DelegateBridge __Hotfix_call = AppScreen.__Hotfix0_GetScene;
		if (__Hotfix_call != null)
			return __Hotfix_call.__Gen_Delegate_Imp425(screen);

		// The area comes from the screen's ID bits and selects the outer case; the inner switch
		// then checks the exact screen. scene starts as None, so any branch that only asserts
		// returns None if App.Assert returns.
		AppScreen.AreaType area = AppScreen.GetArea(screen);
		AppSceneType.SceneType scene = AppSceneType.SceneType.None;
		switch (area)
		{
		// The None area, which holds None_Top and None_Debug, has no scene.
		case AppScreen.AreaType.None:
			App.Assert(false, "GetScene None:" + screen);
			break;
		case AppScreen.AreaType.DownloadShort:
			switch (screen)
			{
			case AppScreen.ScreenType.DownloadShort_Top:
				scene = AppSceneType.SceneType.DownloadShortTop;
				break;
			case AppScreen.ScreenType.DownloadShort_Wait:
				scene = AppSceneType.SceneType.DownloadShortWait;
				break;
			default:
				App.Assert(false, "GetScene None:" + screen);
				break;
			}
			break;
		// DownloadLong is the only screen in its area, so no inner switch is needed.
		case AppScreen.AreaType.DownloadLong:
			scene = AppSceneType.SceneType.DownloadLong;
			break;
		case AppScreen.AreaType.Title:
			switch (screen)
			{
			case AppScreen.ScreenType.Title_Top:
			case AppScreen.ScreenType.Title_Migration:
			case AppScreen.ScreenType.Title_CacheClear:
			case AppScreen.ScreenType.Title_Twitter:
			case AppScreen.ScreenType.Title_Support:
			case AppScreen.ScreenType.Title_Movie_Top:
				scene = AppSceneType.SceneType.Title;
				break;
			case AppScreen.ScreenType.Title_Movie_Game:
				// Movie screens take their scene from AppSceneManager.MovieScene rather than from
				// a fixed SceneType; the Story and Menu movie screens below do the same.
				scene = AppSceneManager.MovieScene;
				break;
			case AppScreen.ScreenType.Title_LoginBonus:
				scene = AppSceneType.SceneType.LoginBonus;
				break;
			default:
				App.Assert(false, "GetScene None:" + screen);
				break;
			}
			break;
		case AppScreen.AreaType.Mypage:
			switch (screen)
			{
			case AppScreen.ScreenType.Mypage_Top:
				scene = AppSceneType.SceneType.Mypage;
				break;
			case AppScreen.ScreenType.Mypage_Friend_List:
			case AppScreen.ScreenType.Mypage_Friend_Search:
			case AppScreen.ScreenType.Mypage_Friend_Request:
			case AppScreen.ScreenType.Mypage_Friend_Approval:
			case AppScreen.ScreenType.Mypage_Friend_Chat:
				scene = AppSceneType.SceneType.Friend;
				break;
			case AppScreen.ScreenType.Mypage_Mission_Daily:
			case AppScreen.ScreenType.Mypage_Mission_Weekly:
			case AppScreen.ScreenType.Mypage_Mission_Event:
				// Daily, weekly and event missions share Challenge, while Rookie alone gets
				// ChallengeRookie.
				scene = AppSceneType.SceneType.Challenge;
				break;
			case AppScreen.ScreenType.Mypage_Mission_Rookie:
				scene = AppSceneType.SceneType.ChallengeRookie;
				break;
			case AppScreen.ScreenType.Mypage_Pressent_List:
			case AppScreen.ScreenType.Mypage_Pressent_History:
				scene = AppSceneType.SceneType.Present;
				break;
			case AppScreen.ScreenType.Mypage_EventTop:
				scene = AppSceneType.SceneType.EventPage;
				break;
			case AppScreen.ScreenType.Mypage_EventRanking:
				scene = AppSceneType.SceneType.EventRanking;
				break;
			case AppScreen.ScreenType.Mypage_EventGacha:
				scene = AppSceneType.SceneType.EventGacha;
				break;
			default:
				App.Assert(false, "GetScene None:" + screen);
				break;
			}
			break;
		case AppScreen.AreaType.Story:
			switch (screen)
			{
			case AppScreen.ScreenType.Story_Main_Top:
			case AppScreen.ScreenType.Story_Main_Story:
			case AppScreen.ScreenType.Story_BackStage_Top:
			case AppScreen.ScreenType.Story_BackStage_Story:
			case AppScreen.ScreenType.Story_Mini_Top:
			case AppScreen.ScreenType.Story_Mini_Story:
			case AppScreen.ScreenType.Story_CrossBackStage:
			case AppScreen.ScreenType.Story_Event_Top:
			case AppScreen.ScreenType.Story_Event_Story:
				scene = AppSceneType.SceneType.Story;
				break;
			case AppScreen.ScreenType.Story_Game:
				scene = AppSceneType.SceneType.StoryMain;
				break;
			case AppScreen.ScreenType.Story_Movie_Top:
			case AppScreen.ScreenType.Story_Movie_Game:
				scene = AppSceneManager.MovieScene;
				break;
			case AppScreen.ScreenType.Story_Staffroll:
				scene = AppSceneType.SceneType.StaffRoll;
				break;
			default:
				App.Assert(false, "GetScene None:" + screen);
				break;
			}
			break;
		case AppScreen.AreaType.Acting:
			switch (screen)
			{
			case AppScreen.ScreenType.Acting_Main:
			case AppScreen.ScreenType.Acting_Week:
			case AppScreen.ScreenType.Acting_Event:
				scene = AppSceneType.SceneType.Acting;
				break;
			case AppScreen.ScreenType.Acting_Digest_Top:
				scene = AppSceneType.SceneType.Digest;
				break;
			case AppScreen.ScreenType.Acting_Digest_Game:
				scene = AppSceneType.SceneType.DigestMain;
				break;
			case AppScreen.ScreenType.Acting_Lesson_Top:
				scene = AppSceneType.SceneType.LessonUnitSel;
				break;
			case AppScreen.ScreenType.Acting_Lesson_Game:
				scene = AppSceneType.SceneType.Lesson;
				break;
			case AppScreen.ScreenType.Acting_Lesson_Story:
				// The lesson story screen reuses StoryMain, the same scene as Story_Game.
				scene = AppSceneType.SceneType.StoryMain;
				break;
			case AppScreen.ScreenType.Acting_Performance_Top:
				scene = AppSceneType.SceneType.PerformanceUnitSel;
				break;
			case AppScreen.ScreenType.Acting_Performance_Game:
				scene = AppSceneType.SceneType.Performance;
				break;
			case AppScreen.ScreenType.Acting_Etude_Game:
				scene = AppSceneType.SceneType.EtudeMain;
				break;
			default:
				App.Assert(false, "GetScene None:" + screen);
				break;
			}
			break;
		case AppScreen.AreaType.Member:
			switch (screen)
			{
			// Member_Top and the unit, practice, evolution, training, leave and list screens share
			// the Member scene; only Member_Viewer and Member_Game get scenes of their own.
			case AppScreen.ScreenType.Member_Top:
			case AppScreen.ScreenType.Member_Unit_Lesson:
			case AppScreen.ScreenType.Member_Unit_Digest:
			case AppScreen.ScreenType.Member_Unit_Battle:
			case AppScreen.ScreenType.Member_Unit_Fan:
			case AppScreen.ScreenType.Member_Practice:
			case AppScreen.ScreenType.Member_Evolution:
			case AppScreen.ScreenType.Member_Training:
			case AppScreen.ScreenType.Member_Leave:
			case AppScreen.ScreenType.Member_MemberList:
				scene = AppSceneType.SceneType.Member;
				break;
			case AppScreen.ScreenType.Member_Viewer:
				scene = AppSceneType.SceneType.MemberConnectCard;
				break;
			case AppScreen.ScreenType.Member_Game:
				scene = AppSceneType.SceneType.MemberStaging;
				break;
			default:
				App.Assert(false, "GetScene None:" + screen);
				break;
			}
			break;
		case AppScreen.AreaType.Scout:
			switch (screen)
			{
			case AppScreen.ScreenType.Scout_StartDash:
			case AppScreen.ScreenType.Scout_Premium:
			case AppScreen.ScreenType.Scout_Event:
			case AppScreen.ScreenType.Scout_Friend:
				scene = AppSceneType.SceneType.Scout;
				break;
			case AppScreen.ScreenType.Scout_Game:
				scene = AppSceneType.SceneType.ScoutMain;
				break;
			default:
				App.Assert(false, "GetScene None:" + screen);
				break;
			}
			break;
		case AppScreen.AreaType.Arbeit:
			switch (screen)
			{
			case AppScreen.ScreenType.Arbeit_Top:
				scene = AppSceneType.SceneType.ArbeitUnitSel;
				break;
			case AppScreen.ScreenType.Arbeit_Game:
				scene = AppSceneType.SceneType.Arbeit;
				break;
			default:
				App.Assert(false, "GetScene None:" + screen);
				break;
			}
			break;
		case AppScreen.AreaType.Menu:
			switch (screen)
			{
			// Help, CacheClear and Movie_Top share the plain Menu scene with Menu_Top, as do the
			// five Support screens further down.
			case AppScreen.ScreenType.Menu_Top:
			case AppScreen.ScreenType.Menu_Help:
			case AppScreen.ScreenType.Menu_CacheClear:
			case AppScreen.ScreenType.Menu_Movie_Top:
				scene = AppSceneType.SceneType.Menu;
				break;
			case AppScreen.ScreenType.Menu_Title:
				scene = AppSceneType.SceneType.MenuTitleList;
				break;
			case AppScreen.ScreenType.Menu_Movie_Game:
				scene = AppSceneManager.MovieScene;
				break;
			// The three option screens have no scene: they assert and leave scene as None.
			case AppScreen.ScreenType.Menu_Option_Sound:
			case AppScreen.ScreenType.Menu_Option_Environment:
			case AppScreen.ScreenType.Menu_Option_Other:
				App.Assert(false, "GetScene None:" + screen);
				break;
			case AppScreen.ScreenType.Menu_Support_Top:
			case AppScreen.ScreenType.Menu_Support_ReadMe:
			case AppScreen.ScreenType.Menu_Support_Policy:
			case AppScreen.ScreenType.Menu_Support_Demand:
			case AppScreen.ScreenType.Menu_Support_Contact:
				scene = AppSceneType.SceneType.Menu;
				break;
			case AppScreen.ScreenType.Menu_IllustAlbum:
				scene = AppSceneType.SceneType.MenuIllustAlbum;
				break;
			case AppScreen.ScreenType.Menu_MemberAlbum:
				scene = AppSceneType.SceneType.MenuAlbum;
				break;
			case AppScreen.ScreenType.Menu_Item_Consume:
			case AppScreen.ScreenType.Menu_Item_Training:
			case AppScreen.ScreenType.Menu_Item_Other:
				scene = AppSceneType.SceneType.MenuItemList;
				break;
			case AppScreen.ScreenType.Menu_Profile_User:
			case AppScreen.ScreenType.Menu_Profile_State:
				scene = AppSceneType.SceneType.MenuProfile;
				break;
			case AppScreen.ScreenType.Menu_Shop_Top:
			case AppScreen.ScreenType.Menu_Shop_Buy:
			case AppScreen.ScreenType.Menu_Shop_RecoveryLP:
			case AppScreen.ScreenType.Menu_Shop_RecoverySP:
			case AppScreen.ScreenType.Menu_Shop_Limit:
			case AppScreen.ScreenType.Menu_Shop_Payment_Get:
			case AppScreen.ScreenType.Menu_Shop_Payment_Use:
				scene = AppSceneType.SceneType.Shop;
				break;
			case AppScreen.ScreenType.Menu_Migration_Backup:
			case AppScreen.ScreenType.Menu_Migration_Code:
				scene = AppSceneType.SceneType.MenuHandover;
				break;
			case AppScreen.ScreenType.Menu_Jukebox:
				scene = AppSceneType.SceneType.MenuJukebox;
				break;
			// Degree shares MenuTitleList with Menu_Title above.
			case AppScreen.ScreenType.Menu_Degree:
				scene = AppSceneType.SceneType.MenuTitleList;
				break;
			case AppScreen.ScreenType.Menu_Exchange:
				scene = AppSceneType.SceneType.MenuExchange;
				break;
			default:
				App.Assert(false, "GetScene None:" + screen);
				break;
			}
			break;
		// The Free and Friend areas have no case of their own and land here, so GetScene(Free)
		// asserts and returns None if App.Assert returns.
		default:
			App.Assert(false, "GetScene None:" + screen);
			break;
		}
		return scene;
	}
}
