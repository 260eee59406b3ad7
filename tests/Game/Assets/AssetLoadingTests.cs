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
