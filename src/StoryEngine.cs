/*
 * Runs one story scenario: Awake attaches the playback managers to this GameObject, and the
 * properties below find the scene's display, 3D and data components through
 * AppScene<AppSceneStoryMain>.Instance on first use and cache them. prepare clears the window
 * text, hands base prefabs to story3DMain, resets two UI buttons and starts a coroutine that loads
 * sound cue sheets before the scenario player starts. Update polls isEndScenario each frame; the
 * first time it turns true it releases the cue sheets and chooses a server request or a direct
 * transition from the scene model's return target, clear flag and storyType. Successful requests
 * keep the response's first-read info and call nextScene, which picks the next screen from the
 * main tutorial id. Awake must run before prepare, because prepare and the coroutines use the
 * managers it adds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PrideRia;
using XLua;
using System;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.Others;

/// <summary>
/// ストーリーエンジン
/// </summary>
public class StoryEngine : MonoBehaviour
{
    /// <summary>
    /// シナリオプレイヤー
    /// </summary>
    /// <value>The scenario player.</value>
    public StoryScenarioPlayer scenarioPlayer { get; set; }

    /// <summary>
    /// テキストマネージャー
    /// </summary>
    /// <value>The text manager.</value>
    public StoryTextManager textManager { get; set; }

    /// <summary>
    /// カラーマネージャー
    /// </summary>
    /// <value>The color manager.</value>
    public StoryColorManager colorManager { get; set; }

    /// <summary>
    /// アニメーションマネージャー
    /// </summary>
    /// <value>The animation manager.</value>
    public StoryAnimationManager animationManager { get; set; }

    /// <summary>
    /// トゥインマネージャー
    /// </summary>
    /// <value>The tween manager.</value>
    public StoryTweeManager tweenManager { get; set; }

    /// <summary>
    /// 選択肢マネージャー
    /// </summary>
    /// <value>The choice manager.</value>
    public StoryChoiceManager choiceManager { get; set; }

    /// <summary>
    /// モノローグマネージャー
    /// </summary>
    /// <value>The monologue manager.</value>
    public StoryMonologueManager monologueManager { get; set; }

    /// <summary>
    /// サウンドマネージャー
    /// </summary>
    /// <value>The sound manager.</value>
    public StorySoundManager soundManager { get; set; }

    /// <summary>
    /// 履歴マネージャー
    /// </summary>
    /// <value>The history manager.</value>
    public StoryHistoryManager historyManager { get; set; }

    /// <summary>
    /// UIマネージャー
    /// </summary>
    /// <value>The story UI manager.</value>
    public StoryUIManager storyUIManager { get; set; }

    /// <summary>
    /// インプットマネージャー
    /// </summary>
    /// <value>The input manager.</value>
    public StoryInputManager inputManager { get; set; }

    /// <summary>
    /// リムマネージャー
    /// </summary>
    /// <value>The lime manager.</value>
    public StoryLimeManager limeManager { get; set; }

    /// <summary>
    /// Backing field for the storyMain getter; the other private fields below that back a getter
    /// work the same way: empty until the first read, then reused.
    /// </summary>
    private StoryMain _storyMain;

    /// <summary>
    /// ストーリーメイン
    /// </summary>
    /// <value>The story main.</value>
    public StoryMain storyMain
    {
        get
        {
            // Unity's overloaded == also reports a destroyed component as null, so the lookup runs
            // again if the cached component has been destroyed; otherwise it runs only on the
            // first read.
            if (_storyMain == null)
            {
                // If the scene object lacks a StoryMain, GetComponent gives null, nothing is
                // cached, and the next read tries the lookup again.
                _storyMain = AppScene<AppSceneStoryMain>.Instance.storyMain.GetComponent<StoryMain>();
            }

            return _storyMain;
        }
    }

    private StoryMonologueMain _storyMonologueMain;

    /// <summary>
    /// ストーリーモノローグメイン
    /// </summary>
    /// <value>The story monologue main.</value>
    public StoryMonologueMain storyMonologueMain
    {
        get
        {
            if (_storyMonologueMain == null)
            {
                _storyMonologueMain = AppScene<AppSceneStoryMain>.Instance.storyMonologueMain.GetComponent<StoryMonologueMain>();
            }

            return _storyMonologueMain;
        }
    }

    private StoryTapAreaMain _storyTapAreaMain;

    /// <summary>
    /// ストーリータップエリアメイン
    /// </summary>
    /// <value>The story tap area main.</value>
    public StoryTapAreaMain storyTapAreaMain
    {
        get
        {
            if (_storyTapAreaMain == null)
            {
                _storyTapAreaMain = AppScene<AppSceneStoryMain>.Instance.storyTapAreaMain.GetComponent<StoryTapAreaMain>();
            }

            return _storyTapAreaMain;
        }
    }

    private StoryFilterMain _storyFilterMain;

    /// <summary>
    /// ストーリーフィルターメイン
    /// </summary>
    /// <value>The story filter main.</value>
    public StoryFilterMain storyFilterMain
    {
        get
        {
            if (_storyFilterMain == null)
            {
                _storyFilterMain = AppScene<AppSceneStoryMain>.Instance.storyFilterMain.GetComponent<StoryFilterMain>();
            }

            return _storyFilterMain;
        }
    }

    /// <summary>
    /// story3DMain receives the base prefabs in prepare and holds the character, background, object
    /// and illustration lists that getChr, getBg, getObj and getIllust search by name.
    /// </summary>
    private Story3DMain _story3DMain;

    /// <summary>
    /// ストーリー3Dメイン
    /// </summary>
    /// <value>The story3 d main.</value>
    public Story3DMain story3DMain
    {
        get
        {
            if (_story3DMain == null)
            {
                _story3DMain = AppScene<AppSceneStoryMain>.Instance.story3DMain.GetComponent<Story3DMain>();
            }

            return _story3DMain;
        }
    }

    /// <summary>
    /// dataLoader supplies storySoundDataList, which CoSoundLoad passes to the sound manager before
    /// the scenario starts.
    /// </summary>
    private StoryDataLoader _dataLoader;

    /// <summary>
    /// データーローダー
    /// </summary>
    /// <value>The data loader.</value>
    public StoryDataLoader dataLoader
    {
        get
        {
            if (_dataLoader == null)
            {
                _dataLoader = AppScene<AppSceneStoryMain>.Instance.dataLoader.GetComponent<StoryDataLoader>();
            }

            return _dataLoader;
        }
    }

    private StoryLimeMain _storyLimeMain;

    public StoryLimeMain storyLimeMain
    {
        get
        {
            if (_storyLimeMain == null)
            {
                _storyLimeMain = AppScene<AppSceneStoryMain>.Instance.storyLimeMain.GetComponent<StoryLimeMain>();
            }

            return _storyLimeMain;
        }
    }

    /// <summary>
    /// 選択リスト
    /// </summary>
    public List<StoryChoiceMain> choiceList = new List<StoryChoiceMain>();

    /// <summary>
    /// 残存中のトゥイン
    /// </summary>
    public List<StoryTweenPlayer> currentTweenList = new List<StoryTweenPlayer>();

    /// <summary>
    /// 残存中のフェードアウト
    /// </summary>
    public List<StoryFadePlayer> currentFadeOutList = new List<StoryFadePlayer>();

    /// <summary>
    /// 残存中のフェードイン
    /// </summary>
    public List<StoryFadePlayer> currentFadeInList = new List<StoryFadePlayer>();

    /// <summary>
    /// 残存中のアニメーション
    /// </summary>
    public List<StoryAnimePlayer> currentAnimeList = new List<StoryAnimePlayer>();

    /// <summary>
    /// 残存中のサウンド
    /// </summary>
    public Dictionary<string, StorySoundPlayer> currentCueList = new Dictionary<string, StorySoundPlayer>();

    private string _fileId;

    private string _storyId;

    /// <summary>
    /// Set once in Update so the end handling and its server request run only once per instance;
    /// nothing in this class sets it back to false.
    /// </summary>
    private bool _endFlag;

    /// <summary>
    /// Read-only view of the flag that only CoSoundLoad sets and clears.
    /// </summary>
    public bool isWaitSoundLoading
    {
        get
        {
            return _isWaitSoundLoading;
        }
    }
    private bool _isWaitSoundLoading;

    /// <summary>
    /// Holds the most recent dialog made by errorDialogAlreadyFlagged; a later call replaces the
    /// reference.
    /// </summary>
    private UIDialogSimple _appErrorDialog;

    /// <summary>
    /// 起動時
    /// </summary>
    void Awake()
    {
        // gameObject.transform.gameObject resolves to this component's own GameObject, so every
        // manager sits beside StoryEngine; the assignments run in Awake so the managers exist
        // before prepare or Update reads them.
        scenarioPlayer = gameObject.transform.gameObject.AddComponent<StoryScenarioPlayer>();
        soundManager = gameObject.transform.gameObject.AddComponent<StorySoundManager>();
        textManager = gameObject.transform.gameObject.AddComponent<StoryTextManager>();
        colorManager = gameObject.transform.gameObject.AddComponent<StoryColorManager>();
        animationManager = gameObject.transform.gameObject.AddComponent<StoryAnimationManager>();
        choiceManager = gameObject.transform.gameObject.AddComponent<StoryChoiceManager>();
        monologueManager = gameObject.transform.gameObject.AddComponent<StoryMonologueManager>();
        tweenManager = gameObject.transform.gameObject.AddComponent<StoryTweeManager>();
        historyManager = gameObject.transform.gameObject.AddComponent<StoryHistoryManager>();
        storyUIManager = gameObject.transform.gameObject.AddComponent<StoryUIManager>();
        inputManager = gameObject.transform.gameObject.AddComponent<StoryInputManager>();
        limeManager = gameObject.transform.gameObject.AddComponent<StoryLimeManager>();
    }

    /// <summary>
    /// シナリオ終了
    /// </summary>
    public void scenarioEnd()
    {
        // Releases the cue sheets that CoSoundLoad registered; Update calls it once, when the
        // scenario is first seen as ended.
        soundManager.removeCueSheet();
    }

    /// <summary>
    /// 準備
    /// </summary>
    /// <param name="fileId_">File identifier.</param>
    public void prepare(string fileId_)
    {
        // The file id is logged and stored only; the rest of prepare does not read it.
        App.Log(fileId_);
        _fileId = fileId_;

        // 初期化
        storyMain.windowNameUILabel.text = string.Empty;
        // Both the name label and the text label are emptied so no text from an earlier run shows
        // before the first line of the new scenario.
        storyMain.windowUILabel.text = string.Empty;

        // プレハブを設定
        story3DMain.storyBaseChr = AppResourceManager.Load<GameObject>("Prefab/3D/StoryMain/Story_Chr.prefab", "StoryMain");
        // Each base prefab is loaded under the "StoryMain" key and its reference is stored on
        // story3DMain; none is instantiated here.
        story3DMain.storyBaseBg = AppResourceManager.Load<GameObject>("Prefab/3D/StoryMain/Story_Bg01.prefab", "StoryMain");
        story3DMain.storyBaseBg02 = AppResourceManager.Load<GameObject>("Prefab/3D/StoryMain/Story_Bg02.prefab", "StoryMain");
        story3DMain.storyBaseObj = AppResourceManager.Load<GameObject>("Prefab/3D/StoryMain/Story_Obj01.prefab", "StoryMain");
        story3DMain.storyBaseObj02 = AppResourceManager.Load<GameObject>("Prefab/3D/StoryMain/Story_Obj02.prefab", "StoryMain");
        story3DMain.storyBaseIllust = AppResourceManager.Load<GameObject>("Prefab/3D/StoryMain/Story_Illust.prefab", "StoryMain");

        // ボイス再生ボタン初期化
        storyUIManager.windowVoiceOff();
        // 履歴戻るボタン初期化
        storyUIManager.historyBackBackOff();
        // シナリオ開始
        scenarioStart();
    }

    /// <summary>
    /// ロードされたか
    /// </summary>
    /// <value><c>true</c> if is loading; otherwise, <c>false</c>.</value>
    public bool isLoading
    {
        get
        {
            // Sound loading counts as loading even when the scenario player is idle, so end
            // detection waits for the cue sheets.
            if (_isWaitSoundLoading) return true;

            // Apart from cue-sheet loading, the scenario player's own wait state decides the
            // result.
            return scenarioPlayer.isWaitLoading;
        }
    }

    /// <summary>
    /// シナリオが終了したか
    /// </summary>
    /// <value><c>true</c> if is end scenario; otherwise, <c>false</c>.</value>
    public bool isEndScenario
    {
        get
        {
            // Before Awake has added the scenario player there is nothing to end, so the property
            // reports false.
            if (scenarioPlayer == null) return false;

            // While anything is loading the scenario is never reported as ended, so Update cannot
            // begin the exit flow in the middle of a load.
            if (isLoading) return false;

            return scenarioPlayer.isEndScenario;
        }
    }

    /// <summary>
    /// シナリオが終了もしくは一時停止しているか
    /// </summary>
    /// <value><c>true</c> if is end or pause scenario; otherwise, <c>false</c>.</value>
    public bool isEndOrPauseScenario
    {
        get
        {
            // Only the end state is checked here, so this property gives the same result as
            // isEndScenario.
            return isEndScenario;
        }
    }

    /// <summary>
    /// 毎コマ
    /// </summary>
    void Update()
    {
        // ロード終了によるシナリオ終了
        if (isEndScenario && _endFlag == false)
        {
            // Set before any other step so that later frames skip this block even though the
            // request below finishes asynchronously.
            _endFlag = true;

            App.Log("シナリオが終了しました");

            scenarioEnd();

            //シーンモデルにVHPから呼ばれたかのフラグがあったら以降の処理はスキップする
            if (AppScene<AppSceneStoryMain>.Instance.storyViewerFlag == true)
            {
                // With the viewer flag set, the cue sheets are still released but no request or
                // screen change follows.
                return;
            }

            // ストーリー戻り先が指定されていた場合はそれ優先
            if (AppScene<AppSceneStoryMain>.Instance.storyReturn != null)
            {
                // A return target takes precedence over both the clear flag and storyType; the
                // only value handled is "lesson".
                if (AppScene<AppSceneStoryMain>.Instance.storyReturn == "lesson")
                {
                    apiStoryLesson();
                }
                else
                {
                    // Any other non-null return target is only logged, and no request or
                    // transition follows.
                    App.LogFatal("[storyReturn][" + AppScene<AppSceneStoryMain>.Instance.storyReturn + "]Invalid value");
                }
            }
            else if (AppScene<AppSceneStoryMain>.Instance.storyClearFlag == true)
            {
                // A story that is already cleared moves on without a server request, so
                // itemEventInfo keeps whatever value it already holds.
                nextScene();
            }
            else
            {
                // Unknown types go to the main request along with type 1: a storyType of 0 or 6
                // also calls apiStoryMain.
                switch (AppScene<AppSceneStoryMain>.Instance.storyType)
                {
                    case 1:
                    default:
                        // メイン
                        apiStoryMain();
                        break;
                    case 2:
                        // PSストーリ
                        apiStoryBack();
                        break;
                    case 3:
                        // イベントストーリ
                        apiStoryEvent();
                        break;
                    case 4:
                        // チュートリアルストーリ
                        nextScene();
                        break;
                    case 5:
                        // 恋人ストーリ
                        apiStoryCross();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// ストーリーメイン取得
    /// </summary>
    private void apiStoryMain()
    {
        // ストーリーのAPI通信を行う
        SysRequestStory.Main
        (
            AppScene<AppSceneStoryMain>.Instance.storyId,
            AppScene<AppSceneStoryMain>.Instance.storyEpisodeId,
            (statusCode) =>
            {
                // The callback fires when the request completes; on OK the first-read info in the
                // stored response is kept for nextScene before the transition.
                switch (statusCode)
                {
                    case Comm.Api.enStatusCode.OK:
                        itemEventInfo = Comm.ApiCommManager.Instance.DataStoreReader.StoryMain.body.story_first_read;
                        nextScene();
                        break;
                    // AlreadyFlagged opens an error dialog whose close action still calls
                    // nextScene, so the flow moves on without refreshing itemEventInfo.
                    case Comm.Api.enStatusCode.AlreadyFlagged:
                        errorDialogAlreadyFlagged();
                        break;
                    default:
                        // Every other status opens the network error dialog, and no transition
                        // happens here.
                        DialogNetworkError.OpenTop(statusCode);
                        break;
                }
            }
        );
    }

    /// <summary>
    /// 楽屋PSストーリー取得
    /// </summary>
    private void apiStoryBack()
    {
        // 楽屋PSストーリーのAPI通信を行う
        SysRequestStory.Backstage
        (
            AppScene<AppSceneStoryMain>.Instance.storyId,
            AppScene<AppSceneStoryMain>.Instance.storyEpisodeId,
            (statusCode) =>
            {
                switch (statusCode)
                {
                    case Comm.Api.enStatusCode.OK:
                        itemEventInfo = Comm.ApiCommManager.Instance.DataStoreReader.StoryBackstage.body.story_first_read;
                        nextScene();
                        break;
                    case Comm.Api.enStatusCode.AlreadyFlagged:
                        errorDialogAlreadyFlagged();
                        break;
                    default:
                        DialogNetworkError.OpenTop(statusCode);
                        break;
                }
            }
        );
    }

    /// <summary>
    /// ストーリーレッスン取得
    /// </summary>
    private void apiStoryLesson()
    {
        // アクトストーリーのAPI通信を行う
        SysRequestLesson.Advend
        (
            AppScene<AppSceneStoryMain>.Instance.storyProgramId,
            AppScene<AppSceneStoryMain>.Instance.storyId,
            AppScene<AppSceneStoryMain>.Instance.storyEpisodeId,
            (statusCode) =>
            {
                // Lesson completion leads to a second request; nextScene runs only after both
                // succeed.
                if (statusCode == Comm.Api.enStatusCode.OK)
                {
                    apiLessonResume();
                }
                else
                {
                    DialogNetworkError.OpenTop(statusCode);
                }
            }
        );
    }

    /// <summary>
    /// レッスン再開情報取得
    /// </summary>
    private void apiLessonResume()
    {
        // Program and lesson ids come from the user's saved continue data, not the story scene
        // model; nextScene reads the same pair when the return target is "lesson".
        SysRequestLesson.Resume
        (
            SysUser.Instance.u_continue.continue_main.program_id.Value,
            SysUser.Instance.u_continue.continue_main.lesson_id.Value,
            (statusCode) =>
            {
                if (statusCode == Comm.Api.enStatusCode.OK)
                {
                    nextScene();
                }
                else
                {
                    DialogNetworkError.OpenTop(statusCode);
                }
            }
        );
    }

    /// <summary>
    /// イベントストーリー取得
    /// </summary>
    private void apiStoryEvent()
    {
        // イベントストーリーのAPI通信を行う
        SysRequestStory.Event
        (
            AppScene<AppSceneStoryMain>.Instance.storyId,
            AppScene<AppSceneStoryMain>.Instance.storyEpisodeId,
            (statusCode) =>
            {
                switch (statusCode)
                {
                    case Comm.Api.enStatusCode.OK:
                        // Same OK, AlreadyFlagged and error handling as apiStoryMain, with the
                        // first-read info read from the event-story response.
                        itemEventInfo = Comm.ApiCommManager.Instance.DataStoreReader.StoryEvent.body.story_first_read;
                        nextScene();
                        break;
                    case Comm.Api.enStatusCode.AlreadyFlagged:
                        errorDialogAlreadyFlagged();
                        break;
                    default:
                        DialogNetworkError.OpenTop(statusCode);
                        break;
                }
            }
        );
    }

    /// <summary>
    /// 恋人ストーリー取得
    /// </summary>
    private void apiStoryCross()
    {
        // 恋人ストーリーのAPI通信を行う
        SysRequestStory.Crossbackstage
        (
            AppScene<AppSceneStoryMain>.Instance.storyEpisodeId,
            (statusCode) =>
            {
                // Only the episode id goes into this request; the status handling matches the
                // other story requests.
                switch (statusCode)
                {
                    case Comm.Api.enStatusCode.OK:
                        itemEventInfo = Comm.ApiCommManager.Instance.DataStoreReader.StoryCrossbackstage.body.story_first_read;
                        nextScene();
                        break;
                    case Comm.Api.enStatusCode.AlreadyFlagged:
                        errorDialogAlreadyFlagged();
                        break;
                    default:
                        DialogNetworkError.OpenTop(statusCode);
                        break;
                }
            }
        );
    }

    /// <summary>
    /// 次のシーンに移動
    /// </summary>
    private void nextScene()
    {
        // Requests main tutorial id + 1, e.g. from 5 the request asks for 6. The callback is
        // empty, and the screen change right after the call does not wait for the response.
        var moveNextMainTutorialID = new Action(() =>
        {
            //チュートリアル番号を 1足してあげる
            var nextID = SysUser.Instance.main_tutorial_id + 1;
            SysRequestTutorial.SetMainTutorialID(nextID, (statusCode) =>
            {
            });
        });
        
        // The tutorial id read here decides the destination; the default branch covers ids outside
        // 2, 3, 4, 5, 8, 9 and 10.
        switch (SysUser.Instance.main_tutorial_id)
        {
            case 2:
                //登録時の演出(pv) => ストーリートップ
                KeyValuePair<string, object>[] values1 = {
                        new KeyValuePair<string, object>("nextScreen", AppScreen.ScreenType.Story_Main_Top),
                    };
                // Id 2 shows the movie screen and passes Story_Main_Top as its next screen; this
                // is the only tutorial branch that does not request the next tutorial id.
                AppSceneManager.Next(AppScreen.ScreenType.Story_Movie_Top, values1);
                break;
            // Ids 3, 4, 8 and 9 all request the next tutorial id and return to the story top with
            // the scene model's initial and story id.
            case 3:
            case 4:
            case 8:
            case 9:
                //オーディション監督(スカウト)ストーリー = 3 => ストーリートップ
                //オーディション監督(女優)ストーリー = 4 => ストーリートップ
                //チュートリアルで使用したストーリーを再度プレイ=>ストーリートップ
                moveNextMainTutorialID();
                AppSceneManager.Next(
                        AppScreen.ScreenType.Story_Main_Top,
                        new KeyValuePair<string, object>("storyInitial", AppScene<AppSceneStoryMain>.Instance.storyInitial),
                    new KeyValuePair<string, object>("storyId", AppScene<AppSceneStoryMain>.Instance.storyId)
                );
                break;
            // Id 5 requests id 6 and opens the premium scout screen.
            case 5:
                //スカウトチュートリアル終了 ＝＝＝＝スカウト画面
                moveNextMainTutorialID();
                AppSceneManager.Next(AppScreen.ScreenType.Scout_Premium);
                break;
            // Id 10 requests id 11 and opens the acting main screen.
            case 10:
                //演技指導監督チュートリアル終了 ＝＝＝演技指導画面
                moveNextMainTutorialID();
                AppSceneManager.Next(AppScreen.ScreenType.Acting_Main);
                break;

            default:
                // The "lesson" return target sends the user back to the lesson game with the saved
                // program and lesson ids and lessonReturnFlag set to true.
                if (AppScene<AppSceneStoryMain>.Instance.storyReturn == "lesson")
                {
                    // レッスンへ戻る
                    KeyValuePair<string, object>[] values = {
                        new KeyValuePair<string, object>("program_id", SysUser.Instance.u_continue.continue_main.program_id.Value),
                        new KeyValuePair<string, object>("lesson_id", SysUser.Instance.u_continue.continue_main.lesson_id.Value),
                        new KeyValuePair<string, object>("lessonReturnFlag", true)
                    };
                    AppSceneManager.Next(AppScreen.ScreenType.Acting_Lesson_Game, values);
                }
                else if (AppScene<AppSceneStoryMain>.Instance.lasEpisodeFlag == true)
                {
                    //完全版シナリオ最後開放話の場合はスタッフロールにジャンプ
                    var storyObj = SysMaster.GetStoryActObject(AppScene<AppSceneStoryMain>.Instance.storyId);
                    // When the last-episode flag is set, the staff roll screen receives the
                    // section id of the story's master record together with the story and episode
                    // ids and itemEventInfo.
                    App.Log("section_id is " + storyObj.section_id);
                    KeyValuePair<string, object>[] values = {
                        new KeyValuePair<string, object>("sectionId", storyObj.section_id),
                        new KeyValuePair<string, object>("storyInitial", AppScene<AppSceneStoryMain>.Instance.storyInitial),
                        new KeyValuePair<string, object>("storyId", AppScene<AppSceneStoryMain>.Instance.storyId),
                        new KeyValuePair<string, object>("itemEventInfo", itemEventInfo),
                        new KeyValuePair<string, object>("storyEpisodeId", AppScene<AppSceneStoryMain>.Instance.storyEpisodeId),
                    };
                    AppSceneManager.Next(AppScreen.ScreenType.Story_Staffroll, values);
                }
                else
                {
                    // In the ordinary case the story top receives the story ids, the program id
                    // and itemEventInfo, which stays at its default value if no request callback
                    // has set it.
                    KeyValuePair<string, object>[] values = {
                        new KeyValuePair<string, object>("storyInitial", AppScene<AppSceneStoryMain>.Instance.storyInitial),
                        new KeyValuePair<string, object>("storyId", AppScene<AppSceneStoryMain>.Instance.storyId),
                        new KeyValuePair<string, object>("storyProgramId", AppScene<AppSceneStoryMain>.Instance.storyProgramId),
                        new KeyValuePair<string, object>("itemEventInfo", itemEventInfo),
                        new KeyValuePair<string, object>("storyEpisodeId", AppScene<AppSceneStoryMain>.Instance.storyEpisodeId),
                    };
                    AppSceneManager.Next(AppScreen.ScreenType.Story_Main_Top, values);
                }
                break;
        }
    }

    /// <summary>
    /// シナリオスタート
    /// </summary>
    private void scenarioStart()
    {
        App.Log("scenarioStart");
        // Sound loading and the scenario start run in a coroutine so prepare returns without
        // blocking the frame.
        StartCoroutine(CoScenarioStart());
    }

    /// <summary>
    /// シナリオスタートのコルーチン
    /// </summary>
    private IEnumerator CoScenarioStart()
    {
        // Yielding the nested coroutine holds CoScenarioStart until every cue sheet has been
        // added.
        yield return StartCoroutine(CoSoundLoad());

        yield return StartCoroutine(CoStartScenario());
    }

    /// <summary>
    /// サウンドロードのコルーチン
    /// </summary>
    private IEnumerator CoSoundLoad()
    {
        // Raising the flag before the load makes isLoading true from this frame on, so
        // isEndScenario cannot report the end during the load.
        _isWaitSoundLoading = true;
        yield return StartCoroutine(soundManager.addCueSheet(dataLoader.storySoundDataList));

        // Cleared only after addCueSheet's coroutine finishes; the value of isLoading then depends
        // on the scenario player alone.
        _isWaitSoundLoading = false;
    }

    /// <summary>
    /// シナリオをスタートします
    /// </summary>
    /// <returns>The start scenario.</returns>
    private IEnumerator CoStartScenario()
    {
        // Checks the flag once per frame with yield return 0, so the scenario never starts while
        // cue sheets are still loading.
        while(_isWaitSoundLoading)
        {
            yield return 0;
        }
        // Playback starts only after sound loading, which is why the sound manager already has its
        // cue sheets when the first commands run.
        scenarioPlayer.startScenario();
    }

    /// <summary>
    /// キャラクターゲームオブジェクト取得
    /// </summary>
    /// <returns>The chr.</returns>
    /// <param name="name_">name</param>
    public StoryChrMain getChr(string name_)
    {
        // ゲームオブジェクト取得
        return GetGameObject<StoryChrMain>(story3DMain.storyChrMainList, name_);
    }

    /// <summary>
    /// 背景ゲームオブジェクト取得
    /// </summary>
    /// <returns>The bg.</returns>
    /// <param name="name_">name</param>
    public StoryBgMain getBg(string name_)
    {
        // ゲームオブジェクト取得
        return GetGameObject<StoryBgMain>(story3DMain.storyBgMainList, name_);
    }

    /// <summary>
    /// オブジェクトゲームオブジェクト取得
    /// </summary>
    /// <returns>The object.</returns>
    /// <param name="name_">name</param>
    public StoryObjMain getObj(string name_)
    {
        // ゲームオブジェクト取得
        return GetGameObject<StoryObjMain>(story3DMain.storyObjMainList, name_);
    }

    /// <summary>
    /// イラストゲームオブジェクト取得
    /// </summary>
    /// <returns>The illust.</returns>
    /// <param name="name_">name</param>
    public StoryIllustMain getIllust(string name_)
    {
        // ゲームオブジェクト取得
        return GetGameObject<StoryIllustMain>(story3DMain.storyIllustMainList, name_);
    }

    /// <summary>
    /// リストからゲームオブジェクトを取得
    /// </summary>
    /// <returns>The game object.</returns>
    /// <param name="name_">name</param>
    private T GetGameObject<T>(List<T> list_, string name_)
        where T : UnityEngine.Component
    {
        // The result starts as default(T), which is null for a Component type, so a missing name
        // or an empty list returns null.
        T gameObject = default(T);

        int max = list_.Count;

        // A linear scan in list order; a null list throws when Count is read.
        for (int i = 0; i < max; i++)
        {
            T gobj = list_[i];
            // The match uses the GameObject's name and is exact and case-sensitive; with duplicate
            // names the first entry wins because the loop stops there.
            if (gobj.gameObject.name == name_)
            {
                gameObject = list_[i];
                break;
            }
        }

        return gameObject;
    }

    /// <summary>
    /// ゲームオブジェクトを削除します
    /// </summary>
    /// <param name="obj_">Object.</param>
    public void DestroyGameObject(GameObject obj_)
    {
        // Unity's Destroy takes effect at the end of the current frame, so the object can still be
        // used until then.
        GameObject.Destroy(obj_);
		obj_ = null;
    }

    /// <summary>
    /// ゲームオブジェクトを直ちに削除します
    /// </summary>
    /// <param name="obj_">Object.</param>
    public void DestroyImmediateGameObject(GameObject obj_)
    {
        // DestroyImmediate removes the object at once, within this call, unlike DestroyGameObject.
        GameObject.DestroyImmediate(obj_);
		obj_ = null;
    }

    /// <summary>
    /// テクスチャーを取得します
    /// </summary>
    /// <returns>The texture.</returns>
    /// <param name="path_">Path.</param>
    public Texture GetTexture(string path_)
    {
        // Returns the loaded asset itself under the "StoryMain" key; no copy is made.
        Texture tex = AppResourceManager.Load<Texture>(path_, "StoryMain");

        return tex;
    }

    /// <summary>
    /// プレハブを取得します
    /// </summary>
    /// <returns>The prefab.</returns>
    /// <param name="path_">Path.</param>
    public GameObject GetPrefab(string path_)
    {
        // プレハブを指定していなかったら指定する
        if (path_.Contains(".prefab") == false)
        {
            // Adds the extension only when ".prefab" appears nowhere in the path, e.g.
            // "Prefab/3D/StoryMain/Foo" becomes "Prefab/3D/StoryMain/Foo.prefab", while a path
            // that already ends in ".prefab" is left as it is.
            path_ += ".prefab";
        }
        // Each call instantiates a new copy of the loaded prefab; this class keeps no reference to
        // the copy, so the caller owns it.
        GameObject gobj = GameObject.Instantiate(AppResourceManager.Load<GameObject>(path_, "StoryMain"));

        return gobj;
    }

    /// <summary>
    /// Filled from story_first_read in the OK branch of the four story request callbacks, then
    /// passed to the staff roll or story top screen by nextScene.
    /// </summary>
    Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject itemEventInfo;
    /// <summary>
    /// 既に受け取り済みエラーダイアログ表示
    /// </summary>
    private void errorDialogAlreadyFlagged()
    {
        // The message is fixed string 2537 of the D_Error category; the dialog is created on the
        // App.UI.Fore layer under the "StoryMain" key.
        _appErrorDialog = UIDialogManager.CreateError(
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2537),
            () =>
            {
                // Closing the dialog continues into the same transition a successful response
                // would take.
                nextScene();
            },
            App.UI.Fore,
            "StoryMain"
        );
        // The dialog is created first and then shown with In, with no callbacks.
        _appErrorDialog.In(null, null);
    }
}
