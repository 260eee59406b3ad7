/*
 * Runs the Arbeit scene: FromNext fills SceneData from the transition arguments, DownloadResource
 * queues assets under TagName, Init builds the UI, map, sound, main screen and ArbeitInGame, and
 * UnloadResource tears it down. The calls depend on order: DownloadResource calls
 * ArbeitDataManager.Instance.Create with the data from FromNext, and Init then reads that
 * manager's spot and character lists. Inside Init, Map must exist before Main and ArbeitInGame are
 * built from it. Everything made under TagName is released with a single tag release when the
 * scene unloads.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

/// <summary>
/// "アルバイト"シーンの管理クラス
/// </summary>
public partial class AppSceneArbeit : AppScene<AppSceneArbeit>, IAppScene
{
    /// <summary>
    /// Tag passed to every download and UI instance in the scene, so that UnloadResource can
    /// release all of them with one ReleaseTags call.
    /// </summary>
    public const string TagName = "Arbeit";

    /// <summary>
    /// String categories loaded at the start of Init and unloaded again in UnloadResource.
    /// </summary>
    private static FixedStringAppCategory.ID[] StringCategory =
    {
        FixedStringAppCategory.ID.Dialog,
        FixedStringAppCategory.ID.ArbeitMain,
        FixedStringAppCategory.ID.D_ArbeitSpot,
    };

    /// <summary>
    /// シーンデータ
    /// </summary>
    public class SceneData
    {
        /// エリアID
        public int areaId;
        /// カードIDリスト
        public long[] cardNums;
    }

    /// <summary>
    /// パス情報
    /// </summary>
    public static class Path
    {
        public const string Main = "Prefab/UI/ArbeitMain/ArbeitMain.prefab";
        public const string MainStart = "Prefab/UI/ArbeitMain/ArbeitMain_Start.prefab";
        public const string MainFinish = "Prefab/UI/ArbeitMain/ArbeitMain_Finish.prefab";
        public const string MainResult = "Prefab/UI/ArbeitMain/ArbeitMain_Result.prefab";
        public const string MainTarget = "Prefab/UI/ArbeitMain/ArbeitMain_Target.prefab";
        public const string ArbeitSdChr = "Prefab/3D/ArbeitMain/Obj/Arbeit_SdChr01.prefab";
        public const string Emo07 = "Prefab/3D/ShowMain/EmoIcon/EmoIcon07.prefab";
        public const string Emo12 = "Prefab/3D/ShowMain/EmoIcon/EmoIcon12.prefab";
        public const string TouchScreen = "Prefab/UI/Dialog/TouchScreen.prefab";
        public const string BeltWindow = "Prefab/UI/Dialog/Belt.prefab";
        public const string Balloon = "Prefab/UI/ShowMain/ShowMain_Balloon.prefab";
        public const string Map = "Prefab/3D/ArbeitMain/Map/Map.prefab";
        public const string EffectCoin = "Prefab/Effect/ArbeitMain/Eff_Coin01.prefab";
        public const string EffectTBox = "Prefab/Effect/ArbeitMain/Eff_Tbox01.prefab";
        public const string AssetMaster = "ScriptableObject/Arbeit/master.asset";
        public const string AssetTalkMaster = "ScriptableObject/Arbeit/Talk/talk_master.asset";

        /// <summary>
        /// Shared assets queued in one batch by DownloadResource; area-, spot- and
        /// sequence-specific paths come from the formatters below.
        /// </summary>
        public static string[] Paths = {
            Path.Main,
            Path.MainStart,
            Path.MainFinish,
            Path.MainResult,
            Path.MainTarget,
            Path.Emo07,
            Path.Emo12,
            Path.TouchScreen,
            Path.BeltWindow,
            Path.Balloon,
            Path.Map,
            Path.EffectCoin,
            Path.EffectTBox,
            Path.AssetMaster,
            Path.AssetTalkMaster,
        };

        /// <summary>
        /// Pads to at least two digits: idx 3 gives "SdChr03", while 123 gives "SdChr123" because
        /// padding never truncates.
        /// </summary>
        public static string GetSdChr(int idx_) {
            return string.Format("Prefab/3D/ShowMain/SdChr/SdChr{0:00}.prefab", idx_);
        }

        public static string GetArea(int areaId_) {
            // Pads to three digits, so areaId 1 gives "area_001.asset".
            return string.Format("ScriptableObject/Arbeit/Area/area_{0:000}.asset", areaId_);
        }

        public static string GetTalkArea(int areaId_) {
            return string.Format("ScriptableObject/Arbeit/Talk/talk_{0:000}.asset", areaId_);
        }

        public static string GetAreaEnv(int areaId_) {
            // The same argument fills both placeholders: areaId 2 gives
            // "Map02/Map02_AreaEnv.prefab".
            return string.Format("Prefab/3D/ArbeitMain/Map/Map{0:00}/Map{0:00}_AreaEnv.prefab", areaId_);
        }

        public static string GetAreaAudience(int areaId_) {
            return string.Format("Prefab/3D/ArbeitMain/Map/Map{0:00}/Map{0:00}_Audience.prefab", areaId_);
        }

        public static string GetAreaSpot(int areaId_, int spotNum_) {
            // areaId 2 and spotNum 5 give "Map02/Map02_Area05.prefab".
            return string.Format("Prefab/3D/ArbeitMain/Map/Map{0:00}/Map{0:00}_Area{1:00}.prefab", areaId_, spotNum_);
        }

        public static string GetSeqAct01(int seqId_) {
            // seqId 12 gives "Arbeit_Act012_01.prefab"; the _02 and _03 variants differ only in
            // suffix.
            return string.Format("Prefab/3D/ArbeitMain/Sequence/Arbeit_Act{0:000}_01.prefab", seqId_);
        }

        public static string GetSeqAct02(int seqId_) {
            return string.Format("Prefab/3D/ArbeitMain/Sequence/Arbeit_Act{0:000}_02.prefab", seqId_);
        }
        
        public static string GetSeqAct03(int seqId_) {
            return string.Format("Prefab/3D/ArbeitMain/Sequence/Arbeit_Act{0:000}_03.prefab", seqId_);
        }  
    }

    /// シーンデータ
    private SceneData m_sceneData;
    /// UIパーツリスト
    private Dictionary<GameObject, List<GameObject>> m_itemList;
    /// 再生キュー
    private AppCueSheet m_cueSheet;

    /// アルバイトメイン(仕事開始直前)
    public ArbeitBeltMain BeltStart { get; private set; }
    /// アルバイトメイン(仕事終了直後)
    public ArbeitBeltMain BeltFinish { get; private set; }
    /// タッチスクリーン
    public GameObject TouchScreen { get; private set; }
    /// アルバイトメイン(リザルト)
    public ArbeitResultMain Result { get; private set; }
    /// アルバイトメイン
    public ArbeitMain Main { get; private set; }
    /// アルバイトマップ
    public ArbeitMapMain Map { get; private set; }
    /// アルバイト処理
    public ArbeitInGame InGame { get; private set; }
    
    /// 生成
    protected override void onAwake()
    {
        // コンポーネント設定
        gameObject.AddComponent<ArbeitManager>();
        // These managers are later reached through their static Instance properties by
        // DownloadResource, Init and UnloadResource.
        gameObject.AddComponent<ArbeitDataManager>();
        gameObject.AddComponent<ArbeitSoundManager>();
        gameObject.AddComponent<ArbeitFluxManager>();
        gameObject.AddComponent<TouchManager>();
        // Multi-touch is turned on for the scene and turned off again in UnloadResource.
        if (UICamera.first != null) UICamera.first.allowMultiTouch = true;
        if (UICamera.current != null) UICamera.current.allowMultiTouch = true;
    }
    /// 前の画面からの遷移
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
        // データの設定
        m_sceneData = new SceneData();
        // In the tutorial, area 1 and the tutorial card numbers are used and args are not read at
        // all.
        if (ArbeitTutorialMain.IsTutorial())
        {
            m_sceneData.areaId = 1;
            m_sceneData.cardNums = ArbeitTutorialMain.GetCardNums();
            return;
        }

        // Unrecognised keys are ignored. A missing key leaves areaId at 0 or cardNums null. The
        // int cast throws if the value is not a boxed int, while "as" yields null for a value that
        // is not a long array.
        foreach (var item in args)
        {
            switch (item.Key)
            {
                case "areaId":
                    m_sceneData.areaId = (int)item.Value;
                    break;
                case "cardUnitNoList":
                    m_sceneData.cardNums = item.Value as long[];
                    break;
            }
        }
    }
    /// 指定した画面からの遷移
    public void FromJump(AppScreen.ScreenType screen)
    {
    }
    /// 指定した画面でのバックキー
    public void FromBack(int enumId)
    {
    }
    /// リソースダウンロード
    public IEnumerator DownloadResource()
    {
        // データ・ファイル
        var request = AppResourceManager.Download(Path.AssetTalkMaster, TagName);
        // The talk master is polled each frame and must finish before any other download is
        // queued.
        while (!request.IsDone) { yield return null; }

        // 共有データをロード
        SysDownload.Download(Path.Paths, TagName);
        // The shared batch is only queued here, not awaited.
        yield return null;
        
        // データ作成
        ArbeitDataManager.Instance.Create(m_sceneData);
        var enumerator = ArbeitDataManager.Instance.DownloadPaths((string[] paths) => {
            // プレハブ・データ
            SysDownload.Download(paths, TagName);
        });
        // Each batch of paths produced by DownloadPaths is queued through the callback as the
        // enumerator advances.
        while (enumerator.MoveNext()) { yield return enumerator.Current; }

        // サウンドをロード
        SysDownload.Download(ArbeitSoundManager.Instance.DownloadPaths(ArbeitDataManager.Instance.Chara.CharaIds), TagName);
    }
    /// リソース開放
    public void UnloadResource()
    {
        // マルチタチを無効化
        if (UICamera.first != null)     UICamera.first.allowMultiTouch = false;
        if (UICamera.current != null)   UICamera.current.allowMultiTouch = false;
        // バックグラウンド開放
        if (StaticMenu.Instance != null)    StaticMenu.Instance.BgOn();

        // The BGM keeps playing when the next screen is Arbeit_Top and stops for any other target.
        if (AppSceneManager.NextScreen != AppScreen.ScreenType.Arbeit_Top )
        {
            ArbeitSoundManager.Instance.BGM.StopBGM();
        }

        // サウンド開放
        if (ArbeitSoundManager.Instance != null) {
            if (ArbeitSoundManager.Instance.BGM != null)
            {
                ArbeitSoundManager.Instance.BGM.StopGameBGM();
                ArbeitSoundManager.Instance.BGM.StopResult();
            }

            // The sound manager is removed only after its game and result audio has been stopped.
            ArbeitSoundManager.Instance.Remove();
        }
        // プレハブ・テクスチャ・アセット・音声・動画 開放
        AppTagManager.ReleaseTags(TagName);
        // 文字列情報開放
        SysString.UnloadCategory(StringCategory);
    }
    /// 初期化
    public IEnumerator Init()
    {
        // ブロック開始
        AppUICollider.On();
        // バックグラウンド消去
        StaticMenu.Instance.BgOff();
        // 文字列情報ロード
        var enumerator = SysString.LoadCategory(StringCategory);
        // Strings are loaded before any UI is created, so the new instances can use them.
        while (enumerator.MoveNext()) { yield return enumerator.Current; }

        // UI生成
        initUI();
        // initUI only creates hidden objects. initMap comes next, because initMain passes Map to
        // Main.onAwake.
        yield return null;
        // シーンロード
        enumerator = initMap();
        while (enumerator.MoveNext()) { yield return enumerator.Current; }
        enumerator = initSound();
        while (enumerator.MoveNext()) { yield return enumerator.Current; }
        yield return null;
        // ラベルテキスト表示
        initMain();
        // initInGame comes last because ArbeitInGame takes Main.Ui.tapLink and Map.LinkObj, so
        // both Main and Map must already exist.
        yield return null;

        // シーン生成
        initInGame();
    }
    /// スタート
    private void initMain()
    {
        // アルバイトメイン
        var obj = AppUIManager.CreateInstance(AppSceneArbeit.Path.Main, App.UI.Main, AppSceneArbeit.TagName);
        Main = obj.GetComponent<ArbeitMain>();
        // Main is given the map during setup; Map is null unless initMap has already run.
        Main.onAwake(Map);
    }
    /// アルバイトマップ作成
    private IEnumerator initMap()
    {
        // 3Dサイズの計算
        ArbeitDisplaySize.Instance.CalculateSize(AppUIManager.GetPanel(App.UI.Main).gameObject);

        // アルバイトマップ生成
        var obj = AppUIManager.CreateInstance(Path.Map, App.UI.D3D, TagName);
        // Waits one frame after instantiating the map prefab before reading its component.
        yield return null;
        Map = obj.GetComponent<ArbeitMapMain>();

        // Spot count comes from the data built in DownloadResource, and the width from
        // ArbeitManager.
        var enumerator = Map.CreateAreaMap(m_sceneData.areaId, ArbeitDataManager.Instance.Spot.SpotList.Count, ArbeitManager.Instance.DisplayWidth, TagName);
        while (enumerator.MoveNext()) { yield return enumerator.Current; }
        // Characters are placed only after the area map has been fully built.
        enumerator = Map.Charactor.Setting(Map, ArbeitDataManager.Instance.Chara.CardIds, TagName);
        while (enumerator.MoveNext()) { yield return enumerator.Current; }
    }
    /// ボタンの設定
    private void initUI()
    {
        // UIオブジェクトを生成
        var start = AppUIManager.CreateInstance(Path.MainStart, App.UI.Main, AppSceneArbeit.TagName);
        var finish = AppUIManager.CreateInstance(Path.MainFinish, App.UI.Main, AppSceneArbeit.TagName);
        var result = AppUIManager.CreateInstance(Path.MainResult, App.UI.Main, AppSceneArbeit.TagName);
        TouchScreen = AppUIManager.CreateInstance(Path.TouchScreen, App.UI.Front, AppSceneArbeit.TagName);
        // コンポーネントを取得
        BeltStart = start.GetComponent<ArbeitBeltMain>();
        BeltFinish = finish.GetComponent<ArbeitBeltMain>();
        Result = result.GetComponent<ArbeitResultMain>();

        // Start and finish belts, the result screen and the touch screen all begin hidden.
        BeltStart.Active(false);
        BeltFinish.Active(false);
        Result.gameObject.SetActive(false);
        TouchScreen.SetActive(false);
    }
    /// シーンの設定
    private void initInGame()
    {
        // アルバイト処理
        InGame = new ArbeitInGame(m_sceneData.areaId, Main.Ui.tapLink, gameObject, Map.LinkObj, AppSceneArbeit.TagName);
    }
    /// サウンド初期化
    private IEnumerator initSound()
    {
        // サウンド登録
        var enumerator = ArbeitSoundManager.Instance.Regist();
        // Sounds must be registered before the BGM state can be checked or played.
        while (enumerator.MoveNext()) { yield return enumerator.Current; }

        // BGM再生
        if (ArbeitSoundManager.Instance.BGM.IsPlayBGM() == false)
        {
            // When the scene BGM is not already playing, the app-wide BGM is stopped and the
            // scene's own BGM is started; a BGM that is already playing is left untouched.
            AppBgmManager.Instance.PlayStop();
            ArbeitSoundManager.Instance.BGM.PlayBGM();
        }
    }
    /// UIパーツのロード
    private void download(string path_, Action<string> del_ = null)
    {
        // Downloads under the scene tag, with an optional callback that receives a string.
        AppResourceManager.Download(path_, TagName, del_);
    }
}
