/*
 * Drives the title-list menu screen. On awake it attaches the manager components and creates the
 * tutorial helper. DownloadResource queues the prefabs, music data, tutorial and announcement
 * assets, plus the title resources for id 0 and the user's current titles, all under one tag. Init
 * then loads strings, sets up the static menu's title bar and back handling, instantiates and
 * creates the main UI, and starts the BGM. UpdateStart depends on Main, which only Init sets, and
 * UnloadResource releases the tag and the string categories.
 */
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AppSceneMenuTitleList : AppScene<AppSceneMenuTitleList>, IAppScene
{
	/// <summary>
	/// One tag shared by every download and UI instance of this screen, so UnloadResource can free
	/// them all with a single ReleaseTags call.
	/// </summary>
	public const string TagName = "TitleList";
	public GameObject Footer { get; private set; }
	public GameObject TitleBar { get; private set; }
	public GameObject Header { get; private set; }
	public MenuTitleListMain Main { get; private set; }
	public MenuTitleListTutorialSub TutorialSub { get; private set; }
	/// <summary>
	/// Public so the list UI can reference the item prefab; it is also in Path, so it is downloaded
	/// with the screen.
	/// </summary>
	public const string PathItem = "Prefab/UI/Menu/Menu_TitleList_Item.prefab";

	private const string PathMain = "Prefab/UI/Menu/Menu_TitleList.prefab";
	private const string PathFooter = "Prefab/UI/Footer/Footer.prefab";
	private const string PathTitleBar = "Prefab/UI/Footer/TitleBar.prefab";
	private const string PathHeader = "Prefab/UI/Footer/Header02.prefab";
    private const string PathDialogConfirm = "Prefab/UI/Menu/DialogContM_ConfirmTitle.prefab";
	/// <summary>
	/// Prefab paths downloaded as one batch under TagName in DownloadResource.
	/// </summary>
	public static string[] Path = new string[] {
			PathMain,
			PathItem,
			PathFooter,
			PathTitleBar,
			PathHeader,
            PathDialogConfirm,
	};
	/// <summary>
	/// The same array is passed to LoadCategory in initString and to UnloadCategory in
	/// UnloadResource, so every category loaded here is also released.
	/// </summary>
	private static FixedStringAppCategory.ID[] StringCategory = new FixedStringAppCategory.ID[]
	{
			FixedStringAppCategory.ID.D_Title, 
			FixedStringAppCategory.ID.D_TitleText, 
			FixedStringAppCategory.ID.TitleList, 

			FixedStringAppCategory.ID.D_Music,			// MUSIC
			FixedStringAppCategory.ID.D_MusicDetail,
			FixedStringAppCategory.ID.D_MusicSummary,

			FixedStringAppCategory.ID.Present,
			FixedStringAppCategory.ID.Event,
			FixedStringAppCategory.ID.D_Event,
	};

	//============================================================
	// 構築
	//============================================================

	public AppSceneMenuTitleList()
	{
	}

	protected override void onAwake()
	{
		// アタッチ
		this.gameObject.AddComponent<MenuTitleListManager>();
		this.gameObject.AddComponent<MenuTitleListDataManager>();
        gameObject.AddComponent<MenuTitleAnnounceManager>(); //お知らせ文字列

        // Created on awake because DownloadResource and Init both call into it before any other
        // setup.
        TutorialSub = new MenuTitleListTutorialSub(TagName);
	}

	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
	}

	public void FromJump(AppScreen.ScreenType screen)
	{
		// Jumping into this screen is not supported, so the assert fails unconditionally.
		App.Assert(false, "FromJumpが未設定");
	}

	public void FromBack(int enumId)
	{
	}

	//============================================================
	// データダウンロード
	//============================================================

	public IEnumerator DownloadResource()
	{
		// マスター
		SysDownload.Download(Path, TagName);
        // ダウンロード情報
        MonoSingleton<AppBgmManager>.Instance.MusicDownload();
		// 解説
		TutorialSub.DownloadResource();

        MenuTitleAnnounceManager.Instance.Download(TagName);

        // Yields one frame between the shared downloads and the per-user title downloads.
        yield return null;

		// UserをキーにしたTitle
		downloadTitleDefault();

		yield return null;
	}

	/// <summary>
	/// Always requests title id 0 and the user's title_id, and requests title_id2 only when it has
	/// a value. For example, title_id 5 with no title_id2 gives two requests, for ids 0 and 5.
	/// </summary>
	private void downloadTitleDefault()
	{
		download(SysPath.GetTitle(0));
		download(SysPath.GetTitle(SysUser.Instance.title_id));
		if (SysUser.Instance.title_id2.HasValue) download(SysPath.GetTitle(SysUser.Instance.title_id2.Value));
	}

	private void download(string path_)
	{
		AppResourceManager.Download(path_, TagName);
	}

	//============================================================

	/// <summary>
	/// アセット類の開放
	/// </summary>
	public void UnloadResource()
	{
		// ダウンロードロード類を解放
		AppTagManager.ReleaseTags(TagName);
		// 文字列を解放(動的データなので)
		SysString.UnloadCategory(StringCategory);
        //お知らせを解放
        MenuTitleAnnounceManager.Instance.UnLoadString();
    }

	//============================================================
	// 初期化
	//============================================================

	public IEnumerator Init()
	{
		// 戻るボタン追加(先に)
		MonoSingleton<StaticMenu>.Instance.AddBack(1);	// トップページへ
		AppUICollider.On();

		// NOTE：文字列のインストール
		IEnumerator loading = initString();
		while (loading.MoveNext()) yield return loading.Current;

		// Manager
		{
			// 解説(StaticMenuの初期化より先に行う)
			TutorialSub.Init();
			// StaticMenu
			initMenu();
			// Main
			initMain();
		}

		// Main is created only after this extra frame and after the BGM starts.
		yield return null;

		// BGM
		MonoSingleton<AppBgmManager>.Instance.PlayStart(AppBgmManager.BgmType.Cue11);

		// Main表示
		Main.Create();
	}

    // 文字列を初期化
    private IEnumerator initString()
    {
        // お知らせ文字列を先に読み込む
        IEnumerator announce = MenuTitleAnnounceManager.Instance.LoadString();
        while (announce.MoveNext()) yield return announce.Current;

        // Runs after the announcement strings finish loading; the final yield of true reaches
        // Init's loop as its last Current.
        IEnumerator category = SysString.LoadCategory(StringCategory);
        while (category.MoveNext()) yield return category.Current;

        yield return true;
    }

	// 固定メニューの設定
	void initMenu()
	{
		// タイトル
		{
			StaticMenu b = MonoSingleton<StaticMenu>.Instance;

			string title;
			string subTitle;

			// These texts come from the TitleList category, so initString must finish before
			// initMenu runs, as Init ensures.
			title = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.TitleList, 1816);
			subTitle = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.TitleList, 1817);
			b.SetTitleBarText(title, subTitle, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.TitleList, 1818),FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.TitleList, 1819));
		}

		// 戻る(トップ)
		// NOTE:起点を作っておく
		{
			// アニメーション
			Action<Action> animeOut = delegate (Action finish_)
			{
				// Turns the collider on before Main's out animation, then runs finish_ when the
				// animation ends; both menu delegates below go through this helper, so the screen
				// always animates out first.
				AppUICollider.On();
				Main.Out(finish_);
			};

			MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(delegate ()
			{
				// A begin request hands StaticMenu.Finish back as the continuation, so the menu
				// completes its own step only after Main has left.
				animeOut(MonoSingleton<StaticMenu>.Instance.Finish);
			});

			MonoSingleton<StaticMenu>.Instance.SetPageTop(delegate ()
			{
				animeOut(delegate ()
				{
					// Moves to the top menu only after the out animation ends.
					AppSceneManager.Next(AppScreen.ScreenType.Menu_Top);
				});
			});
		}

	}

	void initMain()
	{
		// 生成
		GameObject g = AppUIManager.CreateInstance(PathMain, App.UI.Main, TagName);
		// Main is assigned here and given onAwake; Init calls Create on it later, and UpdateStart
		// calls onStart, so Main stays null until Init has run.
		Main = g.GetComponent<MenuTitleListMain>();
		Main.onAwake();
	}

    //============================================================
    // 更新
    //============================================================

    public void UpdateStart()
    {
        Main.onStart();
    }
}
