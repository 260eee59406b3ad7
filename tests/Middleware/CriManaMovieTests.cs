/*
 * Plays a movie through a player from AppMovieManager over five engine steps, and checks that it
 * calls its end callback and reaches PlayEnd. The constructor writes a one-byte .usm file under
 * AppAssetManager.PathPrivate at resource/movie/, and Dispose deletes it. The player is asked for
 * the .mp4 name.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class CriManaMovieTests : IDisposable
{
    readonly string _usm = AppAssetManager.PathPrivate + "resource/movie/opening.usm";

    public CriManaMovieTests()
    {
        EngineLoop.Reset();
        Resources.placeholders[App.VersionAssetName] = ScriptableObject.CreateInstance<AppVersionData>();
        Directory.CreateDirectory(Path.GetDirectoryName(_usm));
        File.WriteAllBytes(_usm, new byte[] { 1 });
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        File.Delete(_usm);
    }

    // madeAgain: RemovePlayer leaves the component on its object; a new player made there plays as the first did.
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void MovieOfTheManagersPlayerPlaysToItsEnd(bool madeAgain)
    {
        var manager = new GameObject("Movie").AddComponent<AppMovieManager>();
        var screen = new GameObject("screen");
        screen.AddComponent<MeshRenderer>();
        // With madeAgain set, a first player is made and removed on the same screen before the
        // player under test is made.
        if (madeAgain) manager.RemovePlayer(manager.CreatePlayer("movie/opening.mp4", screen));
        bool ended = false;

        AppMoviePlayer player = manager.CreatePlayer("movie/opening.mp4", screen);
        player.Play(() => ended = true);
        for (int i = 0; i < 5; i++) EngineLoop.Step();

        Assert.True(ended);
        Assert.Equal(CriMana.Player.Status.PlayEnd, player.Status());
    }
}
