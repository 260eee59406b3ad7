/*
 * Plays the opening movie as a scene and then moves to the screen that was handed in through
 * FromNext. DownloadResource starts BGM playback and queues three prefabs under the "Movie" tag.
 * Init keeps the device idle timer from sleeping and instantiates the movie screen prefab. It then
 * calls MovieMain.onAwake, which opens the video, and stops the BGM. UpdateStart calls
 * MovieMain.onStart to install the tap handler. MovieMain reads NextScreen back through the scene
 * singleton when playback ends or the screen is tapped.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// アプリ内シーケンス管理.シーンムービー再生
/// </summary>
public class AppSceneMovie : AppScene<AppSceneMovie>, IAppScene
{
    // Tag名
    public const string TagName = "Movie";

    // ムービーパス
    public const string MoviePath = "movie/op_movie.mp4";

    // 引数
    public const string NextScreenKey = "nextScreen";

    // 一時保存
    /// <summary>
    /// 次の画面
    /// </summary>
    public AppScreen.ScreenType NextScreen { get; private set; }
    /// <summary>
    /// ムービーのスクリーンオブジェクト
    /// </summary>
    public GameObject MovieScreen { get; private set; }
    /// <summary>
    /// This is null until Init runs, so UpdateStart must not be called before Init.
    /// </summary>
    private MovieMain m_movieScreen;

    /// <summary>
    /// Awake
    /// </summary>
    protected override void onAwake()
    {
        // 基底処理
        base.onAwake();

        // Updateを使うために、gameObjectにつけておく。

        m_movieScreen = null;

        // AddComponent runs once for each scene object, at Awake.
        this.transform.gameObject.AddComponent<AppMovieManager>();
    }

    /// <summary>
    /// IAppSceneの実装：次画面から本画面への遷移
    /// </summary>
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
        if (args != null)
        {
            foreach (var arg in args)
            {
                switch (arg.Key)
                {
                    case NextScreenKey:
                        // The property keeps its earlier value if the dictionary is null or has no
                        // NextScreenKey. A value that cannot be unboxed to ScreenType throws.
                        NextScreen = (AppScreen.ScreenType)arg.Value;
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
        // SE再生
        MonoSingleton<AppBgmManager>.Instance.MusicDownload();

        // Prefab読み込みタスク作成
        download("Prefab/UI/Download/Download.prefab");
        download("Prefab/Effect/Download/Eff_Download_Bg.prefab");
        // Init instantiates this prefab, so it must be requested here under the same tag.
        download("Prefab/3D/Movie/Movie_Screen.prefab");

        // 読み込み待ち
        yield return null;
    }

    private void download(string path)
    {
        // A null third argument is passed for every request. Each download is tied to TagName so
        // one ReleaseTags call frees them all.
        AppResourceManager.Download(path, TagName, null);
    }

    /// <summary>
    /// IAppSceneの実装：リソースの破棄
    /// </summary>
    public void UnloadResource()
    {
        // This pairs with AppIdleTimerDisabled.On in Init, so the idle-timer setting only lasts
        // while the movie scene is loaded.
        AppIdleTimerDisabled.Off();

        // Tag解放
        AppTagManager.ReleaseTags(TagName);
    }

    /// <summary>
    /// IAppSceneの実装：初期化待ち
    /// </summary>
    public IEnumerator Init()
    {
        AppIdleTimerDisabled.On();

        // The path already contains ".prefab", so GetPrefabPath returns it unchanged.
        MovieScreen = AppUIManager.CreateInstance(GetPrefabPath("Prefab/3D/Movie/Movie_Screen.prefab"), App.UI.D3D, TagName);
        m_movieScreen = MovieScreen.GetComponent<MovieMain>();
        // onAwake must run before UpdateStart calls onStart, because onAwake creates the Procedure
        // that onStart fills in.
        m_movieScreen.onAwake();
        MonoSingleton<AppBgmManager>.Instance.PlayStop();

        yield return null;
    }

    /// <summary>
    /// 必要ならパスを変更して返す
    /// </summary>
    public string GetPrefabPath(string path)
    {
        // This checks Contains, not EndsWith. For example, "Prefab/3D/Movie/Movie_Screen" becomes
        // "Prefab/3D/Movie/Movie_Screen.prefab", while "a.prefab.bak" is returned unchanged.
        if (!path.Contains(".prefab"))
            return path + ".prefab";
        return path;
    }

    /// <summary>
    /// 再生開始
    /// </summary>
    public void UpdateStart()
    {
        m_movieScreen.onStart();
    }
}
