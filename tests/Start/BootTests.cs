using System;
using System.IO;
using System.Reflection;
using Comm.Api;
using PrideRia;
using UnityEngine;
using Xunit;

public class BootTests : IDisposable
{
    readonly string m_Dir = Path.Combine(Path.GetTempPath(), "boot-" + Guid.NewGuid().ToString("N"));
    readonly TextWriter m_Out = Console.Out;

    public BootTests() { EngineLoop.Reset(); }

    // AppBoot sends System.Console to its log file; the test's console comes back here.
    public void Dispose()
    {
        EngineLoop.Reset();
        Console.SetOut(m_Out);
        Directory.Delete(m_Dir, true);
    }

    static void Run(float seconds)
    {
        for (float t = 0; t < seconds; t += 0.1f) EngineLoop.Step(0.1f);
    }

    [Fact]
    public void BootShowsTheSplashesAddsTheServicesAndInitializesUntilTheAppPrefabThatIsNotHere()
    {
        Player.BootScene.Prepare(m_Dir, Player.BootScene.CheckoutStreamingAssets());
        GameObject boot = Player.BootScene.Build();
        GameObject first = boot.transform.Find("Splash1").gameObject, second = boot.transform.Find("Splash2").gameObject;

        Run(3f);
        Assert.False(first.activeSelf);
        Assert.True(second.activeSelf);
        Assert.Null(MonoSingleton<App>.Instance);

        Run(2.5f);
        GameObject services = MonoSingleton<App>.Instance.gameObject;
        Assert.NotNull(services.GetComponent<AppResourceManager>());
        Assert.NotNull(services.GetComponent<AppSaveDataManager>());
        Assert.NotNull(services.GetComponent(typeof(Comm.DataStore).Assembly.GetType("Comm.ApiCommManager")));
        Assert.NotNull(services.GetComponent<FixedStringManager>());
        Assert.NotNull(services.GetComponent<GreatWallFilter>());

        Run(1f);
        Assert.True(FixedStringManager.IsStringVersion);
        // init did not stop at the error notice; initialize ran and stopped at UI/App/App.prefab (not here): the boot object is
        // gone and the services were never moved under AppTagManager.
        Assert.True(boot == null);
        Assert.Null(services.transform.parent);
    }

    // Comm.ApiCommManager.CreateReqBodyAsMsgPack logs JsonMapper.ToJson(target); LitJson 0.19.0 throws on a null target, so a
    // request with no body never goes out. With that line mended the test passes.
    [Fact]
    public void NetworkConfigComesFromTheServerInTheConfigAndLandsInTheDataStore()
    {
        int port = ServerTests.FreePort();
        string streaming = Path.Combine(m_Dir, "StreamingAssets");
        string source = Player.BootScene.CheckoutStreamingAssets();
        foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
        {
            string target = Path.Combine(streaming, Path.GetRelativePath(source, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }
        File.WriteAllText(Path.Combine(streaming, "config.json"), "{\"address\":[\"http://127.0.0.1:" + port + "/\"]}");

        using (var server = new GameServer.Server(port))
        {
            server.Start();
            Player.BootScene.Prepare(Path.Combine(m_Dir, "data"), streaming);
            Player.BootScene.Build();
            Run(5.5f);
            // What App.prefab's scene manager gives a request: the user's clock, the connecting indicator and the screen collider,
            // each of these two over the SmartPointerObject of its prefab (not here).
            var app = new GameObject("App");
            app.AddComponent<AppUser>();
            foreach (MonoBehaviour indicator in new MonoBehaviour[] { app.AddComponent<AppConnecting>(), app.AddComponent<AppScreenCollider>() })
                indicator.GetType().GetField("m_ui", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(indicator, new GameObject("ui").AddComponent<SmartPointerObject>());
            enStatusCode? answer = null;
            SysRequestNetWorkConfig.go(App.A3Channnel, code => answer = code);
            for (int i = 0; i < 500 && answer == null; i++)
            {
                EngineLoop.Step(0.02f);
                System.Threading.Thread.Sleep(10);
            }

            // ApiCommManager is internal to the game's assembly.
            object manager = typeof(Comm.DataStore).Assembly.GetType("Comm.ApiCommManager").GetProperty("Instance").GetValue(null);
            var store = (Comm.DataStore)manager.GetType().GetProperty("DataStoreReader").GetValue(manager);
            Assert.Equal(enStatusCode.OK, answer);
            Assert.Equal(new[] { "http://127.0.0.1:" + port + "/" }, store.NetworkConfig.body.server);
        }
    }
}
