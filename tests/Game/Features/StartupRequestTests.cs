using System;
using System.IO;
using Comm.Api;
using UnityEngine;
using Xunit;

// The start's requests: where the first server address comes from, and info/basic at the title, through the game's own code.
public class StartupRequestTests : IDisposable
{
    readonly TestGame m_Game = new TestGame();

    public void Dispose() { m_Game.Dispose(); }

    // A config.json with no "address" list: the servers come from the build's version asset instead.
    [Fact]
    public void AConfigWithoutAddressesFallsBackToTheVersionAssetsServers()
    {
        string streaming = Path.Combine(m_Game.Dir, "StreamingAssets");
        Directory.CreateDirectory(streaming);
        File.WriteAllText(Path.Combine(streaming, "config.json"), "{}");
        string oldStreaming = Application.streamingAssetsPath;
        var version = ScriptableObject.CreateInstance<AppVersionData>();
        version.ServerAddresses.Add("http://127.0.0.1:1/");
        Resources.placeholders[App.VersionAssetName] = version;
        Application.streamingAssetsPath = streaming;
        try
        {
            Assert.Equal(new[] { "http://127.0.0.1:1/" }, SysRequestNetWorkConfig.GetConfigUrl(App.A3Channnel));
        }
        finally
        {
            Application.streamingAssetsPath = oldStreaming;
            Resources.placeholders.Remove(App.VersionAssetName);
        }
    }

    // info/basic with no master snapshot in private storage (none downloaded yet): the server's answer is taken as it is and
    // the player's record lands.
    [Fact]
    public void InfoBasicWithoutAMasterSnapshotIsOkAndGivesThePlayersRecord()
    {
        m_Game.BootOnServer();
        Assert.Equal(enStatusCode.OK, TestGame.Send(done => SysRequestNetWorkConfig.go(App.A3Channnel, done)));
        Assert.False(File.Exists(AppAssetManager.PathPrivate + "resource/string/infobasic.bin"));

        Assert.Equal(enStatusCode.OK, TestGame.Send(SysRequestVersion.GetVersionResource));
        Assert.Equal(enStatusCode.OK, TestGame.Send(SysRequestInfo.Basic));
        Assert.NotNull(SysUser.Instance.u_status);
    }
}
