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
        new GameObject("SaveData").AddComponent<AppSaveDataManager>();
        new GameObject("Sound").AddComponent<AppCueSheetManager>();
        var bgm = new GameObject("Bgm").AddComponent<AppBgmManager>();

        bgm.PlayStart(AppBgmManager.BgmType.Cue3);

        AppCueSheet sheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet("Sound003_001_001");
        Assert.Equal(CriAtomExPlayback.Status.Playing, sheet.getCueState("3"));
    }
}
