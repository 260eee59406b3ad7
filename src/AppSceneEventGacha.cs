/*
 * Runs the event gacha screen. FromNext stores the event ID from the transition arguments, and
 * DownloadResource and Init both query master and user data by that ID, so it has to be set before
 * either runs. DownloadResource queues the sound, the prefabs and every bonus-box reward icon
 * under TagName. Init loads the Event strings and registers the cue sheet. It then fills the
 * per-box master and user dictionaries, reads the loop count and completion flags, and creates the
 * capsule and main UI objects. PlayGachaFlag and PresentBoxLimitedFlag answer whether a draw may
 * go ahead, and UnloadResource undoes what Init and DownloadResource set up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// イベントガチャ
/// </summary>
public class AppSceneEventGacha : AppScene<AppSceneEventGacha>, IAppScene
{
    /// <summary>
    /// タグ名称
    /// </summary>
    public const string TagName = "EventGacha";


    /// <summary>
    /// イベントID
    /// </summary>
    public int eventId;

    /// <summary>
    /// ガチャメイン
    /// </summary>
    public GameObject main { get; private set; }

    /// <summary>
    /// ガチャカプセル(単体)
    /// </summary>
    public EventGachaCapsuleSingle capsuleSingle { get; private set; }

    /// <summary>
    /// ガチャカプセル(複数)
    /// </summary>
    public EventGachaCapsuleMulti capsuleMulti { get; private set; }

    /// <summary>
    /// ガチャカプセルのフィルター
    /// </summary>
    public GameObject capsuleFilter { get; private set; }
    /// <summary>
    /// マスターデータ
    /// 真っ赤ボックス
    /// </summary>
    public Dictionary<int, Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> masterboxRedKameponSheetDic = new Dictionary<int, Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>();
    /// <summary>
    /// 真っ青ボックス
    /// </summary>
    public Dictionary<int, Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> masterboxBlueKameponSheetDic = new Dictionary<int, Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>();
    /// <summary>
    /// 輝く黄色ボックス
    /// </summary>
    public Dictionary<int, Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> masterboxYellowKameponSheetDic = new Dictionary<int, Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>();
    /// <summary>
    /// ユーザーデータ
    /// 真っ赤ボックス
    /// </summary>
    public Dictionary<int, Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject> userboxRedKameponSheetDic = new Dictionary<int, Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>();
    /// <summary>
    /// 真っ青ボックス
    /// </summary>
    public Dictionary<int, Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject> userboxBlueKameponSheetDic = new Dictionary<int, Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>();
    /// <summary>
    /// 輝く黄色ボックス
    /// </summary>
    public Dictionary<int, Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject> userboxYellowKameponSheetDic = new Dictionary<int, Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>();

    //ループ数
    public int loopCount = 1;

    //おまけボックスA完成フラグ
    public bool kameponBoxAComplete;
    //おまけボックスB完成フラグ
    public bool kameponBoxBComplete;
    //おまけボックスC完成フラグ
    public bool kameponBoxCComplete;

    //おまけボックスA・B・C完成フラグ
    public bool boxAllCompleteFlag;

    /// <summary>
    /// アイテムアイコン - イベント通貨(消耗品)
    /// </summary>
    private const int m_diamond = 1;

    /// <summary>
    /// アイテムアイコン - カメパート
    /// </summary>
    private const int m_coin = 2;

    /// <summary>
    /// アイテムアイコン - フレンドポイント
    /// </summary>
    private const int m_friendPt = 3;

    /// <summary>
    /// アイテムアイコン - カード
    /// </summary>
    private const int m_card = 20;

    /// <summary>
    /// アイテムアイコン - 初回ｾｯﾄ楽曲
    /// </summary>
    private const int m_music = 21;

    /// <summary>
    /// アイテムアイコン - 開催ｲﾍﾞﾝﾄｽﾄｰﾘｰ
    /// </summary>
    private const int m_eventStory = 22;

    /// <summary>
    /// アイテムアイコン - 称号
    /// </summary>
    private const int m_title = 23;

    /// <summary>
    /// アイテムアイコン - 消費アイテム
    /// </summary>
    private const int m_consumptionItem = 100;

    /// <summary>
    /// アイテムアイコン - 育成アイテム
    /// </summary>
    private const int m_trainingItem = 101;

    /// <summary>
    /// アイテムアイコン - その他アイテム
    /// </summary>
    private const int m_otherItem = 102;

    /// <summary>
    /// Chooses between a single draw and a ten-draw in PlayGachaFlag and PresentBoxLimitedFlag; in
    /// both switches, a value outside these two leaves the result at its default (false for
    /// canPlay, and a limit of 0).
    /// </summary>
    public enum PlayType
    {
        Singular = 1,
        Multiple = 2,
    }
    /// <summary>
    /// DownloadResource queues every one of these paths; Init instantiates the main, capsule,
    /// capsule set and filter prefabs, but not the item or result dialog prefabs.
    /// </summary>
    public const string GACHA_MAIN_PATH = "Prefab/UI/Event/Event_Gacha.prefab";

    public const string GACHA_ITEM_PATH = "Prefab/UI/Event/Event_Gacha_Item.prefab";

    public const string GACHA_RESULT_DIALOG_PATH = "Prefab/UI/Event/DialogContW_GachaResult.prefab";

    public const string GACHA_CAPSULE_PATH = "Prefab/3D/Gacha/Gacha_Capsule.prefab";

    public const string GACHA_CAPSULE_SET_PATH = "Prefab/3D/Gacha/Gacha_CapsuleSet.prefab";

    public const string GACHA_CAPSULE_FILTER_PATH = "Prefab/3D/Gacha/Gacha_Filter.prefab";

    /// <summary>
    /// Besides sizing the result dialog, this is the minimum number of remaining draws
    /// PlayGachaFlag requires for a multiple play.
    /// </summary>
    public const int RESULT_DIALOG_LENGTH = 10;

    /// <summary>
    /// PresentBoxLimitedFlag blocks a single draw once the present box count reaches 500 or more.
    /// </summary>
    public const int PRESENTBOX_LIMIT_SINGLE = 500;

    /// <summary>
    /// Evaluates to 491, so with 491 to 499 items in the present box a multiple draw is blocked
    /// while a single draw is still allowed; 491 plus 9 is exactly the single limit of 500.
    /// </summary>
    public const int PRESENTBOX_LIMIT_MULTI = 500 - 9;

    /// <summary>
    /// スカウト@イベントガチャapiで取得した情報
    /// </summary>
    public Comm.Core.Api.Scout.Kamepon.Response.Root ScoutKamepon
    {
        // Nothing is cached here; every read goes back to the API data store, so it returns
        // whatever the latest scout response holds.
        get
        {
            return Comm.ApiCommManager.Instance.DataStoreReader.ScoutKamepon;
        }
    }

    /// <summary>
    /// 基底クラスの初期化処理を呼び出す
    /// </summary>
    public void BaseOnAwake()
    {
        // The onAwake override below never calls base.onAwake, so this method is the only path
        // that runs the base class initialisation.
        base.onAwake();
    }
    /// <summary>
    /// 初期化処理
    /// </summary>
    protected override void onAwake()
    {
        App.Log("イベントガチャ");
        // Attaches the dialog manager to this scene's own GameObject, so it lives and is destroyed
        // together with the scene.
        this.gameObject.AddComponent<EventGachaDialogManager>();
    }

    /// <summary>
    /// 遷移処理
    /// </summary>
    /// <param name="screen">遷移先</param>
    /// <param name="args">遷移時に贈る引数</param>
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
        // With null arguments nothing is read, and eventId keeps its current value.
        if (args != null)
        {
            // Keys and Values of a Dictionary enumerate in the same order, so index i in both
            // lists refers to the same entry.
            List<string> varNameList = new List<string>(args.Keys);
            List<object> valueList = new List<object>(args.Values);
            for (int i = 0, l = varNameList.Count; i < l; ++i)
            {
                // Only "event_id" is recognised; any other keys are ignored.
                switch (varNameList[i])
                {
                    case "event_id":
                        // The value must be a boxed int; a boxed long or any other type makes this
                        // unboxing cast throw.
                        eventId = (int)valueList[i];
                        break;
                }
            }
        }
    }

    /// <summary>
    /// 遷移処理(ジャンプ専用)
    /// </summary>
    /// <param name="screen">遷移先</param>
    public void FromJump(AppScreen.ScreenType screen)
    {
    }

    /// <summary>
    /// 遷移処理(動的画面生成用)
    /// </summary>
    /// <param name="enumId">起動エントリー用のフラグ</param>
    public void FromBack(int enumId)
    {
    }

    /// <summary>
    /// ダウンロード処理
    /// </summary>
    /// <returns>IEnumerator</returns>
    public IEnumerator DownloadResource()
    {
        //サウンドリソースダウンロード
        download(SysSound.GetKameponSe().cueSheetAcbDownloadPath);
        // Every request here carries TagName, so the single ReleaseTags call in UnloadResource
        // frees all of them.
        download(SysSound.GetKameponSe().cueSheetAwbDownloadPath);
        // 画面プレハブのダウンロード
        download(GACHA_MAIN_PATH);
        // アイテムプレハブのダウンロード
        download(GACHA_ITEM_PATH);
        // ガチャ結果ダイアログのダウンロード
        download(GACHA_RESULT_DIALOG_PATH);
        // カプセルのダウンロード
        download(GACHA_CAPSULE_PATH);
        // カプセルSETのダウンロード
        download(GACHA_CAPSULE_SET_PATH);
        // カプセルフィルターのダウンロード
        download(GACHA_CAPSULE_FILTER_PATH);

        // These six lists only feed the icon downloads below: Red is paired with BoxA and BoxD,
        // Blue with BoxB and BoxE, and Yellow with BoxC and BoxF.
        List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> objList1 =
            SysMaster.GetEventKameponSheetObjectList(eventId, Sys.KameponBox.Red, Sys.KameponType.BoxA);
        List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> objList2 =
            SysMaster.GetEventKameponSheetObjectList(eventId, Sys.KameponBox.Blue, Sys.KameponType.BoxB);
        List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> objList3 =
            SysMaster.GetEventKameponSheetObjectList(eventId, Sys.KameponBox.Yellow, Sys.KameponType.BoxC);
        List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> objListA =
            SysMaster.GetEventKameponSheetObjectList(eventId, Sys.KameponBox.Red, Sys.KameponType.BoxD);
        List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> objListB =
            SysMaster.GetEventKameponSheetObjectList(eventId, Sys.KameponBox.Blue, Sys.KameponType.BoxE);
        List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> objListC =
            SysMaster.GetEventKameponSheetObjectList(eventId, Sys.KameponBox.Yellow, Sys.KameponType.BoxF);
        // 報酬プレゼントアイテムのダウンロード
        downloadBoxItem(objList1);
        downloadBoxItem(objList2);
        downloadBoxItem(objList3);
        downloadBoxItem(objListA);
        downloadBoxItem(objListB);
        downloadBoxItem(objListC);
        // The only yield comes after all downloads have been queued, so the whole method finishes
        // within one frame step.
        yield return null;
    }

    /// <summary>
    /// 【おまけボックス】報酬先ダウンロード予約関数
    /// </summary>
    private void downloadBoxItem(List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> objList_)
    {
        // Only the first reward entry of each sheet row is used, so every row must have at least
        // one item_event_info element, otherwise indexing [0] throws.
        int objListLength = objList_.Count;
        for (int i = 0; i < objListLength; i++)
        {
            Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject itemObj =
                objList_[i].reward.item_event_info[0];
            download(getItemPath(itemObj.type, itemObj.option_id));
        }
    }

    //アイテムの種類に応じたパスを取得する
    private string getItemPath(int itemType_, int? optionId_)
    {
        // An item type not listed below falls through and returns this empty string.
        string itemPath = string.Empty;
        switch (itemType_)
        {
            // Event currency, coin and friend points pass their own type constant as the item ID;
            // option_id is ignored for these types.
            case m_diamond:
                itemPath = SysPath.GetItem(m_diamond);
                break;
            case m_coin:
                itemPath = SysPath.GetItem(m_coin);
                break;
            case m_friendPt:
                itemPath = SysPath.GetItem(m_friendPt);
                break;
            case m_consumptionItem:
            case m_trainingItem:
            case m_otherItem:
                // These item categories are looked up by option_id, so it must be non-null;
                // casting a null int? to int throws.
                itemPath = SysPath.GetItem((int)optionId_);
                break;
            case m_card:
                // Card icons and titles also read option_id, under the same non-null requirement.
                itemPath = SysPath.GetCardIcon((int)optionId_);
                break;
            case m_title:
                itemPath = SysPath.GetTitle((int)optionId_);
                break;
            case m_music:
            case m_eventStory:
                // Music and event story rewards have no icon path: they raise a fatal assert and
                // return the empty string.
                App.AssertFatal("未設定");
                break;
        }
        return itemPath;
    }

    /// <summary>
    /// ダウンロードメソッド
    /// </summary>
    /// <param name="path">ダウンロードパス</param>
    private void download(string path)
    {
        // The null third argument means nothing is called back from here when the download
        // finishes.
        AppResourceManager.Download(path, TagName, null);
    }

    /// <summary>
    /// イベント@ガチャ画面リソースの解放
    /// </summary>
    public void UnloadResource()
    {
        SysSound.CueSheetInfo cueSheetInfo = SysSound.GetKameponSe();
        // Removes the cue sheet that Init registered, using the same name that
        // SysSound.GetKameponSe returns.
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(cueSheetInfo.cueSheetName);

        // Releases every resource that was downloaded or instantiated with TagName, including the
        // capsule and main objects created in Init.
        AppTagManager.ReleaseTags(AppSceneEventGacha.TagName);

        //文字列アセット解放
        SysString.UnloadCategory(FixedStringAppCategory.ID.Event);

    }

    /// <summary>
    /// 初期化処理
    /// </summary>
    /// <returns>IEnumerator</returns>
    public IEnumerator Init()
    {
        //タッチ不可の解除
        AppUICollider.On();

        // Registers this screen at back level 0 with the static menu before any loading waits
        // below.
        MonoSingleton<StaticMenu>.Instance.AddBack(
            SceneBackLevel.Level0
        );

        // イベント画面用の文字列アセットを読み込む
        PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.Event);
        // Checks once per frame until the Event string category has finished loading, so later UI
        // creation can read those strings.
        while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.Event))
        {
            yield return null;
        }

        /////  サウンド設定  /////
        SysSound.CueSheetInfo cueSheetInfo = SysSound.GetKameponSe();
        // Registers the cue sheet whose files DownloadResource queued; UnloadResource removes it
        // by the same name.
        MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(cueSheetInfo.cueSheetName, false, cueSheetInfo.cueSheetPath, null);

        /////  ガチャ設定  /////
        //マスターのデータ取得
        //真っ赤
        //1ループ目
        List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> redMasterList =
            SysMaster.GetEventKameponSheetObjectList(eventId, Sys.KameponBox.Red, Sys.KameponType.None);
        //真っ青
        //1ループ目
        List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> blueMasterList =
            SysMaster.GetEventKameponSheetObjectList(eventId, Sys.KameponBox.Blue, Sys.KameponType.None);
        //輝く黄色
        //1ループ目
        List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> yellowMasterList =
            SysMaster.GetEventKameponSheetObjectList(eventId, Sys.KameponBox.Yellow, Sys.KameponType.None);

        // Yields between the master reads, the user reads and the sort, which splits the work of
        // Init across several frames.
        yield return null;
        //ユーザーのデータ取得
        //真っ赤
        List<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject> redUserList =
            SysUser.GetEventKameponSheetObjectList(eventId, Sys.KameponBox.Red);
        //真っ青
        List<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject> blueUserList =
            SysUser.GetEventKameponSheetObjectList(eventId, Sys.KameponBox.Blue);
        //輝く黄色
        List<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject> yellowUserList =
            SysUser.GetEventKameponSheetObjectList(eventId, Sys.KameponBox.Yellow);
        yield return null;
        // kameponSheetSort only ever adds to the six dictionaries and never clears them, and
        // Dictionary.Add throws on a key that already exists, so the dictionaries must be empty
        // when this runs.
        kameponSheetSort(redMasterList, redUserList, Sys.KameponBox.Red);
        kameponSheetSort(blueMasterList, blueUserList, Sys.KameponBox.Blue);
        kameponSheetSort(yellowMasterList, yellowUserList, Sys.KameponBox.Yellow);
        yield return null;
        // Takes the loop count from the first box (red, then blue, then yellow) that has user
        // records; element 0 of that list is used.
        List<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject> eventKameponObjectList =
            SysUser.GetEventKameponObjectList(AppScene<AppSceneEventGacha>.Instance.eventId, Sys.KameponBox.Red);
        if (eventKameponObjectList == null || eventKameponObjectList.Count <= 0)
        {
            eventKameponObjectList = SysUser.GetEventKameponObjectList(AppScene<AppSceneEventGacha>.Instance.eventId, Sys.KameponBox.Blue);
        }
        if (eventKameponObjectList == null || eventKameponObjectList.Count <= 0)
        {
            eventKameponObjectList = SysUser.GetEventKameponObjectList(AppScene<AppSceneEventGacha>.Instance.eventId, Sys.KameponBox.Yellow);
        }
        // When none of the three boxes has records, loopCount keeps its previous value, which is
        // the field's initial 1 on a new instance.
        if (eventKameponObjectList != null && eventKameponObjectList.Count > 0)
        {
            loopCount = eventKameponObjectList[0].loop_count;
        }
        //ガチャ完成フラグ設定
        kameponBoxAComplete = SysUser.BoxCompleteCheck(eventId, Sys.KameponType.BoxA);
        // Each flag comes from SysUser for one bonus box type (A, B or C); boxAllCompleteFlag is
        // not set here.
        kameponBoxBComplete = SysUser.BoxCompleteCheck(eventId, Sys.KameponType.BoxB);
        kameponBoxCComplete = SysUser.BoxCompleteCheck(eventId, Sys.KameponType.BoxC);

        // The three capsule objects are parented to the footer and tagged, so ReleaseTags removes
        // them.
        capsuleSingle = AppUIManager.CreateInstance(GACHA_CAPSULE_PATH,
            App.UI.Footer, TagName).GetComponent<EventGachaCapsuleSingle>();
        capsuleMulti = AppUIManager.CreateInstance(GACHA_CAPSULE_SET_PATH,
            App.UI.Footer, TagName).GetComponent<EventGachaCapsuleMulti>();
        capsuleFilter = AppUIManager.CreateInstance(GACHA_CAPSULE_FILTER_PATH,
            App.UI.Footer, TagName);
        // The capsules start with their colliders disabled and the filter inactive, so none of
        // them reacts or shows when first created.
        capsuleSingle.capsuleColider.enabled = false;
        capsuleMulti.capsuleSetColider.enabled = false;
        capsuleFilter.gameObject.SetActive(false);

        // Main is created last, after the dictionaries, flags and capsule fields are filled, and
        // its OnAwake is then called explicitly.
        main = AppUIManager.CreateInstance(GACHA_MAIN_PATH,
            App.UI.Main, TagName);
        // OnAwake is called directly here, not left to Unity, so it runs right after
        // CreateInstance returns.
        main.GetComponent<EventGachaMain>().OnAwake();

        yield return null;



    }

    /// <summary>
    /// おまけルートソート
    /// ルートに存在するのカメポンが
    /// プレゼントボックスに残っているなら(ボックスA)の配列の後ろに持っていくという処理
    /// </summary>
    private void kameponSheetSort(List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> masterBox_,
        List<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject> userBox_, Sys.KameponBox selectBox_)
    {
        // orgList collects entries the user has not filled yet, and sameList collects entries
        // whose user count has reached max_count.
        List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> orgList =
            new List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>();
        List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> sameList =
            new List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>();

        int masterBoxLength = masterBox_.Count;
        int userBoxLength = 0;
        // A null user list counts as zero entries, so every master entry lands in orgList.
        if (userBox_ != null)
        {
            userBoxLength = userBox_.Count;
        }
        for (int i = 0; i < masterBoxLength; i++)
        {
            bool getKamepon = false;
            for (int j = 0; j < userBoxLength; j++)
            {
                if (userBox_ != null)
                {
                    // An entry is complete when its kamepon_id matches and the user count is at
                    // least max_count. Example: master k1 (max 3), k2 (max 1), k3 (max 2) against
                    // user k2 (count 1) and k3 (count 1) puts k2 in sameList and k1 and k3 in
                    // orgList.
                    if (masterBox_[i].kamepon_id == userBox_[j].kamepon_id
                        && masterBox_[i].max_count <= userBox_[j].count)
                    {
                        sameList.Add(masterBox_[i]);
                        getKamepon = true;
                    }
                }
            }
            if (getKamepon == false)
            {
                orgList.Add(masterBox_[i]);
            }
        }
        // The keys are consecutive indices from 0; continuing the example, the dictionary gets 0
        // for k1 and 1 for k3, with master order kept within each group.
        int orgListLength = orgList.Count;
        int count = 0;
        for (;
            count < orgListLength;
            count++)
        {
            switch (selectBox_)
            {
                case Sys.KameponBox.Red:
                    masterboxRedKameponSheetDic.Add(count, orgList[count]);
                    break;
                case Sys.KameponBox.Blue:
                    masterboxBlueKameponSheetDic.Add(count, orgList[count]);
                    break;
                case Sys.KameponBox.Yellow:
                    masterboxYellowKameponSheetDic.Add(count, orgList[count]);
                    break;
                default:
                    // Only the three colour boxes are expected, so any other box trips an assert
                    // and adds nothing.
                    App.Assert("エラー");
                    break;
            }
        }

        int sameListLength = sameList.Count;
        // The completed entries continue the same numbering after the unfinished ones; in the
        // example, x is 3, so k2 gets key 2.
        int x = count + sameListLength;
        int j1 = 0;
        while (count < x)
        {
            switch (selectBox_)
            {
                case Sys.KameponBox.Red:
                    masterboxRedKameponSheetDic.Add(count, sameList[j1]);
                    break;
                case Sys.KameponBox.Blue:
                    masterboxBlueKameponSheetDic.Add(count, sameList[j1]);
                    break;
                case Sys.KameponBox.Yellow:
                    masterboxYellowKameponSheetDic.Add(count, sameList[j1]);
                    break;
            }
            count++;
            j1++;
        }
        // The user dictionaries are keyed by kamepon_id, not by position, so two user rows with
        // the same kamepon_id in one box make Add throw.
        for (int l = 0; l < userBoxLength; l++)
        {
            switch (selectBox_)
            {
                case Sys.KameponBox.Red:
                    userboxRedKameponSheetDic.Add(userBox_[l].kamepon_id, userBox_[l]);
                    break;
                case Sys.KameponBox.Blue:
                    userboxBlueKameponSheetDic.Add(userBox_[l].kamepon_id, userBox_[l]);
                    break;
                case Sys.KameponBox.Yellow:
                    userboxYellowKameponSheetDic.Add(userBox_[l].kamepon_id, userBox_[l]);
                    break;
            }
        }
    }
    /// <summary>
    /// イベント@ガチャ@メイン画面のアニメーションの開始
    /// </summary>
    public void UpdateStart()
    {
        // Needs main, which Init creates, so calling this before Init has run fails.
        EventGachaMain eventGachaMain = main.GetComponent<EventGachaMain>();
        eventGachaMain.StartAnimation();
    }
    /// <summary>
    /// イベント@ガチャ@メイン画面
    /// (ガチャを引けるか)
    /// </summary>
    /// <returns>ポイントと残り回数が足りている場合はtrue</returns>
    public bool PlayGachaFlag(Sys.KameponBox kameponBox_, PlayType playType_ )
    {
        //プレイ回数取得
        int kameponPlayCount = SysUser.GetPlayGachaCount(AppScene<AppSceneEventGacha>.Instance.eventId, kameponBox_);
        //カメポンボックス取得
        Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject eventKameponObject = SysMaster.GetEventKameponObject(AppScene<AppSceneEventGacha>.Instance.eventId, kameponBox_);
        List<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject> eventKameponObjectList =
            SysUser.GetEventKameponObjectList(AppScene<AppSceneEventGacha>.Instance.eventId, kameponBox_);
        //ポイント取得
        long playPoint = SysUser.GetRemainingEventPoint(AppScene<AppSceneEventGacha>.Instance.eventId);

        bool canPlay = false;

        //プレイポイント準備
        long playSingularPoint = SysUser.GetEventKameponConsumePoint(
            eventKameponObject, eventKameponObjectList, true);
        // The last argument selects the cost: true gives the single-draw cost and false the
        // multiple-draw cost.
        long playMultiplePoint = SysUser.GetEventKameponConsumePoint(
            eventKameponObject, eventKameponObjectList, false);

        long enableCalcCount;
        switch (playType_)
        {
            case PlayType.Singular:
                // Integer division counts how many draws the points cover. Example: 250 points at
                // a single cost of 100 gives 2, so a single draw is allowed if at least 1 draw
                // remains.
                enableCalcCount = playPoint / playSingularPoint;
                canPlay = enableCalcCount >= 1 && kameponPlayCount >= 1;
                break;
            case PlayType.Multiple:
                enableCalcCount = playPoint / playMultiplePoint;
                // Example: 250 points at a multiple cost of 1000 gives 0, so canPlay is false even
                // when 10 or more draws remain.
                canPlay = enableCalcCount >= 1 && kameponPlayCount >= RESULT_DIALOG_LENGTH;
                break;
        }

        return canPlay;
    }

    /// <summary>
    /// Returns true when the present box is too full for the chosen draw type, using the limits
    /// defined above.
    /// </summary>
    public bool PresentBoxLimitedFlag(PlayType playType_)
    {
        int limit = 0;
        bool isLimited = false;
        //プレゼントボックスの制限判定
        switch (playType_)
        {
            case PlayType.Singular:
                limit = PRESENTBOX_LIMIT_SINGLE;
                break;
            case PlayType.Multiple:
                limit = PRESENTBOX_LIMIT_MULTI;
                break;
        }
        // box_count comes from the user's my page announce data; for an unknown play type the
        // limit stays 0, so any count of 0 or more reports the box as limited.
        if (SysUser.Instance.u_mypage_announce.box_count >= limit)
        {
            isLimited = true;
        }
        return isLimited;
    }
}
