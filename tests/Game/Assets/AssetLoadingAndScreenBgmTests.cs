using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using UnityEngine;
using Xunit;

// The asset manager's download queue and the bundle loader, on the engine stand-in (no bundle is in the repo, so none loads).
public class AssetLoadingTests : IDisposable
{
    readonly TcpListener _silent = new TcpListener(IPAddress.Loopback, 0);

    public AssetLoadingTests()
    {
        EngineLoop.Reset();
        Resources.placeholders[App.VersionAssetName] = ScriptableObject.CreateInstance<AppVersionData>();
        _silent.Start();
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        _silent.Stop();
    }

    // Five queued downloads from a server that has not answered yet: the manager keeps three of them running, frame after frame.
    [Fact]
    public void AtMostThreeDownloadsRunAtOnce()
    {
        var progress = new GameObject("DownloadProgress").AddComponent<AppDownloadProgress>();
        typeof(AppDownloadProgress).GetField("m_short", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(progress, progress.gameObject.AddComponent<DownloadProgressShort>());
        string url = "http://127.0.0.1:" + ((IPEndPoint)_silent.LocalEndpoint).Port + "/";
        var manager = new AppAssetManager();
        var orders = new AppAssetOrder.Download[5];
        for (int i = 0; i < orders.Length; i++)
        {
            orders[i] = new AppAssetOrder.Download(url + "asset" + i + ".bin", AppAssetManager.PathPrivate + "resource/download/asset" + i + ".bin", true);
            orders[i].Add("test", path => { });
            manager.AddOrder(orders[i]);
        }

        manager.Update();
        manager.Update();

        Assert.Equal(3, Array.FindAll(orders, order => order.IsSend).Length);
    }

    // A bundle whose file does not load: the synchronous load gives no object, and the next load of it does the same.
    [Fact]
    public void ABundleThatDoesNotLoadGivesNoObject()
    {
        var bundle = new AppAssetBundle(null, "prefab/ui/missing.prefab", new AppAssetDir("prefab/ui/"), 0, 0, false, 0, true);
        Assert.True(bundle.Verify());
        var manager = new AppAssetBundleManager(null);

        Assert.Null(manager.Load<GameObject>("test", bundle));
        Assert.Null(manager.Load<GameObject>("test", bundle));
    }
}

// Screen music through AppBgmManager, on the cue sheet stand-in (a playback plays until stopped; stopping it stands for its end).
public class ScreenBgmTests : IDisposable
{
    readonly string _acb = AppAssetManager.PathPrivate + "resource/sound/sound003/sound003_001_001.acb";

    public ScreenBgmTests()
    {
        EngineLoop.Reset();
        Resources.placeholders[App.VersionAssetName] = ScriptableObject.CreateInstance<AppVersionData>();
        Directory.CreateDirectory(Path.GetDirectoryName(_acb));
        File.WriteAllBytes(_acb, new byte[] { 1 });
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        File.Delete(_acb);
    }

    // One screen's music, then the next screen's: when the second cue ends it starts again, once.
    [Fact]
    public void TheScreenBgmStartsAgainWhenItEndsAndPlaysOnceAfterASwitch()
    {
        new GameObject("SaveData").AddComponent<AppSaveDataManager>();
        new GameObject("Sound").AddComponent<AppCueSheetManager>();
        var bgm = new GameObject("Bgm").AddComponent<AppBgmManager>();
        bgm.PlayStart(AppBgmManager.BgmType.Cue3);
        EngineLoop.Step();
        bgm.PlayStart(AppBgmManager.BgmType.Cue5);
        EngineLoop.Step();
        AppCueSheet sheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet("Sound003_001_001");
        CriAtomExAcb acb = CriAtom.GetAcb("Sound003_001_001");
        Assert.Equal(1, acb.GetNumCuePlaying("5"));

        sheet.stop();
        EngineLoop.Step();

        Assert.Equal(CriAtomExPlayback.Status.Playing, sheet.getCueState("5"));
        Assert.Equal(1, acb.GetNumCuePlaying("5"));
    }
}
