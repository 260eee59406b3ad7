/*
 * Acts as the game's singleton application object. At startup it loads the platform version asset,
 * adds the error reporter and initialises the SDK listener. Static getters expose version numbers
 * and channel flags read from that asset, so most of them rely on onAwake having already run.
 * Logging goes through a logger picked at call time and can be mirrored to a loopback debug socket
 * server, which is built on first use and whose verbosity is the shared LogLevel. Fatal errors
 * write a report, log the message and reduce the screen to the back layer plus a fatal panel. On
 * Android, Update turns the back key into a quit confirmation dialog.
 */
using UnityEngine;
using System;
using System.Collections;
using Comm;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using PrideRia;
using DebugSocket;
using UnityEngine.Networking;

/// <summary>
/// ゲームアプリケーション本体
/// </summary>
public class App : MonoSingleton<App>
{
    /// <summary>
    /// デバイスのスクリーンのおおよその向き
    /// </summary>
    public enum Dir : int
    {
        /// <summary>
        /// 方向無し
        /// </summary>
        None = 0
      , /// <summary>
        /// 上
        /// </summary>
        Up = 1
      , /// <summary>
        /// 下
        /// </summary>
        Down = 2
      , /// <summary>
        /// 左
        /// </summary>
        Left = 3
      , /// <summary>
        /// 右
        /// </summary>
        Right = 4
    }

    /// <summary>
    /// SDキャラの番号(プレハブのパスの番号)
    /// </summary>
    public static class SdChrId
    {
        public const int SD_CHR01 = 1;
        public const int SD_CHR02 = 2;
        public const int SD_CHR03 = 3;
        public const int SD_CHR04 = 4;
        public const int SD_CHR05 = 5;
        public const int SD_CHR06 = 6;
    }

    /// <summary>
    /// UIレイヤー
    /// </summary>
    public enum UI : int
    {
        /// <summary>
        /// 背景レイヤー
        /// </summary>
        Back = 0
      , /// <summary>
        /// D3D(Direct 3D)コンテンツ
        /// </summary>
        D3D
      , /// <summary>
        /// メインレイヤー
        /// </summary>
        Main
      , /// <summary>
        /// フッターレイヤー
        /// </summary>
        Footer
      , /// <summary>
        /// 前面レイヤー
        /// </summary>
        Front
      , /// <summary>
        /// 一番前面レイヤー 
        /// </summary>
        Fore
      , /// <summary>
        /// オーバーレイレイヤー
        /// </summary>
        Overlay
      , /// <summary>
        /// システムレイヤー
        /// </summary>
        System
      , /// <summary>
        /// WebView レイヤー
        /// </summary>
        WebView
      , /// <summary>
        /// RenderTexture レイヤー
        /// </summary>
        RenderTex
      , /// <summary>
        /// Fore の手前に追加するRenderTexture レイヤー
        /// </summary>
        RenderTexFore
      , /// <summary>
        /// Back の ScrollView
        /// </summary>
        BackScrollView
      , /// <summary>
        /// Main の ScrollView
        /// </summary>
        MainScrollView
      , /// <summary>
        /// Front の ScrollView
        /// </summary>
        FrontScrollView
      , /// <summary>
        /// Fore の ScrollView
        /// </summary>
        ForeScrollView
      , /// <summary>
        /// Overlay の ScrollView
        /// </summary>
        OverlayScrollView
    }

    #region Const

    /// <summary>
    /// ログスタンプ
    /// </summary>
    public static string LOG_TAG = "[a3] ";

    /// <summary>
    /// アプリバージョンデータアセット名
    /// </summary>
    public const string VersionAssetName = "System/version_android";


    /// <summary>
    /// アプリバージョンデータアセットパス
    /// </summary>
    public const string VersionAsset = VersionAssetName + ".asset";


    /// <summary>
    /// アプリバージョンデータ
    /// </summary>
    private AppVersionData m_version = null;

    #endregion

    #region Fields
    /// <summary>
    /// 外部からのアプリケーション終了データ
    /// </summary>
    private UIDialog m_QuitDialog = null;

    /// <summary>
    /// x短く戻るボタンを連打された場合の2重終了防止フラグ
    /// </summary>
    private bool m_ReadyToQuit = false;

    /// <summary>
    /// ロガー
    /// </summary>
    private ILogger m_logger = null;

    /// <summary>
    /// Created on the first read of DebugServer and then reused; it stays null if creation threw.
    /// </summary>
    static DebugSocket.Server mDebugServer = null;

    /// <summary>
    /// Set when server creation throws, so later DebugServer reads return null straight away
    /// instead of retrying on every Log call.
    /// </summary>
    static bool mDebugServerFailed = false;

    /// <summary>
    /// Log writes to the logger only when this is above 0, and also broadcasts to debug clients at
    /// 9 or higher; a debug client can change it at runtime with the "ll" command.
    /// </summary>
    public static int LogLevel = 0;

    public static string BundleIdentity
    {
        get
        {
            // Flags are tested in a fixed order and the first true one wins, so a build matching
            // several flags gets the earlier identifier; when no flag matches, the result is the
            // same identifier as the isAndroidBili case.
            return isAndroidUO ? "com.zalrivan.a3.uo" : isAndroidBili ? "com.zalrivan.a3" : isAndroidCps ? "com.zalrivan.a3.sharejoy" : isAndroidTwGoogle ? "com.milalor.a3gp" : isAndroidTwMycard ? "com.milalor.a3mc" : "com.zalrivan.a3";
        }
    }
    #endregion

    #region MonoSingleton

    /// <summary>
    /// 実体作成時処理
    /// ※ Awakeの代わり
    /// </summary>
    protected override void onAwake()
    {
        // アプリバージョン情報読み込み
        m_version = Resources.Load<AppVersionData>(VersionAssetName);

        // アプリケーション内エラーレポーター追加
        this.gameObject.AddComponent<AppErrorReportManager>();

        // Runs after the version asset is loaded; Update and isAndroidUOYYB later read this
        // listener's login state and channel.
        MonoSingleton<BSCallbackListerner>.Instance.SdkInit();
    }

    /// <summary>
    /// 終了時処理
    /// ※ OnDestroyの代わり
    /// </summary>
    protected override void onDestroy()
    {

    }

    #endregion

    #region AppVersionData
    /// <summary>
    /// バージョン情報
    /// </summary>
    private static AppVersionData.Version VersionData
    {
        get
        {
            // Returns null when no App instance exists, and the getters below turn that null into
            // fallback values such as "0" or 0.
            return (MonoSingleton<App>.Instance != null) ?
                MonoSingleton<App>.Instance.m_version.Platform : null;
        }
    }

    /// <summary>
    /// バージョン情報
    /// </summary>
    public static string SvnVer
    {
        get
        {
            // Falls back to the string "0" when version data is unavailable.
            return (VersionData != null) ?
                VersionData.appVersion.svnVer.ToString() : "0";
        }
    }

    /// <summary>
    /// バージョン情報
    /// </summary>
    public static string Version
    {
        get
        {
            // Without an instance this loads the asset from Resources directly and reads its
            // mVersion field instead of appVersion.Ver, so the version can be read before App
            // exists.
            return (VersionData != null) ?
                VersionData.appVersion.Ver : Resources.Load<AppVersionData>(VersionAssetName).mVersion.ToString();
        }
    }

    /// <summary>
    /// セーブデータバージョン情報
    /// </summary>
    public static ushort SavedataVersion
    {
        get
        {
            // Falls back to 0 when version data is unavailable.
            return (VersionData != null) ?
                VersionData.savedataVersion : (ushort)0;
        }
    }

    /// <summary>
    /// マニフェストサポートバージョン情報
    /// </summary>
    public static uint ManifestSupportVersion
    {
        get
        {
            // Falls back to 0 when version data is unavailable.
            return (VersionData != null) ?
                VersionData.manifestSupportVersion : (uint)0;
        }
    }

    /// <summary>
    /// チャンネルID情報
    /// </summary>
    public static AppVersionData.A3Channel A3Channnel
    {
        get
        {
            // Both branches read m_A3Channel, either from the live instance or from a freshly
            // loaded asset, so the channel is available even before the singleton exists.
            return (VersionData != null) ?
                MonoSingleton<App>.Instance.m_version.m_A3Channel : Resources.Load<AppVersionData>(VersionAssetName).m_A3Channel;
        }
    }
    /// <summary>
    /// IOSかどうか
    /// </summary>
    public static bool isIos
    {
        get
        {
            return MonoSingleton<App>.Instance.m_version.isIos;
        }
    }

    /// <summary>
    /// bili ios
    /// </summary>
    public static bool isIosBili
    {
        get
        {
            return MonoSingleton<App>.Instance.m_version.m_A3Channel.isIOSBili();
        }
    }

    /// <summary>
    /// tw ios
    /// </summary>
    public static bool isIosTw
    {
        get
        {
            return MonoSingleton<App>.Instance.m_version.m_A3Channel.isIOSTw();
        }
    }

    /// <summary>
    /// android 应用宝
    /// </summary>
    public static bool isAndroidUOYYB
    {
        get
        {
            // True only for a UO build whose SDK-reported channel string is exactly "33" or "48";
            // the comparison is ordinal string equality, so a value such as " 33" does not match.
            return MonoSingleton<App>.Instance.m_version.isAndroidUO && (MonoSingleton<BSCallbackListerner>.Instance.Channel == "33" || MonoSingleton<BSCallbackListerner>.Instance.Channel == "48");
        }
    }

    /// <summary>
    /// android bili
    /// </summary>
    public static bool isAndroidBili
    {
        get
        {
            return MonoSingleton<App>.Instance.m_version.isAndroidBili;
        }
    }
    /// <summary>
    /// Android UO
    /// </summary>
    public static bool isAndroidUO
    {
        get
        {
            return MonoSingleton<App>.Instance.m_version.isAndroidUO;
        }
    }

    /// <summary>
    /// Android CPS
    /// </summary>
    public static bool isAndroidCps
    {
        get
        {
            return MonoSingleton<App>.Instance.m_version.isAndroidCps;
        }
    }

    /// <summary>
    /// These channel flags, unlike isAndroidUO, come from the channel enum's own test methods and
    /// not from fields on the version asset.
    /// </summary>
    public static bool isAndroidTwGoogle
    {
        get
        {
            return MonoSingleton<App>.Instance.m_version.m_A3Channel.isAndroidTWGp();
        }
    }

    public static bool isAndroidTw
    {
        get
        {
            return MonoSingleton<App>.Instance.m_version.m_A3Channel.isAndroidTW();
        }
    }

    public static bool isAndroidTwMycard
    {
        get
        {
            return MonoSingleton<App>.Instance.m_version.m_A3Channel.isAndroidTWMc();
        }
    }

    /// <summary>
    /// Android
    /// </summary>
    public static bool isAndroid
    {
        get
        {
            return MonoSingleton<App>.Instance.m_version.isAndroid;
        }
    }
    #endregion

    /// <summary>
    /// ゲーム向けデバッグロガー名
    /// </summary>
    public static string LogTitle = "[Mankai]";

    static ILogger getLogger()
    {
        // Uses the instance logger only when both the instance and its logger are set; otherwise
        // it uses Unity's default logger, so the static Log methods still work before or without
        // the App singleton.
        if (MonoSingleton<App>.Instance != null && MonoSingleton<App>.Instance.m_logger != null) return MonoSingleton<App>.Instance.m_logger;
        else return Debug.logger;
    }

    //获取debug Socket
    public static DebugSocket.Server DebugServer
    {
        get
        {
            // Builds the server once; the failure flag keeps a broken setup from being retried.
            if(mDebugServer == null && !mDebugServerFailed)
            {
                var assert = Resources.Load<AppVersionData>(VersionAssetName);
                // The port is the numeric channel value, and values below 1024 are moved up by
                // 2000 to stay out of the privileged port range. For example, channel 5 listens on
                // 2005, while 1500 stays 1500.
                int ChannelId = (int)assert.m_A3Channel;
                if (ChannelId < 1024)
                {
                    ChannelId += 2000;
                }
                Debug.LogFormat("DebugServer listen at: {0}", ChannelId);
                try
                {
                    // Binding to loopback accepts connections from the same machine only.
                    mDebugServer = new DebugSocket.Server(new System.Net.IPEndPoint(System.Net.IPAddress.Loopback, ChannelId));
                    mDebugServer.OnClientConnected += delegate (object sender, DebugSocket.OnClientConnectedHandler e)
                    {
                        // A new client first gets the messages the server has cached, then the
                        // current LogLevel.
                        mDebugServer.SendCacheMessage(e.GetClient());
                        mDebugServer.SendMessage(e.GetClient(), string.Format("LogLevel: {0}\n", LogLevel));
                    };
                    mDebugServer.OnClientDisconnected += delegate (object sender, DebugSocket.OnClientDisconnectedHandler e)
                    {
                        Debug.LogFormat("Client {0} Disconnected", e.GetClient().GetGuid());
                    };
                    mDebugServer.OnMessageReceived += delegate (object sender, DebugSocket.OnMessageReceivedHandler e)
                    {
                        // The text is split on single spaces and the first token is the command,
                        // so "ll  5" with two spaces yields an empty second token.
                        var cmd = e.GetMessage().Split(' ');

                        switch (cmd[0])
                        {
                            case "ll":
                                int lv;
                                // "ll 9" sets LogLevel to 9, which turns on socket broadcast of
                                // every Log call; a missing or non-numeric argument leaves the
                                // level unchanged, and the current value is still echoed to the
                                // log and back to the sender.
                                if (cmd.Length > 1 && int.TryParse(cmd[1], out lv))
                                {
                                    LogLevel = lv;
                                }
                                Debug.LogFormat("LogLevel: {0}", LogLevel);
                                mDebugServer.SendMessage(e.GetClient(), string.Format("LogLevel: {0}\n", LogLevel));
                                break;
                            case "lua":
                                break;
                            default:
                                // Any other text is re-sent as UTF-8 bytes to connected clients,
                                // prefixed with the sender's GUID and with the message on a
                                // tab-indented line.
                                mDebugServer.BroadcastMessage(string.Format("{0}:\n\t{1}", e.GetClient().GetGuid(), e.GetMessage()).Utf8Bytes(), e.GetClient());
                                break;
                        }
                    };
                    mDebugServer.OnSendMessage += delegate (object sender, DebugSocket.OnSendMessageHandler e)
                    {
                    };
                }
                catch (Exception e)
                {
                    // Logged through Debug, not App.Log, because App.Log reads DebugServer again.
                    Debug.LogErrorFormat("DebugServer: {0}", e.ToString());
                    mDebugServerFailed = true;
                    mDebugServer = null;
                }
            }
            return mDebugServer;
        }
    }

    /// <summary>
    /// 使用条款需要
    /// </summary>
    public bool NeedShowTerms
    {
        get
        {
            // The accepted revision is saved per user under "revison_terms" plus the UUID. With
            // nothing saved, the default "0" is compared, so terms are shown unless the current
            // revision is also "0".
            return AppSaveDataManager.GetString("revison_terms" + ApiCommManager.Instance.Uuid, "0") != ApiCommManager.Instance.RevTerms;
        }
    }

    #region log867

    /// <summary>
    /// 消息打印
    /// </summary>
    /// <param name="log"></param>
    public static void Log(string log)
    {
        // Two separate thresholds: any level above 0 writes to the logger, and only 9 or more also
        // goes to the socket.
        if (LogLevel > 0)
            getLogger().Log(LogTitle, log);
        // DebugServer is evaluated before the level check, so the first Log call creates the
        // socket server even when LogLevel is below 9.
        if (DebugServer != null && LogLevel >= 9)
            DebugServer.BroadcastMessage(log);
    }

    /// <summary>
    /// 消息参数化打印
    /// </summary>
    /// <param name="fmt"></param>
    /// <param name="args"></param>
    public static void Log(string fmt, params object[] args)
    {
        // The message is formatted before the level check, so placeholders in fmt must match args
        // even when nothing is printed.
        Log(string.Format(fmt, args));
    }

    /// <summary>
    /// 警告打印
    /// </summary>
    /// <param name="log"></param>
    public static void LogWarning(string log)
    {
        // Warnings and exceptions ignore LogLevel and always reach the logger.
        getLogger().LogWarning(LogTitle, log);
    }

    /// <summary>
    /// 例外打印
    /// </summary>
    /// <param name="ex"></param>
    public static void LogException(Exception ex)
    {
        getLogger().LogException(ex);
    }

    /// <summary>
    /// エラー打印
    /// </summary>
    /// <param name="log"></param>
    public static void LogError(string log)
    {
        logError(log);
    }

    private static void logError(string log)
    {
        // Errors go through Log with an "err: " prefix, so they are only printed when LogLevel is
        // above 0 and are broadcast at 9 or higher.
        Log("err: {0}", log);
    }

    /// <summary>
    /// 致命的エラー打印
    /// </summary>
    /// <param name="log"></param>
    public static void LogFatal(string log)
    {
        logFatal(log);
    }

    private static void logFatal(string log, bool isCritical = true)
    {
        // Order: the report is written first, then the error is logged, then the screen is torn
        // down by Fatal. LogFatal always passes isCritical as true.
        AppErrorReportManager.Write(log, isCritical);

        logError(log);

        Fatal();
    }

    /// <summary>
    /// アサート
    /// </summary>
    /// <param name="ret"></param>
    public static void Assert(bool ret, string log)
    {
        // A failed assertion only logs an error and execution continues.
        if(!ret)
        {
            LogError(log);
        }
    }

    /// <summary>
    /// アサート
    /// </summary>
    /// <param name="log"></param>
    public static void Assert(string log)
    {
        Assert(false, log);
    }

    /// <summary>
    /// 致命的なアサート
    /// </summary>
    /// <param name="ret"></param>
    public static void AssertFatal(bool ret, string log)
    {
        // A failed fatal assertion writes a report and switches the app to the fatal screen, but
        // the method itself still returns to the caller.
        if (!ret)
        {
            LogFatal(log);
        }
    }

    /// <summary>
    /// 致命的なアサート
    /// </summary>
    /// <param name="log"></param>
    public static void AssertFatal(string log)
    {
        AssertFatal(false, log);
    }
    #endregion

    /// <summary>
    /// 向きセットアップ
    /// </summary>
    public static void SetOrientation()
    {
        // 横向き固定対応
        Screen.autorotateToLandscapeLeft = true;
        // Both landscape directions may autorotate and portrait is blocked, so the app stays
        // landscape while still following the device.
        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToPortrait = false;
        Screen.autorotateToPortraitUpsideDown = false;
        Screen.orientation = ScreenOrientation.AutoRotation;
    }

    /// <summary>
    /// 致命的なエラーのためにアプリを終了させる
    /// </summary>
    public static void Fatal()
    {
        // UIRoot を非アクティブに
        if (MonoSingleton<AppUIManager>.Instance != null)
        {
            // Each manager is checked for null so Fatal can run at any stage of startup; the UI,
            // scene and audio objects are deactivated, not destroyed.
            MonoSingleton<AppUIManager>.Instance.gameObject.SetActive(false);
        }

        // SceneRoot を非アクティブに
        if (MonoSingleton<AppSceneManager>.Instance != null)
        {
            MonoSingleton<AppSceneManager>.Instance.gameObject.SetActive(false);
        }

        if(CriAtomServer.instance != null)
        {
            CriAtomServer.instance.gameObject.SetActive(false);
        }

        // カメラを設定
        if (MonoSingleton<AppCameraManager>.Instance != null)
        {
            MonoSingleton<AppCameraManager>.Instance.SetBackOnlyActive();
        }

        // パネルを再調整
        if (MonoSingleton<AppPanelManager>.Instance != null)
        {
            MonoSingleton<AppPanelManager>.Instance.SetBackOnlyActive();

            // レイヤーを背面のみに（仮対応）
            {
                // Only runs when the panel manager exists. It hides every child of the back panel
                // and then activates the fatal object, so only that object remains visible.
                UIPanel rt = AppUIManager.GetPanel(UI.Back);
                for (int i = 0; i < rt.transform.childCount; i++)
                {
                    rt.transform.GetChild(i).gameObject.SetActive(false);
                }

                MonoSingleton<AppUIManager>.Instance.Fatal.SetActive(true);
            }
        }
    }

    public static bool hideShareFun
    {
        get
        {
            return true;
        }
    }

    //后台点击分享
    public void Share()
    {
        // Runs as a coroutine on this component, so it stops if the App object is disabled or
        // destroyed.
        StartCoroutine(SaveShareImage());
    }

    System.Collections.IEnumerator SaveShareImage()
    {
        yield return new WaitForSeconds(0.5f);
    }
    #region MonoSingleton

    /// <summary>
    /// 更新処理
    /// </summary>
    private void Update()
    {
        // x短く戻るボタンを連打された場合の2重終了防止フラグが未設置
        // and アカウントステータスオンライン
        // and x短く戻るボタンを押されたとき
        // and android
        if (m_ReadyToQuit == false
            && MonoSingleton<BSCallbackListerner>.Instance != null
            && MonoSingleton<BSCallbackListerner>.Instance.BLSdkLoginState == BLSdkState.OnLine
            && Input.GetKey(KeyCode.Escape)
            && isAndroid
            )
        {
            // 2重終了防止フラグ
            m_ReadyToQuit = true;

            // ダイアログがnull
            if (m_QuitDialog == null)
            {
                // ゲーム終了ダイアログ
                m_QuitDialog = UIDialogManager.CreateSimple(
                    UIDialog.Window.Small, UIDialog.Icon.Caution
                , FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 100019) /*"ゲーム終了"*/
                , FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 100020) /*"ゲームを終了しますか？"*/
                , UIDialog.Button.S_Ne_Po, SysString.Cancel
                , (GameObject go) =>
                {
                    // キャンセル
                    // 自身を非表示
                    m_QuitDialog.Out((GameObject goEnd) =>
                    {
                        // x短く戻るボタンを連打された場合の2重終了防止フラグ
                        m_ReadyToQuit = false;
                    });
                }
                , null, null, SysString.OK
                , (GameObject go) =>
                {
                    //OK
                    // ゲームを終了
                    Application.Quit();
                }
                , App.UI.WebView, "TagDynamic");
            }
            // In is called both for a newly built dialog and for one kept from an earlier press,
            // because Cancel only hides it with Out. m_ReadyToQuit is cleared only when that Out
            // finishes, so back presses are ignored while the dialog is open.
            m_QuitDialog.In();
        }
    }
    #endregion

    /// <summary>
    /// Twitter URL
    /// </summary>
    public static string TwitterURL = String.Empty;

    /// <summary>
    /// 利用規約URL
    /// </summary>
    public static string OrderURL = "https://www.facebook.com/A3.Milalor";
}
