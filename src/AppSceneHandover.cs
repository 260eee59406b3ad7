/*
 * Drives the data-handover scene. FromNext or FromJump records the target screen. DownloadResource
 * queues the menu, dialog and item assets under one tag, and creates the data-backup sub-tutorial
 * manager when that sub-tutorial is active. Init waits for the scene's fixed strings and builds
 * the menu prefab, then UpdateStart plays it on the recorded screen. UnloadResource releases the
 * tag and the string category.
 */
using System.Collections.Generic;
using System.Collections;


using UnityEngine;
using XLua;

/// <summary>
/// HandOverシーン.
/// </summary>
[Hotfix]
public class AppSceneHandover : AppScene<AppSceneHandover>, IAppScene {
	/// <summary>
	/// One tag string serves as the download tag, the local scope for created prefabs, the
	/// sub-tutorial manager's tag and the key UnloadResource releases, so the four stay paired.
	/// </summary>
	public const string TagName = "Handover";
	public const string OnSpriteName = "TabBtn_1";
	public const string OffSpriteName = "TabBtn_0";

	private const string Menu_Handover = "Prefab/UI/Menu/Menu_Handover.prefab";

	private const string DialogBase_L = "Prefab/UI/Dialog/DialogBase_L.prefab";
	private const string DialogBase_S = "Prefab/UI/Dialog/DialogBase_S.prefab";
    private const string DialogBtnS_MI = "Prefab/UI/Dialog/DialogBtnS_Mi.prefab";
    private const string DialogBtnS_Po = "Prefab/UI/Dialog/DialogBtnS_Po.prefab";
    private const string DialogBtnS_Ne_Po = "Prefab/UI/Dialog/DialogBtnS_Ne_Po.prefab";
    private const string DialogContL_Text = "Prefab/UI/Dialog/DialogContL_Text.prefab";
	private const string DialogContS_Text = "Prefab/UI/Dialog/DialogContS_Text.prefab";
	private const string DialogTitle_Icon = "Prefab/UI/Dialog/DialogTitle_Icon.prefab";
	private const string DialogContS_Reward = "Prefab/UI/Dialog/DialogContS_Reward.prefab";

	private const string Item01_001 = "Img/Item01/Item01_001.png";

	//サブチュートリアル
	private const TutorialSubDef.ScreenType SubTutorialType= TutorialSubDef.ScreenType.DataBackup;

	private const FixedStringAppCategory.ID CategoryAppScene = FixedStringAppCategory.ID.Handover;

	private HandoverMain m_handOverMain;
	//チュートリアル用サブシーン
	private TutorialSubManager m_subTutorialBackup;

	/// <summary>
	/// Set by FromNext or FromJump and read by UpdateStart; FromBack leaves it unchanged, so a back
	/// transition plays whatever screen was recorded last.
	/// </summary>
	private AppScreen.ScreenType m_currentScreen;

	protected override void onAwake() {
		App.Log("HandoverScene生成");
		gameObject.AddComponent<HandoverDialogManager>();
	}
	protected override void onDestroy() {
		App.Log("HandoverScene破棄");
	}

	/// <summary>
	/// ノーマル遷移する場合.
	/// </summary>
	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args) {
		m_currentScreen = screen;
	}
	
	/// <summary>
	/// ジャンプ遷移する場合.
	/// </summary>
	public void FromJump(AppScreen.ScreenType screen) {
		m_currentScreen = screen;
	}
	
	/// <summary>
	/// 戻り遷移する場合.
	/// </summary>
	public void FromBack(int enumId) {
	}
	
	/// <summary>
	/// 静的リソースのダウンロード.
	/// </summary>
	public IEnumerator DownloadResource() {
		// m_subTutorialBackup is created only here, and Init and SubTutorialBackUpIn call it under
		// the same check, so DownloadResource must run first while the sub-tutorial is still
		// active.
		if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.DataBackup)) {
			//データ引き継ぎのチュートリアルに入ってるならDLする
			this.m_subTutorialBackup = new TutorialSubManager(TutorialSubDef.ScreenType.DataBackup, TagName);
			m_subTutorialBackup.DownloadResource();
		}
		var dl = new string[]{
			Menu_Handover,
			DialogBase_L, DialogBase_S, DialogBtnS_MI, DialogBtnS_Po,DialogBtnS_Ne_Po, 
			DialogContL_Text, DialogContS_Text, DialogTitle_Icon, DialogContS_Reward,
			Item01_001
        };
		SysDownload.Download(dl, TagName);
		// The download is only started here; the coroutine yields a single frame and does not wait
		// for it to complete.
		yield return null;
	}
	
	/// <summary>
	/// 静的リソースの解放.
	/// </summary>
	public void UnloadResource() {
		AppTagManager.ReleaseTags(TagName);
		SysString.UnloadCategory(CategoryAppScene);
	}
	
	/// <summary>
	/// 初期化.
	/// </summary>
	public IEnumerator Init() {
		MonoSingleton<StaticMenu>.Instance.AddBack(0);

		if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.DataBackup)) {
			m_subTutorialBackup.Init();
		}

		// Polls once per frame until the category reports loaded, so the prefab is built only
		// after the scene's strings are available.
		PrideRia.FixedStringManager.Instance.LoadCategoryAsync(CategoryAppScene);
		while (!PrideRia.FixedStringManager.Instance.IsLoaded(CategoryAppScene)) yield return null;

		createPrefab();
		yield return null;
	}
	
	/// <summary>
	/// 更新開始.
	/// </summary>
	public void UpdateStart() {
		// m_handOverMain exists only after Init has run createPrefab.
		m_handOverMain.Play(m_currentScreen);
	}

	public static void SubTutorialBackUpIn() {
		if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.DataBackup)) {
			AppScene<AppSceneHandover>.Instance.m_subTutorialBackup.In(null, true);
		}
	}

	//プレハブの生成
	private void createPrefab() {
		// The local tag scope is disposed at the end of the block, after the menu instance has
		// been created and initialised.
		using (AppTagManager.CreateLocal(TagName)) {
			//Handover画面のプレハブ
			var obj = AppUIManager.CreateInstance(Menu_Handover ,App.UI.Main, TagName);
			m_handOverMain = obj.GetComponent<HandoverMain>();
			m_handOverMain.Init();
		}
	}
}
