using System;
using TextFx;
using UnityEngine;
using Xunit;

public class TextFxNarrationTests : IDisposable
{
    public TextFxNarrationTests() { EngineLoop.Reset(); }
    public void Dispose() { EngineLoop.Reset(); }

    [Fact]
    public void NarrationScriptPausesAndResumesItsLabelsAnimation()
    {
        var go = new GameObject("narration");
        var script = go.AddComponent<NarrationScript>();
        script.NarrationLabelFxText = go.AddComponent<TextFxNGUI>();
        TextFxAnimationManager animation = script.NarrationLabelFxText.AnimationManager;

        script.PlayAnimation();
        script.Pause();
        Assert.True(animation.Paused);
        script.Resume();
        Assert.False(animation.Paused);
    }
}
