/*
 * Drives the jukebox menu scene through its lifecycle. DownloadResource queues the basic BGM cue
 * sheets, the navigation voice when that option is on, one jacket per owned song and a fixed set
 * of prefabs, all under TagName. It also rebuilds the data manager's song and new-song lists from
 * the user's owned music. Init then loads the string categories one at a time, registers the BGM
 * cue sheet, builds the jukebox panel and title bar, and wakes the panel; UpdateStart then hands
 * the panel the sub-tutorial step. UnloadResource undoes the sound, string and tag work, and the
 * static helpers resolve jacket textures and clear saved favourite slots that hold songs the user
 * does not own.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PrideRia;
using Comm.Core.Api.GenericObjects.User.UMusic;

/// <summary>
/// ジュークボックス
/// </summary>
public class AppSceneMenuJukebox : AppScene<AppSceneMenuJukebox>, IAppScene
{
	/// <summary>
	/// タグ
	/// </summary>
	public const string TagName = "Jukebox";

	// リソースパス
	private const string PathMusicListItem = "Prefab/UI/Menu/DialogContW_MusicList_Item.prefab";
	private const string PathMusicListScroll = "Prefab/UI/Menu/DialogContW_MusicList_Scroll.prefab";
	private const string PathJukebox = "Prefab/UI/Menu/Menu_Jukebox.prefab";
	private const string PathDialogBaseW = "Prefab/UI/Dialog/DialogBase_W.prefab";
	private const string PathJacketBase = "Img/Jacket01/Jacket01_000.png";
	private const string PathDialogBtnSMi = "Prefab/UI/Dialog/DialogBtnS_Mi.prefab";
	public const string PathJukeboxItem                 = "Prefab/UI/Menu/Menu_Jukebox_Item.prefab";

	public const string PathMusicInfo                   = "Prefab/UI/Menu/DialogContW_MusicInfo.prefab";
	public const string PathDialogContMText             = "Prefab/UI/Dialog/DialogContM_Text.prefab";
	public const string PathDialogContLsSetMusic        = "Prefab/UI/Menu/DialogContL_SetMusic.prefab";
	public const string PathDialogContWMusicListScroll  = "Prefab/UI/Menu/DialogContW_MusicList_Scroll.prefab";
	public const string PathDialogContWMusicListItem    = "Prefab/UI/Menu/DialogContW_MusicList_Item.prefab";
	public const string PathDialogContMFilterBtn6       = "Prefab/UI/Dialog/DialogContM_FilterBtn6.prefab";

	public const string PathImgIsuke                    = "Img/Chr20/Chr20_041_001.png";

	public const string naviCueName = "6";

	/// <summary>
	/// Set only in DownloadResource, when a Jukebox sub-tutorial is pending; Init and inSubTutorial
	/// check it for null, so it stays null whenever no sub-tutorial runs.
	/// </summary>
	private TutorialSubManager m_subTutorial = null;

	/// <summary>
	/// 「ジュークボックス」のメインオブジェクト
	/// </summary>
	MenuJukeboxMain m_menuJukeboxMain = null;

	/// <summary>
	/// ラベルのID群
	/// 画面破棄時にアンロードを行う
	/// </summary>
	FixedStringAppCategory.ID[] stringIdList = new FixedStringAppCategory.ID[] {
		FixedStringAppCategory.ID.Jukebox,
		FixedStringAppCategory.ID.D_Music,
		FixedStringAppCategory.ID.D_MusicSummary,
		FixedStringAppCategory.ID.D_MusicDetail,
		FixedStringAppCategory.ID.D_Error,
	};

	/// <summary>
	/// EnumId
	/// </summary>
	public enum ScreenType {
		JukeboxTop = 0
	}

	/// <summary>
	/// 起動時に呼ばれる
	/// </summary>
	protected override void onAwake ()
	{
        // Only the first scene instance creates the data manager and loads local data; a second
        // Awake reuses the existing singleton; DownloadResource clears its lists before filling them.
        if (MonoSingleton<MenuJukeboxDataManager>.Instance == null) {
          gameObject.AddComponent<MenuJukeboxDataManager>();
          MonoSingleton<MenuJukeboxDataManager>.Instance.InitLocalData();
        }
        if (MonoSingleton<MenuJukeboxDialogManager>.Instance == null) {
            gameObject.AddComponent<MenuJukeboxDialogManager>();
        }
        if (MonoSingleton<MenuJukeboxSoundManager>.Instance == null) {
            gameObject.AddComponent<MenuJukeboxSoundManager>();
        }
	}

	/// <summary>
	/// 次画面に遷移
	/// </summary>
	public void FromNext (AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
	}
	
	/// <summary>
	/// 指定画面に遷移
	/// </summary>
	/// <param name="screen">Screen.</param>
	public void FromJump (AppScreen.ScreenType screen)
	{
	}

	/// <summary>
	/// 前画面に遷移
	/// </summary>
	public void FromBack (int enumId)
	{
		ScreenType screenType = (ScreenType)enumId;
		switch (screenType) {
			case ScreenType.JukeboxTop:

				break;
		}
	}

	/// <summary>
	/// リソースサーバーへのダウンロードリクエスト発行（ゲーム初起動時以外は、何度呼び出しても1回しか呼び出されない）
	/// </summary>
	public IEnumerator DownloadResource ()
	{
		// サブチュートリアル
		if (SysRequestTutorial.IsSub (TutorialSubDef.ScreenType.Jukebox)) {
			// Created here, before Init, so that Init can initialise it and inSubTutorial can play
			// it after the panel starts.
			m_subTutorial = new TutorialSubManager (TutorialSubDef.ScreenType.Jukebox, TagName);
			m_subTutorial.DownloadResource ();
		}
		
		//	JukeboxBgmのDLは必須( Jukeboxは、シーン常駐管理外のため)
		download(SysSound.GetBasicBgm().cueSheetAcbDownloadPath);
		download(SysSound.GetBasicBgm().cueSheetAwbDownloadPath);
		// The navigation voice is fetched only while the system voice option is on; UnloadResource
		// removes its cue sheet under the same check.
		if(SysOption.IsOptionSystemVoice)
		{
			download(SysSound.GetNaviVoice().cueSheetAcbDownloadPath);
			download(SysSound.GetNaviVoice().cueSheetAwbDownloadPath);
		}

		int userMusicListNum = SysUser.Instance.u_music.Length;
		// Both lists are emptied before the loop, so a repeated call rebuilds them from the
		// current u_music instead of adding to the old contents.
		MonoSingleton<MenuJukeboxDataManager>.Instance.MusicList.Clear ();
		MonoSingleton<MenuJukeboxDataManager>.Instance.NewMusicIdList.Clear ();

		//	ユーザの所有楽曲リスト
		for (int i=0; i<userMusicListNum; ++i)
		{
			MenuJukeboxDataManager.Music music = new MenuJukeboxDataManager.Music();
			music.music_id =  SysUser.Instance.u_music[i].music_id;
			music.new_flag =  SysUser.Instance.u_music[i].new_flag;
			// music_type is not held on the user record, so it is read from the master entry for
			// the same music_id.
			music.music_type =  SysMaster.GetMusicObject(music.music_id).music_type;
			MonoSingleton<MenuJukeboxDataManager>.Instance.MusicList.Add (SysUser.Instance.u_music[i].music_id, music);
			// Each owned song's jacket is queued under TagName, so that GetJacketTextue can load
			// it later from the same tag.
			download(SysPath.GetJacket(music.music_id));
			// Only a new_flag of exactly 1 puts the song in NewMusicIdList; any other value leaves
			// it out.
			if (music.new_flag == 1) {
				MonoSingleton<MenuJukeboxDataManager>.Instance.NewMusicIdList.Add (music.music_id);
			}
		}
		
		//	メインで使用するリソースをダウンロード
		string[] requestPathArr = new string[] {
			PathMusicListItem,
			PathMusicListScroll,
			PathJukebox,
			PathDialogBaseW,
			PathJacketBase,
			PathDialogBtnSMi,
			PathJukeboxItem,
			PathMusicInfo,
			PathDialogContMText,
			PathDialogContLsSetMusic,
			PathDialogContWMusicListScroll,
			PathDialogContWMusicListItem,
			PathDialogContMFilterBtn6,
			PathImgIsuke,
		};
		// The batch is only requested here; the coroutine yields a single frame and then ends
		// without waiting for any download to finish.
		SysDownload.Download(requestPathArr, TagName);
		yield return null;
	}
	
	/// <summary>
	/// 個別のダウンロードリクエスト発行
	/// </summary>
	private void download(string path)
	{
		// Every single-file request shares TagName, so that one ReleaseTags call in UnloadResource
		// covers it.
		AppResourceManager.Download(path, TagName, null);
	}
	
	/// <summary>
	/// リソースのアンロード
	/// </summary>
	public void UnloadResource ()
	{
		//	BGMを停止( Jukeboxは、シーン常駐管理外のため)
		MonoSingleton<MenuJukeboxSoundManager>.Instance.StopAppCueSheet (() => {});
		if(SysOption.IsOptionSystemVoice)
		{
			MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(SysSound.GetNaviVoice().cueSheetName);
		}
		// This walks the same stringIdList that Init loads, so every category loaded for the
		// screen is unloaded here.
		int length = stringIdList.Length;
		for(int i=0; i<length; i++)
		{
			SysString.UnloadCategory(stringIdList[i]);
		}
		// TagName is the tag used for every download in DownloadResource and for the panel built
		// in Init, so all of them are released together.
		AppTagManager.ReleaseTags(TagName);
	}

	/// <summary>
	/// 初期化
	/// </summary>
	public IEnumerator Init ()
	{
        // サブチュートリアル
        if (m_subTutorial != null)
		{
			m_subTutorial.Init();
		}
		
		//	メインで使用するラベルをダウンロード
		int length = stringIdList.Length;
		for(int i=0; i<length; i++)
		{
			// Categories load one after another: the loop waits for each category before it
			// requests the next one, so every label is ready once the loop ends.
			FixedStringManager.Instance.LoadCategoryAsync(stringIdList[i]);
			while(!FixedStringManager.Instance.IsLoaded(stringIdList[i])) yield return null;
		}
		
		// 基準BGMを再生
		MonoSingleton<AppBgmManager>.Instance.PlayStop();
		string cueSheetName = SysSound.GetBasicBgm().cueSheetName;
		string cueSheetPath = SysSound.GetBasicBgm().cueSheetPath;
		// The basic BGM sheet is registered by name and path after the app BGM is stopped, so the
		// jukebox plays from its own sheet.
		AppCueSheet cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(cueSheetName, false, cueSheetPath);
		// The panel is created under TagName, so the ReleaseTags call in UnloadResource covers it
		// as well.
		GameObject obj = AppUIManager.CreateInstancePanel(PathJukebox, TagName);
		m_menuJukeboxMain = obj.GetComponent<MenuJukeboxMain>();
		
		// These lookups need the Jukebox category, which the loading loop above has already
		// finished loading.
		string title = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 1828);
		string text1 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 1829);
		string text2 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 1830);
		string text3 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 1831);
		MonoSingleton<StaticMenu>.Instance.SetTitleBarText(title, text1, text2, text3);

		// The panel is woken only after the title bar is set.
		m_menuJukeboxMain.OnAwake();
		yield return null;
	}

	/// <summary>
	/// 各Panel のStart処理が呼び出された後にコールされる
	/// </summary>
	public void UpdateStart()
	{
        // m_menuJukeboxMain is assigned in Init, so UpdateStart has to run after Init has
        // finished.
        m_menuJukeboxMain.OnStart (inSubTutorial);
	}

	/// <summary>
	/// Receives the follow-up action from the panel; with a sub-tutorial the action runs once the
	/// tutorial's In call completes, and without one it runs at once.
	/// </summary>
	private void inSubTutorial (System.Action onFinishAction)
	{
		if (m_subTutorial != null)
		{
			m_subTutorial.In (() => { onFinishAction(); }, true);
		}
		else
		{
			onFinishAction();
		}
	}

	// 使用しているテクスチャの検索
	public static Texture GetJacketTextue(int musicId_)
	{
		// Builds a zero-padded jacket path: id 7 gives "Img/Jacket01/Jacket01_007.png" and id 1234
		// gives "Jacket01_1234.png". An id of zero or less, or a load that returns null, falls
		// back to PathJacketBase.
		Texture texture = null;
		if (musicId_ > 0) {
			texture = AppResourceManager.Load<Texture>(string.Format("Img/Jacket01/Jacket01_{0:000}.png", musicId_), TagName);
		}
		if (texture == null) {
			texture = AppResourceManager.Load<Texture>(PathJacketBase, TagName);
		}
		return texture;
	}

	// ジュークボックスのデータと持っている楽曲との整合性とる
	public static void ConsistencyJukeBoxSaveData()
	{
		// Records whether any slot was cleared, so that Save runs once at the end and only when
		// something changed.
		bool flg = false;
		// Reads the three saved favourite slots; 0 is the default and means an empty slot.
		Dictionary<string, int> localKeyJukeboxDict = new Dictionary<string, int>() {
			{ SysOption.localKeyJukebox1, AppSaveDataManager.GetInt(SysOption.localKeyJukebox1, 0)},
			{ SysOption.localKeyJukebox2, AppSaveDataManager.GetInt(SysOption.localKeyJukebox2, 0)},
			{ SysOption.localKeyJukebox3, AppSaveDataManager.GetInt(SysOption.localKeyJukebox3, 0)},
		};
		List<string> localKeyList = new List<string>(localKeyJukeboxDict.Keys);
		int count = localKeyList.Count;
		for (int i=0; i<count; i++)
		{
			string localKey = localKeyList[i];
			int musicId = localKeyJukeboxDict[localKey];
			if (musicId > 0)
			{
				// With no user data available, every non-zero slot is reset to 0.
				if (SysUser.Instance == null || SysUser.Instance.u_music == null) {
					flg = true;
					AppSaveDataManager.SetInt (localKey, 0);
				} else {
					// This is a binary search on music_id, so it gives correct results only if
					// u_music is ordered by music_id. Example: if slot 2 holds 15 and no owned
					// entry has id 15, the slot becomes 0 and flg is set.
					UMusicObject userMusicObject = Sys.GetBinarySearch<UMusicObject> (musicId, SysUser.Instance.u_music.Length, index => SysUser.Instance.u_music [index], obj => obj.music_id);
					if (userMusicObject == null) {
						flg = true;
						AppSaveDataManager.SetInt(localKey, 0);
					}
				}
			}
		}
		if (flg) {
			AppSaveDataManager.Save ();
		}
	}
	
}
