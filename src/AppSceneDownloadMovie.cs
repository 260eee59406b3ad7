/*
 * Runs a scene step that downloads the opening movie file and then moves on. FromNext stores the
 * screen to show afterwards. Init passes nextScene and downloadAsset to AppDownloadProgress as
 * callbacks under this scene's tag, and UpdateStart starts the download there. nextScene either
 * jumps straight to the story game in a tutorial case or passes the stored screen on.
 * UnloadResource destroys the progress UI and releases everything downloaded under the tag.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// アプリ内シーケンス管理.シーンダウンロードムービー
/// </summary>
public class AppSceneDownloadMovie : AppScene<AppSceneDownloadMovie>, IAppScene
{
    // Tag名
    public const string TagName = "DownloadMovie";

    /// <summary>
    /// アセットダウンロード完了時の遷移
    /// </summary>
    private AppScreen.ScreenType m_nextScreen;

    /// <summary>
    /// Awake
    /// </summary>
    protected override void onAwake()
    {
        // 基底処理
        base.onAwake();
    }

    /// <summary>
    /// IAppSceneの実装：次画面から本画面への遷移
    /// </summary>
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
        // A null dictionary leaves m_nextScreen unchanged. Keys other than "nextScreen" are
        // ignored.
        if (args != null)
        {
            foreach (var arg in args)
            {
                switch (arg.Key)
                {
                    case "nextScreen":
                        // This is an unboxing cast. A null value or a value of an unrelated type
                        // throws here. If the key is missing, the field keeps its previous value,
                        // which is the enum default on first entry.
                        m_nextScreen = (AppScreen.ScreenType)arg.Value;
                        break;
                }
            }
        }
    }

    /// <summary>
    /// IAppSceneの実装：別シーンから本画面へのジャンプ時の挙動
    /// </summary>
    public void FromJump(AppScreen.ScreenType screen)
    {
        App.Assert(false, "FromJumpが未設定");
    }

    /// <summary>
    /// IAppSceneの実装：戻る時の挙動
    /// </summary>
    public void FromBack(int enumId)
    {
        App.Assert(false, "FromBackが未設定");
    }

    /// <summary>
    /// IAppSceneの実装：リソースのダウンロード
    /// </summary>
    public IEnumerator DownloadResource()
    {
        // Load DownLoad
        AppDownloadProgress.DownloadAssetLong(TagName);

        // 読み込み待ち
        yield return null;
    }

    /// <summary>
    /// IAppSceneの実装：リソースの破棄
    /// </summary>
    public void UnloadResource()
    {
        // Prefab破棄
        AppDownloadProgress.UnloadResource();

        // Tag解放
        AppTagManager.ReleaseTags(TagName);
    }

    /// <summary>
    /// IAppSceneの実装：初期化待ち
    /// </summary>
    public IEnumerator Init()
    {
        // AppDownloadProgress gets both callbacks here, so UpdateStart has nothing to start until
        // Init has run.
        AppDownloadProgress.Init(TagName, nextScene, downloadAsset);

        yield return null;
    }

    /// <summary>
    /// 画面遷移
    /// </summary>
    private void nextScene()
    {
        // "nextScreen" matches AppSceneMovie.NextScreenKey. The movie scene's FromNext can
        // therefore read the target that was stored here.
        KeyValuePair<string, object>[] args = 
        {
            new KeyValuePair<string, object>("nextScreen", m_nextScreen),
        };
        int tutorialID = SysUser.Instance.main_tutorial_id;
        // IsTutorialMovie moves from 1 to 2 here. MovieMain.nextScene then looks for the value 2
        // after playback and advances the tutorial ID to 3.
        if (tutorialID == 2 &&
               AppGlobalManager.GetInt("IsTutorialMovie", 0) == 1)
        {
            // チュートリアルスキップムービーを再生
            AppGlobalManager.SetInt("IsTutorialMovie", 2);
            // ムービーから直接ゲームに遷移
            AppSceneManager.Jump(AppScreen.ScreenType.Story_Game);
        }
        else
        {
            // 次の画面へ
            AppSceneManager.Next(AppSceneManager.CurrentScreen, args);
        }
    }

    /// <summary>
    /// アセットのダウンロード
    /// </summary>
    private void downloadAsset()
    {
        // The entry equals AppSceneMovie.MoviePath. Any path added here is downloaded under the
        // same tag, so UnloadResource releases it too.
        string[] paths =
        {
            "movie/op_movie.mp4",
        };
        int length = paths.Length;
        for (int i = 0; i < length; ++i)
        {
            AppResourceManager.Download(paths[i], TagName, null);
        }
    }

    /// <summary>
    /// DL開始チェック
    /// </summary>
    public void UpdateStart()
    {
        AppDownloadProgress.DownloadStart();
    }
}
