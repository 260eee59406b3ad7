/*
 * Waiting screen that moves on to the DownloadLong screen once initialization completes.
 * UpdateStart assigns a step to a Procedure, and Update advances that Procedure every frame, so
 * the transition runs from the frame loop. Init and resource loading do nothing here, and the jump
 * and back entries only assert.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;
using System;

/// <summary>
/// ダウンロード待機画面
/// </summary>
public class AppSceneDownloadShortWait : AppScene<AppSceneDownloadShortWait>, IAppScene
{

    public const string TagName = "DownloadShortWait";



    // プロセス
    private Procedure m_proc = new Procedure();








    /// <summary>
    /// 作成
    /// </summary>
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
    }

    /// <summary>
    /// ジャンプ
    /// </summary>
    public void FromJump(AppScreen.ScreenType screen)
    {
        App.Assert(false, "FromJumpが未設定");
    }

    /// <summary>
    /// 戻る
    /// </summary>
    public void FromBack(int enumId)
    {
        App.Assert(false, "FromBackが未設定");
    }

    /// <summary>
    /// シーンで使われるアセットの読み込み
    /// </summary>
    public IEnumerator DownloadResource()
    {
        yield break;
    }

    /// <summary>
    /// シーンで使われるアセットの開放
    /// </summary>
    public void UnloadResource()
    {
        // Releases the assets registered under this scene's tag.
        AppTagManager.ReleaseTags(TagName);
    }

    /// <summary>
    /// 初回
    /// </summary>
    public IEnumerator Init()
    {
        yield break;
    }

    /// <summary>
    /// 初期化完了
    /// </summary>
    public void UpdateStart()
    {
        m_proc.Func = () =>
        {
            // Func is cleared before the transition is requested, so the step is not left assigned
            // for later Update calls.
            m_proc.Func = null;
            AppSceneManager.Next(AppScreen.ScreenType.DownloadLong);
        };
    }

    /// <summary>
    /// アプデ
    /// </summary>
    private void Update()
    {
        // The transition step exists only after UpdateStart has assigned it.
        m_proc.Update();
    }

    protected override void onAwake()
    {
    }
}
