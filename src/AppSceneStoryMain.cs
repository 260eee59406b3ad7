/*
 * Runs one story playback scene. A request arrives either through FromNext, which reads an
 * argument dictionary, or through tutorial defaults. From the story type it derives a directory
 * key and a zero-padded file key, and it checks the user's episode records to decide whether the
 * episode counts as already read. DownloadResource then starts requests for the fixed prefabs,
 * shader and sound files. It waits for the master, basic and scenario data assets, feeds them to
 * StoryDataLoader, and queues every path in that loader's downloadList. Init loads the string
 * categories, sets the last-episode flag and calls StoryPrepare, which builds the panels and
 * passes the file key to StoryEngine. UnloadResource reverses the idle-timer, cue-sheet, string
 * and tag setup, so a request must be set before DownloadResource, since every data path depends
 * on directoryKey and storyFileKey.
 */
using UnityEngine;
using Comm.Core.Api.Info.Low.Response.Story.Last;
using System.Collections;
using System.Collections.Generic;

//////////////////////////////////////////////
// AppSceneStoryMain
// Story演出 シーンクラス
// 下位の Story*クラスを集約して、ストーリー演出・再生を制御する
//////////////////////////////////////////////
public class AppSceneStoryMain : AppScene<AppSceneStoryMain>, IAppScene
{
    /// <summary>
    /// Every download, load and instance in this scene is registered under this tag, so
    /// UnloadResource can release them all with one ReleaseTags call.
    /// </summary>
    public const string TagName = "StoryMain";

    public GameObject storyMain;                    // ストーリー本体
    public GameObject storyMonologueMain;           // ストーリー ハートメーター表示
    public GameObject storyTapAreaMain;             // ストーリー タップエリア表示
    public GameObject storyLimeMain;                // ストーリー テキスト表示
    public GameObject story3DMain;                  // ストーリー 3D表示
    public GameObject storyFilterMain;              // ストーリー ノイズ表示

    /// <summary>
    /// Added as a component in onAwake and null before then, so StoryPrepare must not run earlier.
    /// </summary>
    public StoryEngine storyEngine { get; set; }         /// ストーリーエンジンクラス
    public StoryDataLoader dataLoader { get; set; }      /// ストーリーローダークラス
    public int storyResultReward { get; set; }           /// ストーリー報酬スキップ数
    public string storyReturn { get; set; }              /// 演出再生開始時に戻る先

    /// 演出再生データのパラメーター
    public int storyType { get; set; }             /// 演出タイプの判定
    public int storyId { get; set; }               /// 演出ID
    public int storyEpisodeId { get; set; }        /// 演出エピソードID
    public int storySoundDL { get; set; }          /// 演出サウンドのダウンロードが必要か？

    /// <summary>
    /// Only stored here from the request arguments; nothing in this class reads it.
    /// </summary>
    public int storyInitial { get; set; }          /// 初回演出再生判定(0:再生しない、1:再生)

    //mini演習の時に使用
    public int storyProgramId { get; set; }

    /// <summary>
    /// Built by setStoryFileKey and used both as the name part of the data asset paths and as the
    /// key passed to storyEngine.prepare; the viewer branch in onAwake sets it to "test".
    /// </summary>
    string storyFileKey { get; set; }        /// 演出再生用ファイルキー  3桁に0埋め aabbcc
    string storyKey { get; set; }            /// 演出再生用文字列ヘッダー  aa
    /// <summary>
    /// Used only as the folder segment of the basic and scenario asset paths in DownloadResource.
    /// </summary>
    string directoryKey { get; set; }        /// ディレクトリ  main , event
    public bool storyClearFlag { get; set; }         /// エピソード解放フラグ
    public bool lasEpisodeFlag { get; set; }         /// 最終回フラグ

    /// <summary>
    /// When assetBasic and assetScenario are both set before onAwake, these three assets are handed
    /// straight to the loader and the download path is not used.
    /// </summary>
    public StoryBasicDataSet assetMaster = null;    /// ダミーデータ(基本パラメータ)
    public StoryBasicDataSet assetBasic = null;     /// ダミーデータ(基本パラメータ)
    public StoryScenarioDataSet assetScenario = null;  /// ダミーデータ(シナリオデータ)

    /// <summary>
    /// Becomes true only in the onAwake branch that uses the preset assets.
    /// </summary>
    public bool storyViewerFlag { get; set; }        /// ビューワ用の演出データを使うか

    /// Initializeで使う文字列カテゴリID
    FixedStringAppCategory.ID[] stringIdList = new FixedStringAppCategory.ID[] {
            FixedStringAppCategory.ID.StoryMain,
            FixedStringAppCategory.ID.D_Error
        };

    /// NGUIリソースパス
    public const string Path_StoryMain_Lime_NGUI = "Prefab/UI/StoryMain/StoryMain_Lime_NGUI.prefab";
    /// <summary>
    /// The four item prefabs are downloaded with the Lime panel, but only Path_StoryMain_Lime_NGUI
    /// itself is instantiated in this class.
    /// </summary>
    public const string Path_StoryMain_Lime_NGUI_Item_ImgL = "Prefab/UI/StoryMain/StoryMain_Lime_NGUI_Item_ImgL.prefab";
    public const string Path_StoryMain_Lime_NGUI_Item_ImgR = "Prefab/UI/StoryMain/StoryMain_Lime_NGUI_Item_ImgR.prefab";
    public const string Path_StoryMain_Lime_NGUI_Item_MsgL = "Prefab/UI/StoryMain/StoryMain_Lime_NGUI_Item_MsgL.prefab";
    public const string Path_StoryMain_Lime_NGUI_Item_MsgR = "Prefab/UI/StoryMain/StoryMain_Lime_NGUI_Item_MsgR.prefab";

    /// <summary>
    /// AppSceneStoryMain 起動
    /// 各Story*クラスの取得＋ツールごとのダミーデータを指定して初期化する
    /// </summary>
    protected override void onAwake()
    {
        // storyClearFlag is reset here because setStoryClear can only set it to true, never back
        // to false.
        App.Log("onAwake");
        storyClearFlag = false;
        storyEngine = gameObject.AddComponent<StoryEngine>();
        dataLoader = gameObject.AddComponent<StoryDataLoader>();
        storyViewerFlag = false;

        //デバック用
        if (assetBasic != null && assetScenario != null)
        {
            // This branch skips FromNext, DownloadResource and Init and goes straight to
            // StoryPrepare, so it calls the same loader setup sequence DownloadResource uses and
            // sets storyFileKey itself.
            storyViewerFlag = true;
            dataLoader.storyMasterBasicData = assetMaster;
            dataLoader.storyBasicData = assetBasic;
            dataLoader.storyScenarioData = assetScenario;
            dataLoader.setLayerData();
            dataLoader.setCharData();
            dataLoader.setTextureData();
            dataLoader.setScenarioDataList();
            dataLoader.setSoundData();
            storySoundDL = 1;
            storyFileKey = "test";
            StoryPrepare();
        }
    }

    /// <summary>
    /// ストーリー演出再生リクエストによる、演出データの取得　（画面から）
    /// </summary>
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
        // With tutorial id 2 the arguments are ignored entirely and the fixed tutorial episode is
        // played instead.
        if (SysUser.Instance.main_tutorial_id == 2)
        {
            onTutorial();
            return;
        }

        // Keys missing from args leave the previous property value in place; an int key holding a
        // boxed value of another type, such as a long, throws InvalidCastException on unboxing.
        List<string> keys = new List<string>(args.Keys);
        List<object> values = new List<object>(args.Values);
        int length = keys.Count;
        for (int i = 0; i < length; i++)
        {
            switch (keys[i])
            {
                case "storyType": storyType = (int)values[i]; break;
                case "storyId": storyId = (int)values[i]; break;
                case "storyEpisodeId": storyEpisodeId = (int)values[i]; break;
                case "storySoundDL": storySoundDL = (int)values[i]; break;
                case "storyReturn": storyReturn = (string)values[i]; break;
                case "storyProgramId":
                    // A null storyProgramId is skipped, so the earlier value (0 by default) stays.
                    if (values[i] != null) { storyProgramId = (int)values[i]; }
                    break;
                case "storyInitial": storyInitial = (int)values[i]; break;
            }
        }

        // Any type other than 2 to 5, including 0 and 1, falls to the main branch; type 4 is the
        // only case where storyKey and directoryKey differ.
        switch (storyType)
        {
            default:
                storyKey = "main";
                directoryKey = "main";
                break;
            case 2:
                storyKey = "back";
                directoryKey = "back";
                break;
            case 3:
                storyKey = "event";
                directoryKey = "event";
                break;
            case 4:
                storyKey = "StoryMini";
                directoryKey = "mini";
                break;
            case 5:
                storyKey = "cross";
                directoryKey = "cross";
                break;
        }

        //メインStory以外はサウンドを読み込む
        if (storyKey != "main")
        {
            // For main stories storySoundDL keeps whatever the arguments supplied, and stays at
            // its previous value if the key was absent.
            storySoundDL = 1;
        }

        setStoryFileKey();
        setStoryClear();
    }

    /// ストーリー演出再生リクエストの演出ごとの違いをファイル名に反映
    void setStoryFileKey()
    {
        if (storyKey == "cross")
        {
            // Cross keys use only the episode, for example episode 7 gives "cross_007".
            storyFileKey = string.Format(storyKey + "_{0:000}", storyEpisodeId);
        }
        else if (storyKey == "StoryMini")
        {
            // No separator follows the prefix, for example program 2, story 3, episode 4 gives
            // "StoryMini002_003_004".
            storyFileKey = string.Format(storyKey + "{0:000}_{1:000}_{2:000}", storyProgramId, storyId, storyEpisodeId);
        }
        else
        {
            // Main, back and event keys carry story and episode, for example event story 12,
            // episode 5 gives "event_012_005".
            storyFileKey = string.Format(storyKey + "_{0:000}_{1:000}", storyId, storyEpisodeId);
        }
        App.Log(storyFileKey);
    }

    /// 演出再生リクエストデータと、最新APIInfo情報と比較し最新情報に更新する
    void setStoryClear()
    {
        switch (storyType)
        {
            default:
                //クリア演出が解放されているか
                if (SysUser.Instance.u_story_episode != null)
                {
                    // The loop does not stop at the first match; any record with the same act, the
                    // same episode and read_flag 1 sets the flag.
                    for (int i = SysUser.Instance.u_story_episode.Length, j = 0; j < i; j++)
                    {
                        if (SysUser.Instance.u_story_episode[j].act_id == storyId)
                        {
                            if (SysUser.Instance.u_story_episode[j].episode_id == storyEpisodeId)
                            {
                                if (SysUser.Instance.u_story_episode[j].read_flag == 1)
                                {
                                    storyClearFlag = true;
                                }
                            }
                        }
                    }
                }
                break;
            case 2:
                //クリア演出が解放されているか
                if (SysUser.Instance.u_story_backstage_episode != null)
                {
                    for (int i = SysUser.Instance.u_story_backstage_episode.Length, j = 0; j < i; j++)
                    {
                        if (SysUser.Instance.u_story_backstage_episode[j].backstage_id == storyId)
                        {
                            if (SysUser.Instance.u_story_backstage_episode[j].backstage_episode_id == storyEpisodeId)
                            {
                                if (SysUser.Instance.u_story_backstage_episode[j].read_flag == 1)
                                {
                                    storyClearFlag = true;
                                }
                            }
                        }
                    }
                }
                break;
            case 3:
                //クリア演出が解放されているか
                if (SysUser.Instance.u_story_event_episode != null)
                {
                    for (int i = SysUser.Instance.u_story_event_episode.Length, j = 0; j < i; j++)
                    {
                        if (SysUser.Instance.u_story_event_episode[j].event_story_id == storyId)
                        {
                            if (SysUser.Instance.u_story_event_episode[j].event_story_episode_id == storyEpisodeId)
                            {
                                if (SysUser.Instance.u_story_event_episode[j].read_flag == 1)
                                {
                                    storyClearFlag = true;
                                }
                            }
                        }
                    }
                }
                break;
            // Mini stories have no read record here, so storyClearFlag keeps its current value.
            case 4: break;
            case 5:
                //クリア演出が解放されているか
                if (SysUser.Instance.u_story_cross_backstage != null)
                {
                    for (int i = SysUser.Instance.u_story_cross_backstage.Length, j = 0; j < i; j++)
                    {
                        // Cross records are matched on storyEpisodeId alone; storyId is not
                        // compared in this branch.
                        if (SysUser.Instance.u_story_cross_backstage[j].cross_backstage_id == storyEpisodeId)
                        {
                            if (SysUser.Instance.u_story_cross_backstage[j].read_flag == 1)
                            {
                                storyClearFlag = true;
                            }
                        }
                    }
                }
                break;
        }
    }

    /// <summary>
    /// ストーリー演出再生リクエストによる、演出データの取得
    /// </summary>
    public void FromJump(AppScreen.ScreenType screen)
    {
        // Only tutorial id 2 sets up a story; for any other id a fatal message is logged and the
        // story fields keep their earlier values.
        if (SysUser.Instance.main_tutorial_id == 2)
        {
            onTutorial();
            return;
        }
        App.LogFatal("Tutorial Id Error => main_tutorial_id is " + SysUser.Instance.main_tutorial_id);
    }

    public void FromBack(int enumId)
    {
        App.Assert(false, "FromBackが未設定");
    }

    ///ストーリー演出チュートリアル用のデータ
    void onTutorial()
    {
        // storyType is not changed, so setStoryClear checks whichever record list matches the
        // current storyType, which is the main list when the type is 0, 1 or above 5.
        storySoundDL = 1;
        storyKey = "main";
        directoryKey = "main";
        storyId = 1;
        storyEpisodeId = 1;

        setStoryFileKey();
        setStoryClear();
    }

    /// <summary>
    /// AssetBundleダウンロードリクエスト
    /// </summary>
    public IEnumerator DownloadResource()
    {
        App.Log("DownloadResource");
        // 文字のカテゴリのロード
        PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.StoryMain);

        // Polls once per frame until the StoryMain string category reports loaded.
        while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.StoryMain))
        {
            yield return null;
        }

        //演出再生の必要データをロードする
        string storyMasterBasicPath = "ScriptableObject/Story/Master_Basic.asset";
        // With the event example above this resolves to
        // "ScriptableObject/Story/event/event_012_005_Basic.asset".
        string storyBasicPath = "ScriptableObject/Story/" + directoryKey + "/" + storyFileKey + "_Basic.asset";
        string storyScenarioPath = "ScriptableObject/Story/" + directoryKey + "/" + storyFileKey + "_Scenario.asset";

        ///シェーダーファイル
        {
            // These requests are only started and not awaited; the only files this coroutine waits
            // on are the three data assets below.
            download("Shader/SpriteDecal.shader");
        }

        ///Prefabファイル
        {
            //主にプレハブ
            download("Prefab/UI/StoryMain/StoryMain.prefab");
            download("Prefab/UI/StoryMain/StoryMain_Monologue.prefab");
            download("Prefab/UI/StoryMain/StoryMain_TapArea.prefab");
            download("Prefab/UI/StoryMain/StoryMain_Filter.prefab");
            download("Prefab/UI/StoryMain/DialogContL_StoryLog_Item.prefab");
            download("Prefab/UI/StoryMain/StoryMain_Clear.prefab");
            download("Prefab/UI/StoryMain/StoryMain_Continue.prefab");
            download("Prefab/UI/StoryMain/StoryMain_Filter.prefab");
            download("Prefab/UI/StoryMain/StoryMain_TapArea.prefab");

            //3D系プレハブ
            download("Prefab/3D/StoryMain/SpeedLine.prefab");
            download("Prefab/3D/StoryMain/Story3DMain.prefab");
            download("Prefab/3D/StoryMain/Story_Bg01.prefab");
            download("Prefab/3D/StoryMain/Story_Bg02.prefab");
            download("Prefab/3D/StoryMain/Story_Chr.prefab");
            download("Prefab/3D/StoryMain/Story_Emo01.prefab");
            download("Prefab/3D/StoryMain/Story_Emo02.prefab");
            download("Prefab/3D/StoryMain/Story_Emo03.prefab");
            download("Prefab/3D/StoryMain/Story_Emo04.prefab");
            download("Prefab/3D/StoryMain/Story_Emo05.prefab");
            download("Prefab/3D/StoryMain/Story_Emo06.prefab");
            download("Prefab/3D/StoryMain/Story_Emo07.prefab");
            download("Prefab/3D/StoryMain/Story_Emo08.prefab");
            download("Prefab/3D/StoryMain/Story_Emo09.prefab");
            download("Prefab/3D/StoryMain/Story_Emo10.prefab");
            download("Prefab/3D/StoryMain/Story_Emo11.prefab");
            download("Prefab/3D/StoryMain/Story_Obj01.prefab");
            download("Prefab/3D/StoryMain/Story_Obj02.prefab");
            download("Prefab/3D/StoryMain/Story_Illust.prefab");
            download("Prefab/3D/StoryMain/CornerFilter.prefab");

            //のちにNGUIになるプレハブたち
            download(Path_StoryMain_Lime_NGUI);
            download(Path_StoryMain_Lime_NGUI_Item_ImgL);
            download(Path_StoryMain_Lime_NGUI_Item_ImgR);
            download(Path_StoryMain_Lime_NGUI_Item_MsgL);
            download(Path_StoryMain_Lime_NGUI_Item_MsgR);

            //共通Dialogプレハブ
            download("Prefab/UI/Dialog/DialogBase_L.prefab");
            download("Prefab/UI/Dialog/DialogContL_Scroll_V.prefab");
            download("prefab/UI/Dialog/DialogBtnS_Mi.prefab");
            download("prefab/UI/Dialog/DialogBtnL_Ne_Po.prefab");
        }

        ///サウンド情報ファイル
        {
            // The acb and awb files of the story sound-effect cue sheet that StoryPrepare
            // registers later.
            download(SysSound.GetStorySe().cueSheetAcbDownloadPath);
            download(SysSound.GetStorySe().cueSheetAwbDownloadPath);
        }

        ///その他のデータファイル
        {
            // Set when any of the three data requests fails; one failure skips the whole loader
            // setup and the extra downloads.
            bool errorFlag = false;

            //ストーリー演出シーンデータファイル(Master)
            var reqMasterBasic = download(storyMasterBasicPath);
            // The three requests are awaited one after another, each polled once per frame until
            // IsDone.
            while (!reqMasterBasic.IsDone) { yield return null; }
            if (reqMasterBasic.IsError) { errorFlag = true; }

            //ストーリー演出シーンデータファイル(Basic)
            var reqBasic = download(storyBasicPath);
            while (!reqBasic.IsDone) { yield return null; }
            if (reqBasic.IsError) { errorFlag = true; }

            //ストーリー演出シーンデータファイル(Scenario)
            var reqScenario = download(storyScenarioPath);
            while (!reqScenario.IsDone) { yield return null; }
            if (reqScenario.IsError) { errorFlag = true; }

            //各演出に必要データのセットアップ
            //  setLayerData / setCharData / setTextureData / setScenarioDataList / setSoundData
            if (errorFlag == false)
            {
                //ローカルに保存されているリソースからそれぞれのデータを作成する
                dataLoader.storyMasterBasicData = AppResourceManager.Load<StoryBasicDataSet>(storyMasterBasicPath, TagName);
                // Loads the already downloaded assets from the local resource store under the same
                // tag.
                dataLoader.storyBasicData = AppResourceManager.Load<StoryBasicDataSet>(storyBasicPath, TagName);
                dataLoader.storyScenarioData = AppResourceManager.Load<StoryScenarioDataSet>(storyScenarioPath, TagName);

                // A missing scenario asset or an empty list is reported through fatal logs that
                // include the file key.
                if (dataLoader.storyScenarioData == null)
                {
                    App.LogFatal("[storyFileKey][" + storyFileKey + "]scenario file is nothing");
                }

                if (dataLoader.storyScenarioData.storyScenarioDataList == null)
                {
                    App.LogFatal("[storyFileKey][" + storyFileKey + "]scenario data is nothing");
                }

                //各演出に必要データのセットアップ
                dataLoader.setLayerData();
                // The same five setup calls in the same order as the viewer branch in onAwake;
                // their results fill dataLoader.downloadList, which the loop below reads.
                dataLoader.setCharData();
                dataLoader.setTextureData();
                dataLoader.setScenarioDataList();
                dataLoader.setSoundData();


                //必要リソースをダウンロードリクエストに登録する
                int length = dataLoader.downloadList.Count;
                // Each extra resource named by the scenario data is started as a download under
                // the scene tag; this coroutine does not wait for them to finish.
                for (int i = 0; i < length; i++)
                {
                    download(dataLoader.downloadList[i]);
                }
            }
        }

        // Ends the coroutine one frame after the last request is queued.
        yield return null;
    }

    AppResourceManager.Request download(string path)
    {
        // Every download in this scene goes through here, so all requests carry TagName and a null
        // third argument.
        return AppResourceManager.Download(path, AppSceneStoryMain.TagName, null);
    }

    /// 演出再生終了後のアンロード
    public void UnloadResource()
    {
        // FPSを下げる設定を元に戻す
        AppIdleTimerDisabled.Off();

        //演出再生が全部終わったらリスナー解除
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(SysSound.GetStorySe().cueSheetName);

        //使い終わった文字リソースを開放
        var length = stringIdList.Length;
        for (int i = 0; i < length; ++i)
        {
            SysString.UnloadCategory(stringIdList[i]);
        }

        //Prefabを解放
        AppTagManager.ReleaseTags(AppSceneStoryMain.TagName);
    }

    /// <summary>
    /// 非同期コルーチン　初期化
    ///  1.FixedStringAppCategoryのロードを非同期で行う
    ///  2.ロードが完了するまで毎フレーム待つ
    ///  3.ロード終了後、準備処理 StoryPrepare を行う
    /// </summary>
    public IEnumerator Init()
    {
        // Categories are loaded one at a time, each waited on before the next starts; StoryMain
        // may already be loaded by DownloadResource.
        var count = stringIdList.Length;
        for (int i = 0; i < count; ++i)
        {
            PrideRia.FixedStringManager.Instance.LoadCategoryAsync(stringIdList[i]);

            while (!PrideRia.FixedStringManager.Instance.IsLoaded(stringIdList[i])) { yield return null; }
        }

        // 最後の回判定
        lasEpisodeFlag = false;

        // FPSを下げる設定を無効に（お手数おかけします！）
        AppIdleTimerDisabled.On();

        // メインの時だけ読み込みを行う
        if (storyType == 1)
        {
            // Only type 1 is checked against the last-episode list, so other types that also map
            // to main keep lasEpisodeFlag false.
            lasEpisodeFlag = GetStoryLast(storyId, storyEpisodeId);
        }

        // プレップ
        StoryPrepare();

        yield return null;
    }

    /// <summary>
    ///  最後が小説解放チェック
    /// </summary>
    public bool GetStoryLast(int actId, int episodeId)
    {
        bool romanceFlag = false;
        // Reads the last-episode entries from the low API info response held in the comm manager's
        // data store.
        LastObject[] romanceLast = Comm.ApiCommManager.Instance.DataStoreReader.InfoLow.body.story.last;
        int count = romanceLast.Length;

        //自分が最終信じるか
        for (int i = 0; i < count; i++)
        {
            // Linear scan with no early exit; an empty array returns false, and true means at
            // least one entry has the same act and episode.
            if (actId == romanceLast[i].act_id && episodeId == romanceLast[i].episode_id)
            {
                romanceFlag = true;
            }
        }
        return romanceFlag;
    }

    /// <summary>
    /// ストーリー演出スタート
    /// </summary>
    public void UpdateStart()
    {

    }

    /// <summary>
    /// 演出用のオブジェクトを生成し、StoryEngineに演出データファイルキーを渡す
    /// レイヤーやサウンドの読み込みを含めて再生準備
    /// </summary>
    public void StoryPrepare()
    {
        App.Log("StoryPrepare");
        // The story sound-effect cue sheet is added before any panel exists, and UnloadResource
        // removes it by the same cue sheet name.
        MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(SysSound.GetStorySe().cueSheetName,false, SysSound.GetStorySe().cueSheetPath, null);
        storyMain = AppUIManager.CreateInstancePanel("Prefab/UI/StoryMain/StoryMain.prefab", TagName);
        storyMonologueMain = AppUIManager.CreateInstancePanel("Prefab/UI/StoryMain/StoryMain_Monologue.prefab", TagName);
        storyTapAreaMain = AppUIManager.CreateInstancePanel("Prefab/UI/StoryMain/StoryMain_TapArea.prefab", TagName);
        // The filter is the only object created under App.UI.Fore rather than as its own panel.
        storyFilterMain = AppUIManager.CreateInstance("Prefab/UI/StoryMain/StoryMain_Filter.prefab", App.UI.Fore, TagName);
        story3DMain = AppUIManager.CreateInstancePanel("Prefab/3D/StoryMain/Story3DMain.prefab", TagName);

        storyLimeMain = AppUIManager.CreateInstancePanel(Path_StoryMain_Lime_NGUI, TagName);

        // The monologue, filter and Lime objects start hidden; the rest are visible right after
        // creation.
        storyMonologueMain.SetActive(false);
        storyFilterMain.SetActive(false);

        storyLimeMain.SetActive(false);
        
        // Passes the file key last, after every object it works with has been created.
        storyEngine.prepare(storyFileKey);
    }
}
