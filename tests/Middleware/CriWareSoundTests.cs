/*
 * Plays screen music through the cue sheet manager, against a one-byte .acb written under the
 * private asset path. The constructor writes that file and registers an empty version asset under
 * App.VersionAssetName. Dispose resets the engine loop and deletes the file.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class CriWareSoundTests : IDisposable
{
    readonly string _acb = AppAssetManager.PathPrivate + "resource/sound/sound003/sound003_001_001.acb";

    public CriWareSoundTests()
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

    [Fact]
    public void ScreenBgmPlaysItsCueFromTheNormalCueSheet()
    {
        // Each test creates the save data and cue sheet managers beside the BGM manager. The
        // assertion then finds cue "3" playing on sheet Sound003_001_001 for BgmType.Cue3.
        new GameObject("SaveData").AddComponent<AppSaveDataManager>();
        new GameObject("Sound").AddComponent<AppCueSheetManager>();
        var bgm = new GameObject("Bgm").AddComponent<AppBgmManager>();

        bgm.PlayStart(AppBgmManager.BgmType.Cue3);

        AppCueSheet sheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet("Sound003_001_001");
        Assert.Equal(CriAtomExPlayback.Status.Playing, sheet.getCueState("3"));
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

        // Stopping the sheet ends cue "5". After one frame it is playing again, and the count of 1
        // shows a single playback: neither a leftover from the switch nor a doubled restart.
        sheet.stop();
        EngineLoop.Step();

        Assert.Equal(CriAtomExPlayback.Status.Playing, sheet.getCueState("5"));
        Assert.Equal(1, acb.GetNumCuePlaying("5"));
    }
}
