using UnityEngine;

using System.Collections;
using System.Collections.Generic;

/// <summary>
/// ダウンロード決定画面
/// </summary>
public class AppSceneDownloadShortTop : AppScene<AppSceneDownloadShortTop>, IAppScene
{

    public const string TagName = "DownloadShortTop";



    // 本体
    private DownloadShort m_main;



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

    public static void Download(string path, System.Action<string>del = null)
    {
        // Assets loaded here are registered under TagName, which lets UnloadResource release them
        // together.
        AppResourceManager.Download(path, TagName,del);
    }

    /// <summary>
    /// シーンで使われるアセットの開放
    /// </summary>
    public void UnloadResource()
    {
        AppTagManager.ReleaseTags(TagName);
    }

    /// <summary>
    /// 初回
    /// </summary>
    public IEnumerator Init()
    {
        // Clears the second request id before any download request is made, so this flow starts
        // again from zero.
        Comm.ApiCommManager.Instance.RequestId2 = "0";

    // cuesheet
    MonoSingleton<AppCueSheetManager>.Instance.removeAllCueSheet();
        MonoSingleton<AppBgmManager>.Instance.BgmReset();
        SysOption.SetLandscape();
        SysOption.SetFrameRate();
        // The component is only added once the static strings are loaded, as AppBoot and
        // DownloadShort wait for them.
        while (!AppSceneManager.IsStaticString)
        {
            yield return null;
        }
        m_main = gameObject.AddComponent<DownloadShort>();
        // Init ends only once the download component reports completion, so UpdateStart does not
        // run before that.
        while (!m_main.IsCompleted())
        {
            yield return null;
        }
    }

    /// <summary>
    /// 初期化完了
    /// </summary>
    public void UpdateStart()
    {
    }

    protected override void onAwake()
    {
    }

    public static void JumpTop()
    {
        // Throws if called before Init has created m_main or when no instance exists.
        Instance.m_main.FromJumpTop();
    }
}
