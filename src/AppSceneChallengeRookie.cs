/*
 * Prepares and runs the rookie challenge screen in the order its scene host calls it.
 * DownloadResource requests the prefabs, images, reward icons, sub-tutorial assets and the navi
 * and sound-effect cue sheets, all under TagName. Init then loads the two fixed-string categories
 * one after another and builds the main panel, and UpdateStart starts the main component's
 * request. DownloadResource must run before Init, because subTutorial is only created there.
 * UnloadResource undoes this by releasing the tag, removing both cue sheets by name and unloading
 * the same string categories.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master.MTaskRookie;
using static Sys;
using PrideRia;

/// <summary>
/// ルーキー挑戦シーンクラス.
/// </summary>
public class AppSceneChallengeRookie : AppScene<AppSceneChallengeRookie>, IAppScene
{
    /// <summary>タグ名.</summary>
    public const string TagName = "ChallengeRookie";

    /// <summary>チュートリアルサブの種類.</summary>
    public const TutorialSubDef.ScreenType SubType = TutorialSubDef.ScreenType.Rookie;

    /// <summary>ルーキー挑戦メイン.</summary>
    private ChallengeRookieMain m_rookie;

	/// <summary>
	/// サブチュートリアル
	/// </summary>
	public TutorialSubManager subTutorial;

    /// <summary>ナビの音.</summary>
    private SysSound.CueSheetInfo m_navi;

    /// <summary>効果音.</summary>
    private SysSound.CueSheetInfo m_se;

    /// <summary>ルーキー挑戦ID最小値.</summary>
    private const int ChallengeRookieIDMin = 1;

    /// <summary>ルーキー挑戦ID最大値.</summary>
    private const int ChallengeRookieIDMax = 9;

    /// <summary>Main階層 path.</summary>
    private const string PathMain =
        "Prefab/UI/Challenge/Challenge_Rookie.prefab";

    /// <summary>サブ画面の追加 path.</summary>
    private const string PathChallengeRookieSubPanel =
        "Prefab/UI/Challenge/Challenge_Rookie_SubPanel.prefab";

    /// <summary>ダイアログ同時報酬 path.</summary>
    private const string PathDialogContMReceiveReward =
        "Prefab/UI/Challenge/DialogContM_ReceiveReward.prefab";

    /// <summary>PathChr.</summary>
    private const string PathChr = "Img/Chr20/Chr20_041_001.png";

    /// <summary>PathImg.</summary>
    private const string PathImg = "Img/ChallengeImg/ChallengeImg_001.png";

    /// <summary>タッチスクリーン.</summary>
    private const string PathTouchScreen =
        "Prefab/UI/Dialog/TouchScreen.prefab";

    /// <summary>カテゴリー.</summary>
    private readonly FixedStringAppCategory.ID[] CategoryAppScene;

    /// <summary>ダウンロード対象 path.</summary>
    private static string[] Path = new string[]
        {
            PathMain,
            PathChallengeRookieSubPanel,
            PathDialogContMReceiveReward,
            PathChr,
            PathImg,
        };

    /// <summary>
    /// コンストラクタ.
    /// </summary>
    public AppSceneChallengeRookie()
    {
        // Both cue sheet infos are fetched once here, so DownloadResource requests their files and
        // UnloadResource removes them by the same names.
        m_navi = SysSound.GetNaviVoice();
        m_se = SysSound.GetChallengeRookieSe();
		CategoryAppScene = new[]
		{
			FixedStringAppCategory.ID.Rookie,
			FixedStringAppCategory.ID.D_RookieText,
		};
    }

    /// <summary>
    /// OnAwake.
    /// </summary>
    protected override void onAwake()
    {
        App.Log("ChallengeRookieScene生成");
    }

    /// <summary>
    /// OnDestroy.
    /// </summary>
    protected override void onDestroy()
    {
        App.Log("ChallengeRookieScene破棄");
    }

    /// <summary>
    /// 次に到達した時の呼び出し（URL呼出し）.
    /// </summary>
    /// <param name="screen">遷移先の画面請求クラス</param>
    /// <param name="args">画面遷移引数ディクショナリ</param>
    public void FromNext(
        AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
    }

    /// <summary>
    /// ジャンプ要請のあった次（以下）の画面に到達した時.
    /// </summary>
    /// <param name="screen">遷移先の画面請求クラス</param>
    public void FromJump(AppScreen.ScreenType screen)
    {
    }

    /// <summary>
    /// 前に戻ってきた時の処理.
    /// </summary>
    /// <param name="enumId">遷移元指定</param>
    public void FromBack(int enumId)
    {
    }

	/// <summary>
	/// DownloadResource.
	/// </summary>
	/// <returns>IEnumerator.</returns>
	public IEnumerator DownloadResource()
    {
		// The sub-tutorial manager is created only when this check holds. Init repeats the same
		// check before using subTutorial, so both calls rely on it giving the same answer.
		if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Rookie)) {
			subTutorial = new TutorialSubManager(TutorialSubDef.ScreenType.Rookie, TagName);
			subTutorial.DownloadResource ();
		}
        // This request and the ones below all use TagName, the same tag that UnloadResource passes
        // to ReleaseTags.
        SysDownload.Download(Path, TagName);
        downloadItem();
        string[] cueSheet = new[]
            {
                m_navi.cueSheetAcbDownloadPath,
                m_navi.cueSheetAwbDownloadPath,
                m_se.cueSheetAcbDownloadPath,
                m_se.cueSheetAwbDownloadPath,
            };
        SysDownload.Download(cueSheet, TagName);

        // Yields a single frame after issuing the requests, and nothing here waits for the
        // downloads to finish.
        yield return null;
    }

    /// <summary>
    /// UnloadResource.
    /// </summary>
    public void UnloadResource()
    {
        // リソース破棄
        AppTagManager.ReleaseTags(TagName);
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(
            m_navi.cueSheetName);
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(
            m_se.cueSheetName);
		// Unloads the categories that Init loaded.
		SysString.UnloadCategory(CategoryAppScene);
    }

    /// <summary>
    /// Init.
    /// </summary>
    /// <returns>IEnumerator.</returns>
    public IEnumerator Init()
    {
        // アイコンに直接触らないためコリジョンをつける
        AppUICollider.On();

		if (SysRequestTutorial.IsSub (TutorialSubDef.ScreenType.Rookie)) {
			subTutorial.Init ();
		}

		int playCategory = CategoryAppScene.Length;
		// Categories load one at a time. Each async load is polled every frame until it is loaded,
		// and only then does the next one start, so Init does not go on until both categories are
		// ready.
		for (int ii = 0; ii < playCategory; ii++) {
			FixedStringManager.Instance.LoadCategoryAsync(CategoryAppScene[ii]);
			while (!FixedStringManager.Instance.IsLoaded (CategoryAppScene [ii])) {
				yield return null;
			}
		}

        // プレハブ生成
        createPrefab();
        // One more frame is yielded after the panel is built and m_rookie is set, which
        // UpdateStart depends on.
        yield return null;
    }

    /// <summary>
    /// UpdateStart.
    /// </summary>
    public void UpdateStart()
    {
        // m_rookie is only assigned in createPrefab, so this requires Init to have finished first.
        m_rookie.Request();
    }

    /// <summary>
    /// プレハブ生成.
    /// </summary>
    private void createPrefab()
    {
        // Main生成
        GameObject go = AppUIManager.CreateInstancePanel(
            PathMain, TagName);

        // ダイアログ用
        go.AddComponent<ChallengeRookieDialogManager>();

        // The main panel prefab is expected to carry ChallengeRookieMain. TouchScreen is assigned
        // before m_rookie.Init, so it is already set when the component initializes.
        m_rookie = go.GetComponent<ChallengeRookieMain>();
        m_rookie.TouchScreen =
            AppUIManager.CreateInstancePanel(PathTouchScreen, TagName);

        m_rookie.Init();
    }

    //アイコンダウンロード.
    private void downloadItem()
    {
        //ルーキーは最大9.
        for (int ii = 1; ii <= 9; ii++)
        {
            // 09と10が報酬一致のため.
            int id2 = ii;
            // Loop index 9 is mapped to task id 11, so icons are requested for tasks 1 to 8 and
            // task 11. Tasks 9 and 10 are not read here.
            if (id2 == 9)
            {
                id2 = 11;
            }
            var taskData = SysMaster.GetTaskRookieObject_01(id2);
            // Only the first reward entry of each task decides the icon path, through its type and
            // nullable option id.
            int? optionId = taskData.reward.item_event_info[0].option_id;
            int type = taskData.reward.item_event_info[0].type;
            string filepass = SysPath.GetIcon(type, optionId);
            SysDownload.Download(filepass, TagName);
        }
    }
} //// AppSceneChallengeRookie
