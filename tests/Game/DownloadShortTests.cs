using System;
using System.Collections;
using UnityEngine;
using Xunit;

public class DownloadShortTests : IDisposable
{
    readonly TestGame _game = new TestGame();
    public void Dispose() { _game.Dispose(); }

    // The download screen's Init, stepped once a frame as AppSceneManager.initProc steps it, ends once the download has started
    // (its network-config request in flight), so the scene manager turns the loading off and starts the screen while it runs.
    [Fact]
    public void InitEndsWhileTheDownloadRuns()
    {
        _game.BootOnServer();
        new GameObject("Sound").AddComponent<AppCueSheetManager>();
        new GameObject("Bgm").AddComponent<AppBgmManager>();
        // The static strings, loaded before the scene manager starts this screen.
        AppSceneManager.CreateStaticString();
        TestGame.RunUntil(() => AppSceneManager.IsStaticString);
        IEnumerator init = new GameObject("DownloadShortTop").AddComponent<AppSceneDownloadShortTop>().Init();

        bool running = true;
        for (int i = 0; i < 10 && running; i++)
        {
            running = init.MoveNext();
            EngineLoop.Step(0.02f);
        }
        Assert.False(running);
        Assert.True(AppConnecting.IsOn);
    }
}
