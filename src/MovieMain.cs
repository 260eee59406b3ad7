/*
 * Plays the opening movie on the instantiated screen prefab and leaves it on a tap or when
 * playback finishes. onAwake creates the Procedure and opens the video through MovieAVProUtils.
 * onStart installs a per-frame check for a touch release. Update runs that check and polls AVPro
 * for the finished state. Every exit path calls nextScene, which treats a non-null m_proc.Func as
 * a one-shot flag and is followed by clearing Func. That keeps the transition from running twice.
 */
using System;
using Comm.Api;
using UnityEngine;
using UnityEngine.UI;
using RenderHeads.Media.AVProVideo;

/// <summary>
/// ムービー本体
/// </summary>
public class MovieMain : MonoBehaviour
{
    //================================================
    // メンバー
    // ↓はSpriteTextureコンポーネントから設定する。
    public GameObject screenObj;		// スクリーン
    public SpriteTexture spriteScript;	// SpriteTexture

    private AppMoviePlayer m_player;
    private Procedure m_proc;

	//================================================
	// 外部参照
	public GameObject avProMoviePlayer;
	/// <summary>
	/// This stays null if avProMoviePlayer has no MediaPlayer. In that case Update never sees the
	/// movie finish, and only a tap can leave.
	/// </summary>
	MediaPlayer avPro_player;

    /// <summary>
    /// 初期化
    /// </summary>
    public void onAwake()
    {
        m_proc = new Procedure();

        // 再生
        avPro_player = MovieAVProUtils.MovieShow(avProMoviePlayer, AppSceneMovie.MoviePath, true);
    }

    /// <summary>
    /// 初期化２
    /// </summary>
    public void onStart()
    {
        // onStart replaces any earlier Func. Func only becomes non-null here, so nextScene stays
        // inert until onStart has run.
        m_proc.Func = () =>
        {
            if (onClickCheck())
            {
                MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
                // 画面遷移
                nextScene();

                // Func is cleared after nextScene, not before. nextScene returns early when Func
                // is null, so clearing first would skip the transition.
                m_proc.Func = null;
            }
        };

        if (m_player != null)
        {
            m_player.Play(
                () =>
                {
                    App.Log("play End!!");

                    // 画面遷移
                    nextScene();

                    m_proc.Func = null;
                });
        }
    }

    /// <summary>
    /// 更新
    /// </summary>
    void Update()
    {
        // This relies on onAwake having created m_proc.
        m_proc.Update();

		// IsFinished stays true on each later frame. The repeated calls become no-ops once Func is
		// null, including after a tap has already triggered the transition.
		if ( (avPro_player != null) && (avPro_player.Control.IsFinished()) )
        {
            App.Log("play End!!");

            // 画面遷移
            nextScene();

            m_proc.Func = null;
        }
    }

    /// <summary>
    /// 画面遷移
    /// </summary>
    private void nextScene()
    {
        // Once Func is null, any further call from a tap, from playback end or from Update's
        // finished check does nothing.
        if (m_proc.Func == null)
        {
            return;
        }

        int tutorialID = SysUser.Instance.main_tutorial_id;
        // A value of 2 means AppSceneDownloadMovie has just played the tutorial-skip movie. The
        // tutorial ID is then moved to 3 before advancing.
        if (tutorialID == 2 && 
               AppGlobalManager.GetInt("IsTutorialMovie", 0) == 2)
        {
            // チュートリアルスキップムービー後、チュートリアル１に変更する
            SysRequestTutorial.SetMainTutorialID(3, (enStatusCode statusCode) =>
            {
                // Callers clear Func as soon as nextScene returns. A failed request therefore
                // opens the error dialog and leaves the scene where it is, with no further retry
                // from this component.
                if (statusCode != enStatusCode.OK)
                {
                    DialogNetworkError.OpenTop(statusCode);
                    return;
                }
                // 次の画面へ
                AppSceneManager.Next(AppScene<AppSceneMovie>.Instance.NextScreen);
            });
        }
        else
        {
            // 次の画面へ
            AppSceneManager.Next(AppScene<AppSceneMovie>.Instance.NextScreen);
        }
    }

    /// <summary>
    /// 破棄
    /// </summary>
    void OnDestroy()
    {
		m_player = null;
        avPro_player = null;
    }

    /// <summary>
    /// クリックされた確認
    /// </summary>
    private bool onClickCheck()
    {
        var isClicked = false;

        // Only touch input is read, and only touch index 0. A tap counts on the frame the finger
        // lifts, not when it goes down.
        if (Input.touchCount > 0)
        {
            var touch = Input.GetTouch(0);
            if (touch.phase == TouchPhase.Ended)
            {
                isClicked = true;
            }
        }
        return isClicked;
    }
}
