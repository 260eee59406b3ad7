/*
 * Drives every screen change as a persistent singleton. At start it adds its manager components,
 * waits until each static string category has loaded, builds the static and singleton assets and
 * opens the download top screen. Next, Jump, Back and JumpTop all go through nextScene, which
 * first fetches any missing user data some screens need; nextSceneAfterGetDate then builds the new
 * scene into m_nextScene. After that, per-frame handlers in m_proc run in order: changeProc
 * finishes the download, waits, releases the old scene and swaps; initProc runs Init;
 * updateStartProc waits for the fade and calls UpdateStart.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>シーンマネージャ</summary>
public class AppSceneManager : MonoSingleton<AppSceneManager>
{
    /// <summary>シーンデータ</summary>
    private class SceneData
    {
        /// <summary>ゲームオブジェクト</summary>
        public GameObject gameObject;
        /// <summary>シーン</summary>
        public IAppScene scene;
        /// <summary>画面</summary>
        public AppScreen.ScreenType screen;
    }

    /// <summary>遷移元のシーン種別</summary>
    public enum SceneType
    {
        ArbeitAreaSel,
    }

    /// <summary>現在のシーンデータ</summary>
    private SceneData m_currentScene = new SceneData();
    /// <summary>次のシーンデータ</summary>
    private SceneData m_nextScene = new SceneData();
    /// <summary>フェードのフラグ</summary>
    private bool m_isFade;
    /// <summary>トップへジャンプのフラグ</summary>
    private bool m_isJumpTop;
    /// <summary>リリースのフラグ</summary>
    private bool m_releaseStatic;

    /// <summary>列挙子</summary>
    private IEnumerator m_enumerator;
    /// <summary>プロシージャ</summary>
    private Procedure m_proc = new Procedure();
    /// <summary>チュートリアルのフラグ</summary>
    private bool m_tutorial;

    /// <summary>
    /// 現在の画面を取得する
    /// </summary>
    /// <value>The current screen.</value>
    public static AppScreen.ScreenType CurrentScreen
    {
        // Falls back to ScreenType.Free when the manager instance or its current scene data is
        // missing, so callers never see a null here.
        get
        {
            if (MonoSingleton<AppSceneManager>.Instance != null && MonoSingleton<AppSceneManager>.Instance.m_currentScene != null)
            {
                return MonoSingleton<AppSceneManager>.Instance.m_currentScene.screen;
            }
            return AppScreen.ScreenType.Free;
        }
    }

    /// <summary>
    /// シーンのゲームオブジェクトを取得する
    /// </summary>
    /// <value>シーンのゲームオブジェクト</value>
    public static GameObject CurrentGameObject
    {
        get
        {
            if (MonoSingleton<AppSceneManager>.Instance != null && MonoSingleton<AppSceneManager>.Instance.m_currentScene != null)
            {
                return MonoSingleton<AppSceneManager>.Instance.m_currentScene.gameObject;
            }
            return null;
        }
    }

    /// <summary>
    /// 次の画面を取得する
    /// </summary>
    /// <value>The next screen.</value>
    public static AppScreen.ScreenType NextScreen
    {
        get
        {
            if (MonoSingleton<AppSceneManager>.Instance != null && MonoSingleton<AppSceneManager>.Instance.m_nextScene != null)
            {
                return MonoSingleton<AppSceneManager>.Instance.m_nextScene.screen;
            }
            return AppScreen.ScreenType.Free;
        }
    }

    /// <summary>
    /// ムービーのシーンを取得する
    /// </summary>
    /// <value>The type of the movie scene.</value>
    public static AppSceneType.SceneType MovieScene
    {
        get
        {
            // Picks the download-movie scene until the opening movie file is reported as
            // downloaded, and the movie scene after that.
            if (!AppResourceManager.IsDownloaded("movie/op_movie.mp4"))
            {
                return AppSceneType.SceneType.DownloadMovie;
            }
            return AppSceneType.SceneType.Movie;
        }
    }

    /// <summary>
    /// スクリーンリストの取得
    /// </summary>
    public static List<AppScreen.ScreenType>    ScreenList
    {
        get
        {
            // Returns the manager's live history list itself, not a copy, so changes the caller
            // makes show up in later transitions; it holds at most seven entries.
            if (MonoSingleton<AppSceneManager>.Instance != null && MonoSingleton<AppSceneManager>.Instance.m_screenList != null)
            {
                return MonoSingleton<AppSceneManager>.Instance.m_screenList;
            }
            return null;
        }
    }

    /// <summary>スクリーンリスト</summary>
    private List<AppScreen.ScreenType>    m_screenList = new List<AppScreen.ScreenType>();

    /// <summary>
    /// 初回生成時
    /// </summary>
    protected override void onAwake()
    {
    }

    /// <summary>
    /// Start this instance.
    /// </summary>
    void Start()
    {
        //  コンポーネントを追加
        gameObject.AddComponent<AppUser>();
        // These components go onto the manager's own GameObject. The Create calls in
        // createStaticAsset and CreateSingletonAsset then reach these same types through
        // MonoSingleton Instance.
        gameObject.AddComponent<CardBloomManager>();
        gameObject.AddComponent<InAppPurchaseManager>();
        gameObject.AddComponent<UTNotificationsManager>();
        gameObject.AddComponent<FoxManager>();
        gameObject.AddComponent<GrowthPushManager>();
        gameObject.AddComponent<LobiManager>();

        gameObject.AddComponent<AppScreenCollider>();
        gameObject.AddComponent<AppUICollider>();
        gameObject.AddComponent<AppParticleTapManager>();
        gameObject.AddComponent<AppParticleDragManager>();
        gameObject.AddComponent<AppConnecting>();
        gameObject.AddComponent<AppLoading>();
        gameObject.AddComponent<AppDownloadProgress>();
        gameObject.AddComponent<DialogNetworkError>();
        gameObject.AddComponent<DialogResourceError>();

        //  固定文字列定義ロード開始
        CreateStaticString();

        //  固定文字列定義ロード
        m_proc.FuncUpdate = loadStaticString;
    }

    /// <summary>
    /// 固定文字列定義ロード
    /// </summary>
    public void loadStaticString()
    {
        // Called again through m_proc until every static string category reports loaded; until
        // then it does nothing.
        if (IsStaticString == false)
        {
            return;
        }
        // Clears the handler first so the startup work below runs only once, even though loading
        // is polled.
        m_proc.Func = null;

        //  フリーミアムダイアログ
        GameObject freemium = MonoSingleton<AppUIManager>.Instance.Freemium;
        // The reference is cleared on the UI manager before the object is destroyed, so nothing
        // keeps reading the destroyed dialog.
        MonoSingleton<AppUIManager>.Instance.Freemium = null;
        Destroy(freemium);
        freemium = null;

        //  静的アセット生成
        createStaticAsset();
        // Order matters: static assets, then singleton assets, then the resource manager. Only
        // after that does the first screen open, and only when the device check succeeds;
        // otherwise no scene is started.
        CreateSingletonAsset();

        //  リソースマネージャ生成
        AppResourceManager.Setup();

        //  端末チェックに成功した場合のみ開始
        if (ExtraFunc.DeviceCheckSuccess() == true)
        {
            //  ゲーム開始
            ScreenStart();
        }
    }

    /// <summary>
    /// 固定文字列定義ロード開始
    /// </summary>
    public static void CreateStaticString()
    {
        // Only starts an asynchronous load for each category and returns at once; IsStaticString
        // is what later reports completion.
        List<FixedStringAppCategory.ID> category = SysString.GetStaticCategory();
        int cnt = category.Count;
        PrideRia.FixedStringManager instance = PrideRia.FixedStringManager.Instance;
        for (int i = 0; i < cnt; i++)
        {
            instance.LoadCategoryAsync(category[i]);
        }
    }

    /// <summary>
    /// 固定文字列定義ロードチェック
    /// </summary>
    public static bool IsStaticString
    {
        get
        {
            List<FixedStringAppCategory.ID> category = SysString.GetStaticCategory();
            int cnt = category.Count;
            PrideRia.FixedStringManager instance = PrideRia.FixedStringManager.Instance;
            for (int i = 0; i < cnt; i++)
            {
                // Any category not yet loaded gives false. With an empty category list the loop
                // never runs and the result is true.
                if (instance.IsLoaded(category[i]) == false)
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// 静的アセット生成
    /// </summary>
    private void createStaticAsset()
    {
        //  フェード
        AppUIManager.CreateInstance(
            "Prefab/UI/Dialog/Fade",
            App.UI.System,
            "TagStatic"
            );

        //  コライダー
        MonoSingleton<AppScreenCollider>.Instance.Create("TagStatic");
        // Assets made here carry TagStatic; releaseScene releases only TagDynamic, so these
        // survive every screen change.
        MonoSingleton<AppUICollider>.Instance.Create("TagStatic");
    }

    /// <summary>
    /// シングルトンアセット生成
    /// </summary>
    public void CreateSingletonAsset()
    {
        //  スプライトパーティクル
        MonoSingleton<AppParticleTapManager>.Instance.Create("TagSingleton");
        // Each of the seven managers builds its object under TagSingleton; DeleteSingletonAsset
        // calls Delete on the same seven, in the same order.
        MonoSingleton<AppParticleDragManager>.Instance.Create("TagSingleton");

        //  接続中マネージャ
        MonoSingleton<AppConnecting>.Instance.Create("TagSingleton");

        //     ロードマネージャ
        MonoSingleton<AppLoading>.Instance.Create("TagSingleton");

        //     ダウンロードマネージャ
        MonoSingleton<AppDownloadProgress>.Instance.Create("TagSingleton");
        //  ダイアログ：ネットワークエラー
        MonoSingleton<DialogNetworkError>.Instance.Create("TagSingleton");
        //  ダイアログ：リソースエラー
        MonoSingleton<DialogResourceError>.Instance.Create("TagSingleton");
    }

    /// <summary>
    /// シングルトンアセット削除
    /// </summary>
    public void DeleteSingletonAsset()
    {
        //  スプライトパーティクル
        MonoSingleton<AppParticleTapManager>.Instance.Delete();
        // Mirrors CreateSingletonAsset one for one.
        MonoSingleton<AppParticleDragManager>.Instance.Delete();

        //  接続中マネージャ
        MonoSingleton<AppConnecting>.Instance.Delete();

        //     ロードマネージャ
        MonoSingleton<AppLoading>.Instance.Delete();

        //     ダウンロードマネージャ
        MonoSingleton<AppDownloadProgress>.Instance.Delete();
        //  ダイアログ：ネットワークエラー
        MonoSingleton<DialogNetworkError>.Instance.Delete();
        //  ダイアログ：リソースエラー
        MonoSingleton<DialogResourceError>.Instance.Delete();
    }

    /// <summary>
    /// Raises the update event.
    /// </summary>
    void Update()
    {
        // The whole startup and transition sequence advances only through this per-frame call into
        // m_proc.
        m_proc.Update();
    }

    /// <summary>
    /// ゲーム開始
    /// </summary>
    public void ScreenStart()
    {
        //  続きからの起動・開始画面へ
        Next(AppScreen.ScreenType.DownloadShort_Top);
    }

    /// <summary>
    /// The next.
    /// </summary>
    /// <param name="screen">Screen.</param>
    /// <param name="args">Arguments.</param>
    public static void Next(AppScreen.ScreenType screen, params KeyValuePair<string, object>[] args)
    {
        // param stays null when no pairs are given, the same as the single-argument overload. Each
        // pair becomes a dictionary entry; a repeated key makes Dictionary.Add throw. Example: one
        // pair ("id", 3) gives {"id": 3}.
        Dictionary<string, object> param = null;
        if (args != null && args.Length > 0)
        {
            param = new Dictionary<string, object>();
            for (int i = 0, imax = args.Length; i < imax; i++)
            {
                KeyValuePair<string, object> arg = args[i];
                param.Add(arg.Key, arg.Value);
            }
        }
        // A call with no extra arguments binds to the overload without params, so this path runs
        // only when at least one pair is passed or an array is given explicitly.
        MonoSingleton<AppSceneManager>.Instance.next(screen, param);
    }

    /// <summary>
    /// Nexts the specified screen.
    /// </summary>
    /// <param name="screen">Screen.</param>
    public static void  Next(AppScreen.ScreenType screen)
    {
        // Logs the requested screen on every call of this overload.
        Debug.Log("!!!!!!!!!!!!" + screen);
        MonoSingleton<AppSceneManager>.Instance.next(screen, null);
    }

    /// <summary>
    /// Nexts the specified screen.
    /// </summary>
    /// <param name="screen">Screen.</param>
    /// <param name="args">Arguments.</param>
    private void next(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
        // Only forward transitions cancel the pending downloads that run without UI; Jump and Back
        // do not.
        if (AppResourceManager.AssetManager != null)
        {
            //  処理中のダウンロードキャンセル
            AppResourceManager.AssetManager.AbortNoUIAll();
        }

        nextScene(screen, (data) =>
        {
            // Runs after the scene component is added and before DownloadResource, telling the new
            // scene it was reached forward and passing the arguments.
            data.scene.FromNext(screen, args);
        });
    }

    /// <summary>
    /// 前の画面へジャンプ
    /// </summary>
    public static void Jump(ulong screenId)
    {
        // Maps the numeric id to a screen through AppScreen.GetScreen and then follows the normal
        // jump path.
        Jump(AppScreen.GetScreen(screenId));
    }

    /// <summary>
    /// 前の画面へジャンプ
    /// </summary>
    public static void  Jump(AppScreen.ScreenType screen)
    {
        MonoSingleton<AppSceneManager>.Instance.jump(screen);
    }

    /// <summary>
    /// 前の画面へジャンプ
    /// </summary>
    private void jump(AppScreen.ScreenType screen)
    {
        nextScene(screen, (data) =>
        {
            // The scene learns it was reached by a jump; no arguments are passed.
            data.scene.FromJump(screen);
        });
    }

    /// <summary>
    /// トップへジャンプ
    /// </summary>
    public static void JumpTop()
    {
        MonoSingleton<AppSceneManager>.Instance.jumpTop();
    }

    private void jumpTop()
    {
        // Has three cases. A transition handler is running: defer. Already on the idle download
        // top screen: let that scene reset itself. Otherwise: unload and go to the top screen.
        m_isJumpTop = false;

        //  ロードアニメーション停止
        AppLoading.Clear();

        //  リリースフラグ
        m_releaseStatic = true;

        // While a handler is active the jump is only marked. Dropping the enumerator lets
        // changeProc skip any remaining download steps. After the swap, changeProc calls JumpTop
        // again, and by then the handler is cleared.
        if (m_proc.Func != null)
        {
            m_enumerator = null;
            m_isJumpTop = true;
        }
        else if (m_currentScene.screen == AppScreen.ScreenType.DownloadShort_Top && m_currentScene.scene != null && m_nextScene.scene == null)
        {
            // Already on the top screen with nothing pending, so it cancels all downloads and has
            // that scene jump to its own top instead of building a new scene.
            if (AppResourceManager.AssetManager != null)
            {
                //  処理中のダウンロードキャンセル
                AppResourceManager.AssetManager.AbortAll();
            }
            //  トップへジャンプ
            AppSceneDownloadShortTop.JumpTop();
        }
        else
        {
            m_isJumpTop = false;

            // Unloads the current scene's resources before going to the top screen.
            // m_releaseStatic, set above, makes changeProc also release the static menu and
            // tutorial.
            m_currentScene.scene.UnloadResource();
            //         開始画面へ
            Next(AppScreen.ScreenType.DownloadShort_Top);
        }
    }

    /// <summary>
    /// 解放静的
    /// </summary>
    private void releaseStatic()
    {
        //  静的メニュー
        if (MonoSingleton<StaticMenu>.Instance != null)
        {
            // Each static resource is unloaded only when its singleton currently exists.
            StaticMenu.UnloadResource();
        }

        //  チュートリアル
        if (MonoSingleton<TutorialMainManager>.Instance != null)
        {
            TutorialMainManager.UnloadResource();
        }
    }

    /// <summary>
    /// 戻る
    /// </summary>
    public static void Back(AppScreen.ScreenType screen, int enumId)
    {
        MonoSingleton<AppSceneManager>.Instance.back(screen, enumId);
    }

    /// <summary>
    /// 戻る
    /// </summary>
    private void  back(AppScreen.ScreenType screen, int enumId)
    {
        nextScene(screen, (data) =>
        {
            // Passes enumId through to the scene as its back target.
            data.scene.FromBack(enumId);
        });
    }

    /// <summary>
    /// シーンを進める
    /// </summary>
    private void nextScene(AppScreen.ScreenType screen, System.Action<SceneData> fromDel)
    {
        
        // This depends on enum order: every screen from MixPhasePlay to MixScoreRanking_Guest,
        // both ends included, needs intimacy, deck and lesson data before it builds.
        if ((int)AppScreen.ScreenType.MixPhasePlay <= (int)screen
            && (int)screen <= (int)AppScreen.ScreenType.MixScoreRanking_Guest)
        {
            List<DataRequest.Request> list = new List<DataRequest.Request>();

            DataRequest.Request request0 = new DataRequest.Request();
            request0.api = Comm.Api.enApiType.CardIntimacy;
            // needRequest is true only when the cached user field is still null, so data that is
            // already held is not fetched again.
            if (SysUser.Instance.u_card_intimacy == null)
            {
                request0.needRequest = true;
            }
            else
            {
                request0.needRequest = false;
            }
            list.Add(request0);

            //  カードバトル編成情報取得
            DataRequest.Request request1 = new DataRequest.Request();
            request1.api = Comm.Api.enApiType.DeckGet;
            if (SysUser.Instance.u_deck_battle == null)
            {
                request1.needRequest = true;
            }
            else
            {
                request1.needRequest = false;
            }
            list.Add(request1);

            //  レッスング情報取得
            DataRequest.Request request2 = new DataRequest.Request();
            request2.api = Comm.Api.enApiType.LessonGet;
            if (SysUser.Instance.u_program_lesson == null)
            {
                request2.needRequest = true;
            }
            else
            {
                request2.needRequest = false;
            }
            list.Add(request2);

            DataRequest dataRequest = new DataRequest(list, (Comm.Api.enStatusCode code) =>
            {
                nextSceneAfterGetDate(screen, fromDel);

            }, null);

            // The transition goes on only inside the callback given to DataRequest, not right
            // after this call.
            dataRequest.Do();
        }
        //ソロパート
        else if ((int)AppScreen.ScreenType.SoloPhasePlay <= (int)screen
            && (int)screen <= (int)AppScreen.ScreenType.SoloScoreRanking_Guest)
        {

            // The solo range likewise depends on enum order; it needs the same intimacy and deck
            // data but no lesson data.
            List<DataRequest.Request> list = new List<DataRequest.Request>();

            DataRequest.Request request0 = new DataRequest.Request();
            request0.api = Comm.Api.enApiType.CardIntimacy;
            if (SysUser.Instance.u_card_intimacy == null)
            {
                request0.needRequest = true;
            }
            else
            {
                request0.needRequest = false;
            }
            list.Add(request0);

            //  カードバトル編成情報取得
            DataRequest.Request request1 = new DataRequest.Request();
            request1.api = Comm.Api.enApiType.DeckGet;
            if (SysUser.Instance.u_deck_battle == null)
            {
                request1.needRequest = true;
            }
            else
            {
                request1.needRequest = false;
            }
            list.Add(request1);

            DataRequest dataRequest = new DataRequest(list, (Comm.Api.enStatusCode code) =>
            {
                nextSceneAfterGetDate(screen, fromDel);

            }, null);

            dataRequest.Do();

        }
        //レッスン、レッスンリザルト
        else if (screen == AppScreen.ScreenType.Lesson_Top || screen == AppScreen.ScreenType.Lesson_Result)
        {
            // The lesson top and lesson result screens need only the battle deck.
            List<DataRequest.Request> list = new List<DataRequest.Request>();

            //  カードバトル編成情報取得
            DataRequest.Request request1 = new DataRequest.Request();
            request1.api = Comm.Api.enApiType.DeckGet;
            if (SysUser.Instance.u_deck_battle == null)
            {
                request1.needRequest = true;
            }
            else
            {
                request1.needRequest = false;
            }
            list.Add(request1);

            DataRequest dataRequest = new DataRequest(list, (Comm.Api.enStatusCode code) =>
            {
                nextSceneAfterGetDate(screen, fromDel);

            }, null);

            dataRequest.Do();
        }
        else if (screen == AppScreen.ScreenType.Menu_Jukebox)
        {
            // The jukebox needs the music list.
            List<DataRequest.Request> list = new List<DataRequest.Request>();

            //  楽曲一覧情報取得
            DataRequest.Request request0 = new DataRequest.Request();
            request0.api = Comm.Api.enApiType.MusicGet;
            if (SysUser.Instance.u_music == null)
            {
                request0.needRequest = true;
            }
            else
            {
                request0.needRequest = false;
            }
            list.Add(request0);

            DataRequest dataRequest = new DataRequest(list, (Comm.Api.enStatusCode code) =>
            {
                nextSceneAfterGetDate(screen, fromDel);

            }, null);

            dataRequest.Do();
        }
        else if (screen == AppScreen.ScreenType.Mypage_EventTop)
        {
            // The event top needs event data.
            List<DataRequest.Request> list = new List<DataRequest.Request>();

            //  イベント情報取得
            DataRequest.Request request0 = new DataRequest.Request();
            request0.api = Comm.Api.enApiType.EventGet;
            if (SysUser.Instance.u_event == null)
            {
                request0.needRequest = true;
            }
            else
            {
                request0.needRequest = false;
            }
            list.Add(request0);

            DataRequest dataRequest = new DataRequest(list, (Comm.Api.enStatusCode code) =>
            {
                nextSceneAfterGetDate(screen, fromDel);

            }, null);

            dataRequest.Do();
        }
        else if (screen == AppScreen.ScreenType.Menu_Title)
        {
            // The title menu needs title data.
            List<DataRequest.Request> list = new List<DataRequest.Request>();

            DataRequest.Request request0 = new DataRequest.Request();
            request0.api = Comm.Api.enApiType.TitleGet;
            if (SysUser.Instance.u_title == null)
            {
                request0.needRequest = true;
            }
            else
            {
                request0.needRequest = false;
            }
            list.Add(request0);

            DataRequest dataRequest = new DataRequest(list, (Comm.Api.enStatusCode code) =>
            {
                nextSceneAfterGetDate(screen, fromDel);

            }, null);

            dataRequest.Do();
        }
        else
        {
            // Every other screen builds at once with no data request.
            nextSceneAfterGetDate(screen, fromDel);
        }

    }

    private void nextSceneAfterGetDate(AppScreen.ScreenType screen, System.Action<SceneData> fromDel)
    {
        //  スクリーン情報を入れ込む
        if (m_screenList.Count == 7)
        {
            // Keeps the last seven screens. Example: with entries A to G, a request for H drops A
            // and gives B to H. The screen is recorded before the pending check below, so a
            // rejected request is still listed.
            m_screenList.RemoveAt(0);
        }
        m_screenList.Add(screen);

        // Only one transition can be pending. m_nextScene.scene is cleared only when changeProc
        // swaps scenes, so requests made before that are logged and dropped.
        if (m_nextScene.scene != null)
        {
            App.LogError("SceneNext error: request:" + screen + " now:" + m_nextScene.screen);
            return;
        }

        //  シーンを生成
        GameObject gameObject = new GameObject();
        // The scene object is parented under the manager, so it lives in the manager's persistent
        // hierarchy.
        gameObject.transform.parent = this.transform;
        SceneData data = m_nextScene;
        data.screen = screen;
        data.gameObject = gameObject;
        // The component type comes from AppScreen.GetScene for the requested screen.
        data.scene = AppSceneType.AddCompomentScene(gameObject, AppScreen.GetScene(screen));
        fromDel(data);

        // changeProc steps this enumerator one MoveNext per frame.
        m_enumerator = data.scene.DownloadResource();

        //  フェードの必要性を判定
        m_isFade = (AppScreen.GetHeader(screen) == AppScreen.HeaderType.None
                    || (m_currentScene != null && AppScreen.GetHeader(m_currentScene.screen) == AppScreen.HeaderType.None));

        //  開始画面はフェードを行わない
        if (screen == AppScreen.ScreenType.DownloadShort_Wait
            || m_currentScene != null && m_currentScene.screen == AppScreen.ScreenType.DownloadShort_Wait)
        {
            m_isFade = false;
        }
        //  フェード設定
        if (m_isFade == true)
        {
            // A fade is used when either the new screen or the current one has header type None.
            // Example: going from a screen with a header to one without fades. DownloadShort_Wait
            // on either side turns the fade off.
            AppFade.FadeIn(null);
        }
        else
        {
            // With no fade, any fade state is cleared so the wait on AppFade.IsDone in changeProc
            // does not hold up the swap.
            AppFade.FadeOff();
        }
        //  次の処理へ
        m_proc.Func = changeProc;
    }

    /// <summary>
    /// リソースを破棄
    /// </summary>
    private void releaseScene()
    {
        //  処理中のダウンロードキャンセル
        if (AppResourceManager.AssetManager != null)
        {
            // Unlike next, this cancels all downloads. It then frees everything tagged TagDynamic
            // before the scene unloads.
            AppResourceManager.AssetManager.AbortAll();
        }
        AppTagManager.ReleaseTags("TagDynamic");

        SceneData data = m_currentScene;
        if (data.scene != null)
        {
            data.scene.UnloadResource();
        }

        // Runs after the scene's UnloadResource, so assets just released by it can also be freed.
        Resources.UnloadUnusedAssets();

        if (data.gameObject != null)
        {
            GameObject gameObject = data.gameObject;
            // The fields are cleared before Destroy so the shared SceneData no longer points at
            // the object being destroyed.
            data.gameObject = null;
            data.scene = null;

            Destroy(gameObject);
        }
    }

    /// <summary>
    /// 遷移先処理
    /// </summary>
    private void changeProc()
    {
        //  シーンの処理開始
        if (m_enumerator != null)
        {
            // The while works as an if: a true MoveNext ends this frame's step, and only an
            // exhausted enumerator gets past it.
            while (m_enumerator.MoveNext())
            {
                return;
            }
            m_enumerator = null;
        }

        //  フェードの完了待ち
        if (AppFade.IsDone == false)
        {
            // The swap waits until the fade set up in nextSceneAfterGetDate has finished.
            return;
        }

        //  開始のダウンロードダイアログ表示中
        if (DialogNetworkError.IsActive == true || DialogResourceError.IsActive == true)
        {
            // Either error dialog being open pauses the transition until it closes.
            return;
        }

        //  ダウンロードが完了するまでウエイト
        if ((m_nextScene != null && m_nextScene.screen == AppScreen.ScreenType.DownloadShort_Top) || m_isJumpTop == true)
        {
            // When the target is the download top screen, or a jump to top is pending, the swap
            // does not wait for downloads; every other target waits until
            // AppResourceManager.IsDownload is false.
            App.Log("changeProc");
        }
        else
        {
            if (AppResourceManager.IsDownload == true)
            {
                return;
            }
        }

        //  リソースを破棄
        releaseScene();

        //  静的リソースを破棄
        if (m_releaseStatic == true)
        {
            // These two cases never both run: a release to top unloads the static menu and
            // tutorial, while a normal change lets the static menu react to the new scene.
            releaseStatic();
            m_releaseStatic = false;
        }
        //  静的メニューのチェンジ処理
        else if (MonoSingleton<StaticMenu>.Instance != null)
        {
            MonoSingleton<StaticMenu>.Instance.ChangeScene();
        }

        //  使用していないアセットを削除
        System.GC.Collect();

        //  遷移先に遷移先の情報を代入
        m_currentScene.gameObject = m_nextScene.gameObject;
        // The scene is moved field by field, so both SceneData objects are reused. Clearing
        // m_nextScene.scene is what lets the next request through. Its screen field is kept, so
        // NextScreen still returns the last target.
        m_currentScene.scene = m_nextScene.scene;
        m_currentScene.screen = m_nextScene.screen;
        m_nextScene.gameObject = null;
        m_nextScene.scene = null;

        //  PanelBackGroundのあたり判定の更新
        AppUICollider.ForceOff();

        //  リソースロード等の処理へ
        if (m_isJumpTop == true)
        {
            // The deferred jump to top runs now. Because the handler is cleared first, jumpTop
            // takes its direct branch instead of deferring again.
            m_proc.Func = null;
            JumpTop();
        }
        else
        {
            //  ロードアニメーション開始
            AppLoading.On();

            // initProc steps the new scene's Init enumerator one MoveNext per frame.
            m_enumerator = m_currentScene.scene.Init();
            m_proc.FuncUpdate = initProc;
        }
    }

    /// <summary>
    /// リソースのロード処理
    /// </summary>
    private void initProc()
    {
        //  シーンの処理開始
        if (m_enumerator != null)
        {
            // Same one-step-per-frame pattern as in changeProc.
            while (m_enumerator.MoveNext())
            {
                return;
            }
            m_enumerator = null;
        }

        //  ロードアニメーション停止
        AppLoading.Off();

        //  ダウンロード画面
        if (m_currentScene.screen == AppScreen.ScreenType.DownloadShort_Top || m_currentScene.screen == AppScreen.ScreenType.DownloadShort_Wait)
        {
            // The download screens start at once with any fade cleared; m_isFade is not consulted
            // for them.
            AppFade.FadeOff();  //  開始にフェードアニメーションはかけない

            m_currentScene.scene.UpdateStart();
            m_proc.Func =  null;
        }
        //  フェード有
        else if (m_isFade == true)
        {
            //  フェードを戻す
            AppFade.FadeOut(null);
            // When a fade was used, UpdateStart waits until the fade-out finishes, in
            // updateStartProc.
            m_proc.FuncUpdate = updateStartProc;
        }
        else
        {
            //  フェードがなければ、更新開始
            m_currentScene.scene.UpdateStart();
            m_proc.Func = null;
        }
    }


    /// <summary>
    /// 画面の表示処理
    /// </summary>
    private void updateStartProc()
    {
        //  フェードの完了を待つ
        if (AppFade.IsDone == true)
        {
            // Starts the scene's updates only once the fade-out is done, then clears the handler
            // so the sequence ends.
            m_currentScene.scene.UpdateStart();
            m_proc.Func = null;
        }
    }
}
