/*
 * Tests two counting pieces on simulated engine frames: a tag pointer that reports once when the
 * last tag it holds is released, and an effect that hides itself after its lifetime.
 */
using UnityEngine;
using Xunit;

public class TagAndLifeTimeTests : System.IDisposable
{
    public TagAndLifeTimeTests() { EngineLoop.Reset(); }
    public void Dispose() { EngineLoop.Reset(); }

    [Fact]
    public void TagPointerFinishesWhenTheLastTagIsReleased()
    {
        int finished = 0;
        var pointer = new AppTagPointer(() => finished++);
        pointer.Add("a");
        pointer.Add("a");
        pointer.Add("b");
        // Tag "a" was added twice, so after one release each it is still held once: the pointer
        // stays in use and has not reported.
        pointer.Sub("a");
        pointer.Sub("b");
        Assert.Equal(0, finished);
        Assert.True(pointer.IsUse);
        pointer.Sub("a");
        Assert.Equal(1, finished);
        Assert.False(pointer.IsUse);
    }

    [Fact]
    public void EffectHidesItselfOnceItsLifeTimeHasPassed()
    {
        var effect = new GameObject("coin").AddComponent<ArbeitLifeTimeActiveScript>();
        int finished = 0;
        effect.SetLifeTime(1f);
        effect.Run(() => finished++);
        // Four steps of 0.25 s reach exactly the 1 s lifetime and the effect is still shown. By
        // 1.75 s it is hidden and has reported once.
        for (int i = 0; i < 4; i++) EngineLoop.Step(0.25f);
        Assert.True(effect.gameObject.activeSelf);
        for (int i = 0; i < 3; i++) EngineLoop.Step(0.25f);
        Assert.False(effect.gameObject.activeSelf);
        Assert.Equal(1, finished);
    }
}
