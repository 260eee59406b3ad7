using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Xunit;

// Story playback pieces that run on plain scenario data: fades, the sound download list and the sound arguments.
public class StoryPlaybackTests : IDisposable
{
    public StoryPlaybackTests() { EngineLoop.Reset(); }
    public void Dispose() { EngineLoop.Reset(); }

    // A character shown again stops its running fade-out (fadeOnStop()), and a history jump stops every fade
    // (fadeOnStop(type)): the stopped fade leaves the alpha where it is and never finishes later.
    [Theory]
    [InlineData(false, 1)]
    [InlineData(true, 0)]
    public void AStoppedFadeStaysStoppedAndDoesNotFinishLater(bool byType, int actionsAtStop)
    {
        var sprite = new GameObject("chr").AddComponent<SpriteRenderer>();
        var player = sprite.gameObject.AddComponent<StoryFadePlayer>();
        int actions = 0, completions = 0;
        player.init(sprite, 1f, string.Empty, () => actions++, p => completions++);
        player.fadeOut();
        TestGame.Run(0.5f);

        if (byType) player.fadeOnStop("fadeOut");
        else player.fadeOnStop();
        float alpha = sprite.color.a;
        TestGame.Run(1f);

        Assert.Equal(actionsAtStop, actions);
        Assert.Equal(0, completions);
        Assert.Equal(alpha, sprite.color.a);
        Assert.False(player.isPlaying);
    }

    // A story sound row with no cue sheet takes it from the master row; the story row's own streaming flag decides
    // whether the .awb is downloaded, as for every other row.
    [Fact]
    public void AStreamingStorySoundFilledFromTheMasterQueuesItsAwb()
    {
        var loader = new GameObject("loader").AddComponent<StoryDataLoader>();
        loader.storyBasicData = ScriptableObject.CreateInstance<StoryBasicDataSet>();
        loader.storyBasicData.storySoundDataList = new List<StorySoundData> {
            new StorySoundData { mSeq = "1", mLabel = "bgm", mType = "Sound003", mCueSheet = "", mCueName = "", mStreaming = true } };
        loader.storyMasterBasicData = ScriptableObject.CreateInstance<StoryBasicDataSet>();
        loader.storyMasterBasicData.storySoundDataList = new List<StorySoundData> {
            new StorySoundData { mSeq = "1", mLabel = "bgm", mType = "Sound003", mCueSheet = "bgm_01", mCueName = "1", mStreaming = false } };

        loader.setSoundData();

        Assert.Contains("Sound/Sound003/bgm_01.acb", loader.downloadList);
        Assert.Contains("Sound/Sound003/bgm_01.awb", loader.downloadList);
    }

    // Scenario sheets write decimals with a point; a device whose language writes them with a comma reads them the same.
    [Fact]
    public void SoundVolumeAndFadesReadTheSameOnADeviceWithCommaDecimals()
    {
        var comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        comma.NumberFormat.NumberDecimalSeparator = ",";
        comma.NumberFormat.NumberGroupSeparator = ".";
        CultureInfo before = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = comma;
        try
        {
            var sheet = new GameObject("Sound003_001_001").AddComponent<AppCueSheet>();
            var data = new StoryScenarioData { mPageCtrl = "", mVoice = "", mArg1 = "bgm", mArg2 = "0.5", mArg3 = "On", mArg5 = "1.5", mArg6 = "2.5" };

            var player = new StorySoundPlayer(sheet, "1", "bgm", data, p => { });

            Assert.Equal(0.5f, player.volume);
            Assert.Equal(1.5f, player.fadeInTime);
            Assert.Equal(2.5f, player.fadeOutTime);
        }
        finally
        {
            CultureInfo.CurrentCulture = before;
        }
    }
}
