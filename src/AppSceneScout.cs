/*
 * Builds the scout scene: it queues the scene's prefabs, images, skill assets and pick-up card
 * images for download, then loads its text, UI and item prefabs, and later starts the scout
 * screen's animation. All resources are grouped under one tag so that UnloadResource can release
 * them together. Control is expected to run DownloadResource, then Init, then UpdateStart, because
 * UpdateStart reads the scout object that Init assigns. FromNext picks which scout to open, either
 * from an explicit "scout_id" argument or by matching the screen type against the master scout
 * table.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using Comm.Core.Api.GenericObjects.Master.MScout;

/// <summary>
/// スカウト用
/// </summary>
public class AppSceneScout : AppScene<AppSceneScout>, IAppScene 
{
    /// <summary>
    /// Tag passed to every download, load and instance call in this scene and released in
    /// UnloadResource; dialog items use the same literal "Scout", so their card icons fall under
    /// the same tag.
    /// </summary>
    public const string TagName = "Scout";
    /// <summary>
    /// スカウト画面
    /// </summary>
    public GameObject scout { get; private set; }

    /// <summary>
    /// フッター部
    /// </summary>
    public GameObject footer { get; private set; }

    /// <summary>
    /// タイトルバー
    /// </summary>
    public GameObject titleBar { get; private set; }

    /// <summary>
    /// スカウト用タイトル部
    /// </summary>
    public GameObject itemContinuity { get; private set; }
    /// <summary>
    /// スカウト用タイトル部
    /// </summary>
    public GameObject itemEvent { get; private set; }
    /// <summary>
    /// スカウト用タイトル部
    /// </summary>
    public GameObject itemFriend { get; private set; }
    /// <summary>
    /// スカウト用タイトル部
    /// </summary>
    public GameObject itemNormal { get; private set; }
    /// <summary>
    /// スカウト用タイトル部
    /// </summary>
    public GameObject itemStartDash { get; private set; }
    /// <summary>
    /// スカウト用タイトル部
    /// </summary>
    public GameObject itemChoice { get; private set; }

    private bool _downloadWaitFlag = true;
    /// <summary>
    /// Collects every path for this scene; DownloadResource and cardPickUpDownLoad append to it,
    /// and download then queues each entry in order.
    /// </summary>
    private List<string> _downloadPath = new List<string>();

    /// <summary>
    /// Scout to open next; 0 means none was passed and no master scout matched the screen type.
    /// </summary>
    public int _nextScoutId = 0;

    #region CreateSceneObject

    protected override void onAwake()
    {
        App.Log("スカウト");
    }

    /// <summary>
    /// An explicit "scout_id" wins over the screen type and must hold a boxed int, since the cast
    /// unboxes; without it the id is derived from the screen.
    /// </summary>
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args) {
        if (args != null && args.ContainsKey("scout_id"))
            _nextScoutId = (int)args["scout_id"];
        else
            screenTypeDiscriminant(screen);
    }

    public void FromJump( AppScreen.ScreenType screen)
    {

	}
	public void FromBack(int enumId)
	{

	}
    /// <summary>
    /// Fills the path list and queues each entry in one pass, then yields once, so the coroutine
    /// ends after queueing and does not wait for downloads to finish.
    /// </summary>
    public IEnumerator DownloadResource()
    {
        //スカウト項目関係
        _downloadPath.Add("Prefab/UI/Scout/Scout_Item_Continuity.prefab");
        _downloadPath.Add("Prefab/UI/Scout/Scout_Item_Event.prefab");
        _downloadPath.Add("Prefab/UI/Scout/Scout_Item_Friend.prefab");
        _downloadPath.Add("Prefab/UI/Scout/Scout_NGUI_Item.prefab");
        _downloadPath.Add("Prefab/UI/Scout/Scout_Item_Normal.prefab");
        _downloadPath.Add("Prefab/UI/Scout/Scout_Item_StartDash.prefab");
        _downloadPath.Add("Prefab/UI/Scout/Scout_Item_Choice.prefab");
        _downloadPath.Add("Prefab/UI/Scout/Scout_NGUI_Item.prefab");

        _downloadPath.Add("Prefab/UI/Scout/Scout.prefab");

        SysDownload.CreateBuy(TagName);

        //ダイアログ
        _downloadPath.Add("Prefab/UI/Scout/DialogContW_Scout_Item.prefab");
        _downloadPath.Add("Prefab/UI/Scout/DialogContW_Scout_Scroll.prefab");

        _downloadPath.Add("Prefab/UI/Scout/DialogContL_History_Item.prefab");

        _downloadPath.Add("Prefab/UI/Scout/DialogContM_ConfirmScout.prefab");
        _downloadPath.Add("Prefab/UI/Scout/DialogContM_ConfirmMedal.prefab");

        //catIcon
        _downloadPath.Add("Prefab/UI/CardIcon/CardIcon.prefab");

        //選択用
        _downloadPath.Add("Img/Card01/Card01_011_001.png");

        // Appends one image path per pick-up card of every master scout entry.
        cardPickUpDownLoad();

        _downloadPath.Add("Img/Item01/Item01_012.png");

        _downloadPath.Add("ScriptableObject/Skill/SkillLink.asset");
        _downloadPath.Add("ScriptableObject/Skill/SkillStar.asset");

        _downloadPath.Add("Img/ScoutBnr01/ScoutBnr01_00_000.png");
        MonoSingleton<AppBgmManager>.Instance.MusicDownload();
        // Queues the whole list gathered above, including the card paths from cardPickUpDownLoad.
        download(_downloadPath);
        yield return null;
    }
    /// <summary>
    /// 成約ダウンロードの実行
    /// </summary>
    /// <param name="paths_"></param>
    private void download(List<string> paths_)
    {
        // Count is read once, so the loop queues exactly the entries present when the call starts.
        int max = paths_.Count;
        for (int i = 0; i < max; i++) {
            AppResourceManager.Download(paths_[i], TagName);
        }
    }

    /// <summary>
    /// 現在のシーンをリソース破棄
    /// </summary>
    public void UnloadResource()
    {
        // Frees everything registered under TagName in one call.
        AppTagManager.ReleaseTags(TagName);
    }

    #endregion

    /// <summary>
    /// Loads four fixed-string categories one after another, then creates the scout screen and item
    /// prefabs and starts the BGM.
    /// </summary>
    public IEnumerator Init() {

        //タッチ処理無効

        AppUICollider.On();
        MonoSingleton<StaticMenu>.Instance.AddBack(0);

        //FixedString読み込み
        PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.Scout);
        // Each loop polls once per frame, so the next category only starts loading after the
        // previous one reports loaded.
        while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.Scout))
            yield return null;
        PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.D_Scout);
        while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.D_Scout))
            yield return null;
        PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.D_ScoutText);
        while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.D_ScoutText))
            yield return null;
        PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.Tutorial);
        while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.Tutorial))
            yield return null;

        string prefabPath;

        prefabPath = "Prefab/UI/Scout/Scout";
        // Creates the main scout screen under the main UI root; UpdateStart later reads its
        // ScoutMain component.
        scout = AppUIManager.CreateInstance(prefabPath, App.UI.Main, TagName);

        // Item
        itemContinuity = AppResourceManager.Load<GameObject>("Prefab/UI/Scout/Scout_Item_Continuity.prefab", TagName);
        // The item prefabs are fetched with AppResourceManager.Load rather than instantiated,
        // using the same paths queued in DownloadResource.
        itemEvent = AppResourceManager.Load<GameObject>("Prefab/UI/Scout/Scout_Item_Event.prefab", TagName);
        itemFriend = AppResourceManager.Load<GameObject>("Prefab/UI/Scout/Scout_Item_Friend.prefab", TagName);
        itemNormal = AppResourceManager.Load<GameObject>("Prefab/UI/Scout/Scout_Item_Normal.prefab", TagName);
        itemStartDash = AppResourceManager.Load<GameObject>("Prefab/UI/Scout/Scout_Item_StartDash.prefab", TagName);
        itemChoice = AppResourceManager.Load<GameObject>("Prefab/UI/Scout/Scout_Item_Choice.prefab", TagName);

        // ＢＧＭ
        MonoSingleton<AppBgmManager>.Instance.PlayStart(AppBgmManager.BgmType.Cue11);

        yield return null;
    }

    public void UpdateStart()
    {
        // Throws if Init has not yet assigned scout or if the prefab lacks a ScoutMain component.
        ScoutMain script = scout.GetComponent<ScoutMain>();
        script.StartAnimation();
    }
    /// <summary>
    /// 選択カードリストをダウンロードへ追加
    /// </summary>
    private void cardPickUpDownLoad()
	{
        // Entries whose card_resources is null are skipped, while an empty array adds nothing.
        for (int i = 0; i < SysMaster.Instance.m_scout.Length; ++i)
        {
            if (SysMaster.Instance.m_scout[i].card_resources != null)
            {
                int[] pickUpDownLoadCardId = SysMaster.Instance.m_scout[i].card_resources;
                int pickUpMax = pickUpDownLoadCardId.Length;
                for (int j = 0; j < pickUpMax; j++)
                {
                    //モデル左右画像
                    string path = SysPath.GetCard02(pickUpDownLoadCardId[j]);
                    _downloadPath.Add(path);
                }
            }
           
        }

    }

    /// <summary>
    /// Maps four screen types to scout types 1 to 4 and stores the id of a master scout with that
    /// type, resetting to 0 first.
    /// </summary>
    private void screenTypeDiscriminant(AppScreen.ScreenType screen)
    {
        App.Log("ScreenType:" + screen.ToString());

        _nextScoutId = 0;
        Dictionary<AppScreen.ScreenType, int> dicScouts = new Dictionary<AppScreen.ScreenType, int>(){
            { AppScreen.ScreenType.Scout_Premium, 1 },
            { AppScreen.ScreenType.Scout_Friend, 2 },
            { AppScreen.ScreenType.Scout_StartDash, 3 },
            { AppScreen.ScreenType.Scout_Event, 4 }
        };
        // Any other screen type leaves the id at 0.
        if (!dicScouts.ContainsKey(screen)) return;

        int scoutType = dicScouts[screen];
        MScoutObject[] scoutObjs = SysMaster.Instance.m_scout;
        for (int i = 0; i < scoutObjs.Length; i++)
        {
            MScoutObject scout = scoutObjs[i];

            // No break follows a match, so the last matching entry wins; for Scout_Friend (type 2)
            // with type-2 scouts 10 then 14 in the table, the result is 14.
            if (scoutType == scout.scout_type)
            {
                _nextScoutId = scout.scout_id;
            }
        }
    }
}
