using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Comm.Api;
using UnityEngine;

// The start the tests share: the boot scene under a temp folder, optionally with the server stand-in on a free port named by the
// config.json of a temp streamingAssetsPath, and the objects of App.prefab that a request needs.
sealed class TestGame : IDisposable
{
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "boot-" + Guid.NewGuid().ToString("N"));
    public string Url;
    public UIDialog ErrorDialog;
    readonly TextWriter m_Out = Console.Out;
    GameServer.Server m_Server;

    public TestGame() { EngineLoop.Reset(); }

    // AppBoot sends System.Console to its log file; the test's console comes back here.
    public void Dispose()
    {
        EngineLoop.Reset();
        Console.SetOut(m_Out);
        m_Server?.Dispose();
        Directory.Delete(Dir, true);
    }

    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public static void Run(float seconds)
    {
        for (float t = 0; t < seconds; t += 0.1f) EngineLoop.Step(0.1f);
    }

    public GameObject Boot()
    {
        Player.BootScene.Prepare(Dir, Player.BootScene.CheckoutStreamingAssets());
        return Player.BootScene.Build();
    }

    // The server, the boot run past its splashes, and what App.prefab's scene manager gives a request: the user's clock, the
    // connecting indicator and the screen and UI colliders (each over the SmartPointerObject of its prefab, not here), and the
    // network error dialog (the window, title and text that it sets, in place of its prefab).
    public void BootOnServer()
    {
        int port = FreePort();
        Url = "http://127.0.0.1:" + port + "/";
        string streaming = Path.Combine(Dir, "StreamingAssets");
        string source = Player.BootScene.CheckoutStreamingAssets();
        foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
        {
            string target = Path.Combine(streaming, Path.GetRelativePath(source, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }
        File.WriteAllText(Path.Combine(streaming, "config.json"), "{\"address\":[\"" + Url + "\"]}");
        m_Server = new GameServer.Server(port);
        m_Server.Start();
        Player.BootScene.Prepare(Path.Combine(Dir, "data"), streaming);
        Player.BootScene.Build();
        Run(5.5f);
        var app = new GameObject("App");
        app.AddComponent<AppUser>();
        foreach (MonoBehaviour indicator in new MonoBehaviour[] { app.AddComponent<AppConnecting>(), app.AddComponent<AppScreenCollider>(), app.AddComponent<AppUICollider>() })
            indicator.GetType().GetField("m_ui", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(indicator, new GameObject("ui").AddComponent<SmartPointerObject>());
        ErrorDialog = new GameObject("DialogNetworkError").AddComponent<UIDialog>();
        ErrorDialog.window = new GameObject("window").AddComponent<UIDialogWindow>();
        ErrorDialog.window.anime = ErrorDialog.window.gameObject.AddComponent<Animator>();
        ErrorDialog.window.backCollider = ErrorDialog.window.gameObject.AddComponent<BoxCollider>();
        ErrorDialog.window.gameObject.SetActive(false);
        ErrorDialog.title = new GameObject("title").AddComponent<UIDialogTitle>();
        ErrorDialog.title.label = ErrorDialog.title.gameObject.AddComponent<UILabel>();
        ErrorDialog.ui = new GameObject("ui");
        ErrorDialog.ui.AddComponent<UIDialogText>().label = ErrorDialog.ui.AddComponent<UILabel>();
        var error = ErrorDialog.ui.AddComponent<LoadingRequestDialogError>();
        typeof(LoadingRequestDialog).GetField("m_dialog", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(error, ErrorDialog);
        typeof(DialogNetworkError).GetField("m_dialog", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(app.AddComponent<DialogNetworkError>(), error);
    }

    // Sends one request through the game's own call and runs frames until its answer comes back (null if none in 10 s).
    public static enStatusCode? Send(Action<Action<enStatusCode>> request)
    {
        enStatusCode? answer = null;
        request(code => answer = code);
        RunUntil(() => answer != null);
        return answer;
    }

    // Runs frames, giving the server time to answer, until done holds or 10 s have passed.
    public static void RunUntil(Func<bool> done)
    {
        for (int i = 0; i < 500 && !done(); i++)
        {
            EngineLoop.Step(0.02f);
            System.Threading.Thread.Sleep(10);
        }
    }

    // What the game reads its answers from (ApiCommManager is internal to the game's assembly).
    public static Comm.DataStore Store
    {
        get
        {
            object manager = typeof(Comm.DataStore).Assembly.GetType("Comm.ApiCommManager").GetProperty("Instance").GetValue(null);
            return (Comm.DataStore)manager.GetType().GetProperty("DataStoreReader").GetValue(manager);
        }
    }
}
