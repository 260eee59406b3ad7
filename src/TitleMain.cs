/*
 * Drives the title screen: it shows background art and labels, checks the SDK login state each
 * frame to swap the start button for QQ/WX login buttons, and decides where a screen tap leads. A
 * tap starts an SDK login, requests basic player info, or routes onward; a successful Basic
 * response chains a Low request and a crash-report upload before routing. Routing opens a
 * user-name or prologue-skip dialog, enters the tutorial flow through the NextScene hook set in
 * Awake, or sends a mypage request that ends in the login-bonus or mypage scene. Proc.Func acts as
 * a gate: Awake sets it to waitProc, which blocks menu and handover taps and makes the first
 * routing call only play the "On" animation.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Comm.Api;

/// <summary>
/// TitleMain
/// </summary> 
public class TitleMain : LoadingRequestObject
{

    #region SerializeField

    /// <summary>Animator</summary>
    [SerializeField]
    private Animator m_animeMain;
    /// <summary>デバッグ用Label</summary>
    [SerializeField]
    private UILabel m_labelDebug03;
    /// <summary>デバッグ用Label</summary>
    [SerializeField]
    private UILabel m_labelDebug02;
    /// <summary>デバッグ用Label</summary>
    [SerializeField]
    private UILabel m_labelDebug01;
    /// <summary>Label</summary>
    [SerializeField]
    private UILabel m_labelCreateTime;
    /// <summary>Version</summary>
    [SerializeField]
    private UILabel m_labelVersion;
    /// <summary>UserID</summary>
    [SerializeField]
    private UILabel m_labelID;
    /// <summary>Screen</summary>
    [SerializeField]
    private GameObject m_btnScreen;
    /// <summary>Menu</summary>
    [SerializeField]
    private GameObject m_btnMenu;
    /// <summary>Handover</summary>
    [SerializeField]
    private GameObject m_btnHandover;
    /// <summary>Background</summary>
    [SerializeField]
    private SpriteTexture m_spriteBg;
    /// <summary>Chara</summary>
    [SerializeField]
    private UITextureAlphaTransition m_spriteChara;

    /// <summary>
    /// QQ login button; Update shows it only while the SDK reports NotLogin on an
    /// App.isAndroidUOYYB build, and a tap starts SDK login with type 1.
    /// </summary>
    [SerializeField]
    private GameObject m_btnQQLogin;
    /// <summary>
    /// WX login button, shown under the same condition as the QQ button; a tap starts SDK login
    /// with type 2.
    /// </summary>
    [SerializeField]
    private GameObject m_btnWXLogin;


    #endregion //SerializeField

    /// <summary>
    /// Marks that the Basic request finished without an error status, so OnScreen routes instead of
    /// asking again; a failed response or an SDK logout sets it back to false.
    /// </summary>
    private bool getBasic = false;

    #region State

    /// <summary>SDK</summary>
    BLSdkManagerAndroid m_sdk;
    /// <summary>AnimatorHelper</summary>
    private AnimatorHelper m_anime;
    /// <summary>TitleMenuMain</summary> 
    private TitleMenuMain m_dialogMenu = null;
    /// <summary>TitleHandoverMain</summary> 
    private TitleHandoverMain m_dialogHandover = null;
    /// <summary>TitleUserUidInputMain</summary> 
    private TitleUserUidInputMain m_dialogUserUid = null;
    /// <summary>TitleUserNameInputMain</summary> 
    private TitleUserNameInputMain m_dialogUserName = null;
    /// <summary>TitleDialogPrologueSkip</summary> 
    private TitleDialogPrologueSkip m_dialogPrologue = null;


    #endregion //State
    /// <summary>
    /// IsAprilFool
    /// </summary> 
    public bool IsAprilFool { get { return AppScene<AppSceneTitle>.Instance.IsAprilFool; } }

    /// <summary>
    /// 起動
    /// </summary> 
    private void Awake()
    {
        // 専用Proc設定.
        Proc.Func = waitProc;

        // 次Scene Requestを差し込む
        AppScene<AppSceneTitle>.Instance.NextScene = beforNextTutorialRequest;
    }
    /// <summary>
    /// スタート
    /// </summary> 
    private void Start()
    {
        // Read every time, but only used when the April Fool state is off; in that state the
        // scene's own textures stay.
        TitleInfoScriptableObject.BgData data = AppSceneTitle.BgData;
        // Stateにより背景が変わる
        if (!IsAprilFool)
        {
            m_spriteChara.mainTexture = AppResourceManager.Load<Texture>("Img/TitleImg/" + data.charaPath + ".png", "Title");
            m_spriteBg.Texture = AppResourceManager.Load<Texture>("Img/TitleImg/" + data.bgPath + ".png", "Title");
        }
        // Anime
        m_anime = AnimatorHelper.Get(m_animeMain);
        // Event
        AppClickSoundEventOk.Get(m_btnScreen).onClick += this.OnScreen;
        // Menu and handover handlers return at once while Proc.Func is non-null, so these buttons
        // stay inert until the waitProc gate is cleared.
        AppClickSoundEventClick.Get(m_btnMenu).onClick += this.OnMenu;
        AppClickSoundEventClick.Get(m_btnHandover).onClick += this.OnHandover;

        AppClickSoundEventClick.Get(m_btnQQLogin).onClick += this.UOQQLogin;
        AppClickSoundEventClick.Get(m_btnWXLogin).onClick += this.UOWXLogin;
        // Value
        m_sdk = BLSdkManagerAndroid.Instance;

        // The version text goes through Sys.GetFixedString together with the target label rather
        // than being assigned directly.
        m_labelVersion.text = Sys.GetFixedString(m_labelVersion, App.Version);

        // Hides the user ID label when the player still has to enter player info.
        setUserId();

        // チュートリアル動画再生用
        AppGlobalManager.SetInt("IsTutorialMovie", 0);

        // フッターバッジ：ホンチェック
        if (StaticMenu.Instance != null)
        {
            StaticMenu.Instance.FooterBadgeCheckActing();
        }
        // If the SDK is already online when the scene starts, Basic is requested at once, so the
        // first tap can route without waiting on it.
        if (m_sdk.BLSdkLoginState == BLSdkState.OnLine && !getBasic)
        {
            infoBasic();
        }
        m_labelCreateTime.gameObject.SetActive(false);
        // The text is still filled in although the label was just hidden; it only shows if
        // something activates it.
        m_labelCreateTime.text = App.SvnVer;
    }
    /// <summary>
    /// 更新
    /// </summary> 
    private new void Update()
    {
        // The base Update runs first, then the buttons are set again every frame from the current
        // login state, so a login or logout elsewhere shows up on the next frame.
        base.Update();
        if (m_sdk.BLSdkLoginState == BLSdkState.NotLogin && App.isAndroidUOYYB)
        {
            m_btnQQLogin.SetActive(true);
            m_btnWXLogin.SetActive(true);
            m_btnScreen.SetActive(false);
        }
        else
        {
            m_btnQQLogin.SetActive(false);
            m_btnWXLogin.SetActive(false);
            m_btnScreen.SetActive(true);
        }
    }

    /// <summary>
    /// Only hides the label; nothing here ever shows it again or writes the ID into it.
    /// </summary>
    private void setUserId()
    {
        AppUser user = AppUser.Instance;
        if (user.IsRequiredPlayerInfo)
        {
            m_labelID.gameObject.SetActive(false);
        }
    }

    #region Coroutine

    /// <summary>
    /// 初期化Procを　シーン切替のアニメ待機まで
    /// </summary> 
    public IEnumerator Init()
    {
        // Yields one frame and does nothing else.
        yield return null;
    }
    /// <summary>
    /// バックアップ認証無しで再ログイン
    /// </summary> 
    private IEnumerator BLSdkLogin(int? type = null)
    {
        // Type is null for the screen-tap and handover login, or 1 and 2 from the QQ and WX
        // buttons. The result is not awaited here; it appears later as BLSdkLoginState, which
        // Update and OnScreen read.
        BLSdkManagerAndroid sdk = m_sdk;
        Debug.Log(App.LOG_TAG + "<color=red>SdkOpenLoginView</color>");
        sdk.SdkLogin(type);
        yield return null;
    }
    private void UOQQLogin(GameObject go)
    {
        StartCoroutine(BLSdkLogin(1));
    }
    private void UOWXLogin(GameObject go)
    {
        StartCoroutine(BLSdkLogin(2));
    }

    #endregion //Coroutine

    /// <summary>
    /// 基本情報参照
    /// </summary> 
    private void infoBasic()
    {

        // The response comes back asynchronously in didCompleteBasicRequest, which decides the
        // next step.
        SysRequestInfo.Basic(didCompleteBasicRequest);
    }
    /// <summary>
    /// OK continues with the SDK notify and the Low request; RequiredPlayerInfo sets the user flag
    /// and routes at once, so onScreen opens the name dialog; any other status resets getBasic and
    /// shows the network error dialog.
    /// </summary>
    private void didCompleteBasicRequest(enStatusCode statusCode)
    {
        // Set before the status check; a failed request clears it again so a later tap
        // retries Basic.
        getBasic = true;
        switch (statusCode)
        {
            case enStatusCode.OK:
                // Reports the server ID and name, plus the player ID and name from SysUser, to the
                // SDK callback listener before the Low request is sent.
                BSCallbackListerner.Instance.SdkNotifyGameServer(BSCallbackListerner.Instance.ServerId, BSCallbackListerner.Instance.ServerName, SysUser.Instance.player_id.ToString(), SysUser.Instance.player_name);
                infoLow();
                StaticMenu.Instance.InitPop();
                break;
            case enStatusCode.RequiredPlayerInfo:
                AppUser.Instance.IsRequiredPlayerInfo = true;
                onScreen();
                break;
            default:
                getBasic = false;
                DialogNetworkError.OpenTop(statusCode);
                break;
        }
    }

    private void infoLow()
    {
        // On OK, the crash report upload is started without waiting for it, and routing then goes
        // on through onScreen; on failure, only the error dialog is shown and routing stops.
        SysRequestInfo.Low(delegate (Comm.Api.enStatusCode statusCode)
        {
            if (statusCode != enStatusCode.OK)
            {
                DialogNetworkError.OpenTop(statusCode);
                return;
            }

            reportCrashreport();

            onScreen();
        });
    }
    /// <summary>
    /// クラッシュレポート
    /// </summary> 
    private void reportCrashreport()
    {
        // Sends only when sending is enabled, the player already has player info, and a stored
        // report can be read; a null read ends the method.
        if (!AppErrorReportManager.IsSend) { return; }
        if (AppUser.Instance.IsRequiredPlayerInfo) { return; }


        string errorText = AppErrorReportManager.Read();
        if (errorText == null) { return; }


        App.Log("Send ErrorReport: " + errorText);
        // CrashReportの送信
        SysRequestReport.Crashreport(delegate (enStatusCode statusCode)
        {
            // The stored report is deleted only after an OK response, so a failed upload leaves it
            // in place for the next pass.
            if (statusCode != enStatusCode.OK) { return; }


            // ファイル削除
            AppErrorReportManager.Delete();
        }, errorText);

    }


    private void BLSdkLogout()
    {

        // Logs out only when the SDK is online. Clearing getBasic there makes the next login
        // request Basic again before routing.
        if (null != m_sdk && m_sdk.BLSdkLoginState == BLSdkState.OnLine)
        {
            getBasic = false;
            m_sdk.SdkLogout();
        }
        else
        {
            UnityEngine.Debug.LogFormat(App.LOG_TAG + "Please login first");
        }
    }
    /// <summary>
    /// Onボタン、はじめる
    /// </summary> 
    private void OnScreen(GameObject go)
    {
        // While not logged in, a tap starts the default SDK login, except on UOYYB builds, where
        // login goes through the QQ/WX buttons. Login states other than NotLogin and OnLine make
        // the tap do nothing.
        if (m_sdk.BLSdkLoginState == BLSdkState.NotLogin)
        {
            if (App.isAndroidUOYYB)
            {
                return;
            }

            StartCoroutine(BLSdkLogin());
        }
        else if (m_sdk.BLSdkLoginState == BLSdkState.OnLine)
        {
            // When online, the first tap fetches Basic, and its callback routes by itself; later
            // taps route directly.
            if (getBasic == false)
            {
                infoBasic();
            }
            else
            {
                onScreen();
            }
        }

    }

    private void onScreen()
    {
        // While terms still have to be confirmed, only the terms dialog opens; its callback is
        // empty, so routing waits for a later tap.
        if (App.Instance.NeedShowTerms)
        {
            TitleDialogTermsConfirm.CreateIn(this, "Title", tdtc => { });
            return;
        }

        // 特別Procで振り分け中断
        if (Proc.Func == waitProc)
        {
            // 振り分け後動かす
            Proc.Func = null;
            // With the waitProc gate still set, this call only clears the gate and replays the
            // "On" animation. For example, the first OK from Basic lands here, and the next tap,
            // now with Func null, goes on to the routing below. Any other non-null Func does
            // nothing.
            m_anime.Stop();
            m_anime.Play("On");
            return;
        }
        // 起動後初のAction
        if (Proc.Func == null)
        {
            // Title以降ユーザUIDの保存確認を行う
            if (!AppSaveDataManager.CheckUUID())
            {
                // A failed saved-UUID check shows error 066 and stops routing before any dialog or
                // scene change.
                AppSceneTitle.OpenDialogError(SysString.Error, SysString.GetD_Error(FixedStringAppStringD_Error.ID.Error_066));
                return;
            }

            // ユーザ名設定ダイアログ
            if (AppUser.Instance.IsRequiredPlayerInfo)
            {
                App.Log("RequiredPlayerInfo");
                // The dialog is created once and cached by the creation callback; later taps reset
                // it with Setup and open it again.
                if (m_dialogUserName == null)
                {
                    TitleUserNameInputMain.CreateIn(ui => { m_dialogUserName = ui; });
                }
                else
                {
                    m_dialogUserName.Setup();
                    m_dialogUserName.Dialog.In();
                }
            }
            else if (SysUser.Instance.main_tutorial_id == 2)
            {
                App.Log("Skip Check");
                if (m_dialogPrologue == null)
                {
                    // Tutorial ID 2 offers the prologue-skip dialog, created once and reopened
                    // afterwards.
                    TitleDialogPrologueSkip.CreateIn(ui => { m_dialogPrologue = ui; });
                }
                else
                {
                    m_dialogPrologue.Dialog.In();
                }
            }
            else if (SysUser.Instance.main_tutorial_clear_flag == 0)
            {
                App.Log("Next Tutorial");
                // Awake pointed NextScene at beforNextTutorialRequest, so this sends the tutorial
                // title request and continues in nextTutorial.
                AppScene<AppSceneTitle>.Instance.NextScene();
            }
            else
            {
                App.Log("Request MypageMypage");
                // Reached when the player info exists and the main tutorial is cleared.
                requestLonginBonus();
            }
            return;
        }
    }

    /// <summary>
    /// リクエストを送る前に別テーブルから再開状態を取得する
    /// </summary> 
    private void requestResume()
    {
        // Asks for the resume state of program 1, lesson 100, the same IDs that nextResumeLesson
        // passes to the lesson scene.
        SysRequestLesson.Resume(1, 100, delegate (enStatusCode statusCode)
        {
            if (statusCode != enStatusCode.OK)
            {
                DialogNetworkError.OpenTop(statusCode);
                return;
            }
            nextResumeLesson();
        });
    }
    /// <summary>
    /// レッスン再開開始
    /// </summary>
    private void nextResumeLesson()
    {
        // 各引数を指定してシーンを進める
        var args = new KeyValuePair<string, object>[]
        {
            new KeyValuePair<string, object>("program_id", 1),
            new KeyValuePair<string, object>("lesson_id", 100),
            new KeyValuePair<string, object>("lessonReturnFlag", true),
        };
        // The lessonReturnFlag argument is what separates this from nextLessonUnitSel, which opens
        // the lesson top with the same IDs.
        AppSceneManager.Next(AppScreen.ScreenType.Acting_Lesson_Game, args);
    }

    /// <summary>
    /// レッスン再開開始
    /// </summary>
    private void nextLessonUnitSel()
    {
        // 各引数を指定してシーンを進める
        var args = new KeyValuePair<string, object>[]
        {
            new KeyValuePair<string, object>("program_id", 1),
            new KeyValuePair<string, object>("lesson_id", 100),
        };
        AppSceneManager.Next(AppScreen.ScreenType.Acting_Lesson_Top, args);
    }

    /// <summary>
    /// ログボ用マイページリクエスト（初回プロローグ後）
    /// </summary> 
    private void requestLonginBonus()
    {
        // フッターバッジ：スカウト未読チェック
        if (StaticMenu.Instance != null)
        {
            // The scout badge check runs before the request and does not depend on its result.
            StaticMenu.Instance.FooterBadgeCheckScout();
        }
        SysRequestMypage.Mypage(delegate (enStatusCode statusCode)
        {
            if (statusCode != enStatusCode.OK)
            {
                DialogNetworkError.OpenTop(statusCode);
                return;
            }
            // The scene change is handed to Proc.FuncUpdate rather than being run inside the
            // response callback.
            Proc.FuncUpdate = responsLonginBonus;
        });
    }
    /// <summary>
    /// ログボレスポンスを処理した後にメイン画面へ移行する
    /// </summary> 
    private void responsLonginBonus()
    {
        // The gate is cleared before leaving the scene; SysRequest.IsLoginBonus, set by the mypage
        // response, chooses the login-bonus screen over the mypage top.
        Proc.Func = null;
        if (SysRequest.IsLoginBonus)
        {
            AppSceneManager.Next(AppScreen.ScreenType.Title_LoginBonus);
        }
        else
        {
            AppSceneManager.Next(AppScreen.ScreenType.Mypage_Top);
        }
    }

    /// <summary>
    /// beforNextTutorialRequest
    /// </summary> 
    private void beforNextTutorialRequest()
    {
        // Any non-OK status shows the error dialog and stays on the title screen; OK picks the
        // tutorial destination.
        SysRequestTutorial.TitleRequest(delegate (enStatusCode statusCode)
        {
            if (statusCode != enStatusCode.OK)
            {
                DialogNetworkError.OpenTop(statusCode);
                return;
            }
            nextTutorial();
        });
    }

    /// <summary>
    /// NextTutorial
    /// </summary> 
    private void nextTutorial()
    {
        // フッターバッジ：スカウト未読チェック
        if (StaticMenu.Instance != null)
        {
            StaticMenu.Instance.FooterBadgeCheckScout();
        }
        int tutorialId = SysUser.Instance.main_tutorial_id;
        // The screen is looked up for every tutorial ID but only used by the general case at the
        // end; IDs 2, 12 and 13 choose their own destinations.
        ulong screenId = TutorialMainManager.GetScreenId(tutorialId);
        AppScreen.ScreenType screenType = AppScreen.GetScreen(screenId);

        if (tutorialId == 2)
        {
            // BGM切る
            MonoSingleton<AppBgmManager>.Instance.PlayStop();
            // チュートリアル動画フラグ
            AppGlobalManager.SetInt("IsTutorialMovie", 1);

            // IsTutorialMovie goes from 0, set in Start, to 1 here, and to 2 when the movie file
            // is already downloaded. In that case the story scene opens directly; otherwise the
            // title movie scene opens.
            if (AppResourceManager.IsDownloaded("movie/op_movie.mp4"))
            {
                AppGlobalManager.SetInt("IsTutorialMovie", 2);
                AppSceneManager.Next(AppScreen.ScreenType.Story_Game);
            }
            else
            {
                AppSceneManager.Next(AppScreen.ScreenType.Title_Movie_Game);
            }
            return;
        }
        else if (tutorialId == 13)
        {
            // TutorialLine no.13は特別なので、ここに書く
            requestResume();
            return;
        }
        else if (tutorialId == 12)
        {
            // TutorialLine no.12も特別なので、ここに書く
            nextLessonUnitSel();
            return;
        }
        // Every tutorial ID other than 2, 12 and 13 goes to the screen mapped from
        // TutorialMainManager.
        AppSceneManager.Next(screenType);
        return;
    }

    /// <summary>
    ///　Menuボタン押したアニメ再生
    /// </summary> 
    private void OnMenu(GameObject go)
    {
        // Blocked while any Proc.Func is set, including the waitProc gate from Awake.
        if (Proc.Func != null) { return; }

        onMenu();
    }
    /// <summary>
    /// Menu
    /// </summary> 
    private void onMenu()
    {
        if (m_dialogMenu == null)
        {
            // The menu dialog is created on the first tap, cached through the callback, and later
            // taps reopen it.
            TitleMenuMain.CreateIn(ui => { m_dialogMenu = ui; });
        }
        else
        {
            m_dialogMenu.Dialog.In();
        }
    }
    /// <summary>
    /// 引き継ぎ押したアニメ再生
    /// </summary> 
    private void OnHandover(GameObject go)
    {
        if (Proc.Func != null) { return; }

        onHandover(null);
    }

    /// <summary>
    /// 引き継ぎ申請
    /// </summary> 
    private void onHandover(System.Action finishDel)
    {
        // Logs out first, then logs in again with the default type, except on UOYYB builds, where
        // the QQ/WX buttons shown by Update handle the login.
        BLSdkLogout();
        if (App.isAndroidUOYYB)
        {
            return;
        }
        StartCoroutine(BLSdkLogin());
    }
    /// <summary>
    /// Talk
    /// </summary> 
    public void Play()
    {
        // When the "In" animation ends, its callback clears Proc.Func, which re-enables the menu
        // and handover buttons and lets onScreen route directly without the "On" step. The voice
        // starts right away, without waiting for the animation.
        m_anime.Play("In", (go) =>
        {
            // Enableボタンのコントロールを戻す
            Proc.Func = null;
        });
        AppSceneTitle.PlayVoice();
    }
    /// <summary>
    /// waitProc
    /// </summary> 
    private void waitProc() { }

}
