/*
 * Serves 300 KiB of random bytes from a local HttpListener on a background thread. Run sends a
 * download order, then pumps the engine loop and the order's Update until it finishes. The tests
 * then check the written file, or the web error when the server answers 404.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using UnityEngine;
using Xunit;

public class DownloadTests : IDisposable
{
    readonly byte[] _served = new byte[300 * 1024];
    readonly HttpListener _listener = new HttpListener();
    readonly string _url;
    readonly string _path = AppAssetManager.PathPrivate + "resource/download/asset.bin";

    public DownloadTests()
    {
        EngineLoop.Reset();
        Resources.placeholders[App.VersionAssetName] = ScriptableObject.CreateInstance<AppVersionData>();
        // The fixed seed 7 makes the payload the same on every run.
        new System.Random(7).NextBytes(_served);
        Directory.CreateDirectory(Path.GetDirectoryName(_path));
        _url = "http://127.0.0.1:" + TestGame.FreePort() + "/";
        _listener.Prefixes.Add(_url);
        _listener.Start();
        // As a background thread, the server cannot keep the test process alive.
        new Thread(Serve) { IsBackground = true }.Start();
        // Points the asset manager's resource URL at the local listener; Dispose sets it back to
        // null.
        AppAssetManager.ResourceUrl = new LocalizedString.ServerURL(new[] { _url });
    }

    public void Dispose()
    {
        // Closing the listener makes the blocked GetContext throw, and the filtered catch in Serve
        // ends the thread quietly.
        _listener.Close();
        AppAssetManager.ResourceUrl = null;
        // File.Delete does not throw when the file is absent, as after the 404 test.
        File.Delete(_path);
        EngineLoop.Reset();
    }

    // /asset.bin is served, anything else is not found.
    void Serve()
    {
        try
        {
            while (true)
            {
                HttpListenerContext context = _listener.GetContext();
                if (context.Request.Url.AbsolutePath == "/asset.bin")
                {
                    // The length is set before the body is written so the client receives a
                    // Content-Length rather than a chunked response.
                    context.Response.ContentLength64 = _served.Length;
                    context.Response.OutputStream.Write(_served, 0, _served.Length);
                }
                else context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                context.Response.Close();
            }
        }
        catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException) { }
    }

    AppAssetOrder.Download Run(string file, Action<string> finished)
    {
        var order = new AppAssetOrder.Download(_url + file, _path, true);
        order.Add("test", p => finished(p));
        order.Send();
        // The 20-second deadline bounds the loop, so a stalled download fails the assertions
        // instead of hanging the run.
        var deadline = DateTime.Now.AddSeconds(20);
        while (!order.IsDone && DateTime.Now < deadline)
        {
            EngineLoop.Step();
            order.Update();
            // The short sleep gives the network and listener threads time between pumps.
            Thread.Sleep(5);
        }
        return order;
    }

    [Fact]
    public void DownloadedFileIsWrittenWhereTheOrderPutsIt()
    {
        string finished = null;
        var order = Run("asset.bin", p => finished = p);

        Assert.Equal(AppResource.ErrorType.None, order.ErrorType);
        Assert.Equal(_path, finished);
        Assert.Equal(_served, File.ReadAllBytes(_path));
    }

    [Fact]
    public void MissingFileEndsWithAWebError()
    {
        string finished = null;
        var order = Run("missing.bin", p => finished = p);

        Assert.True(order.IsDone);
        Assert.Equal(AppResource.ErrorType.Web, order.ErrorType);
        Assert.Null(finished);
    }
}
