using System;
using UnityEngine;
using Xunit;

public class EngineLoopTests : IDisposable
{
    class Singleton : MonoSingleton<Singleton> { }

    public EngineLoopTests() { EngineLoop.Reset(); }
    public void Dispose() { EngineLoop.Reset(); }

    [Fact]
    public void SecondSingletonDestroysItsObjectAndTheFirstStays()
    {
        var first = new GameObject("first").AddComponent<Singleton>();
        var second = new GameObject("second");
        second.AddComponent<Singleton>();
        Assert.Same(first, Singleton.Instance);
        Assert.True(second != null);
        EngineLoop.Step();
        Assert.True(second == null);
        Assert.Same(first, Singleton.Instance);
        UnityEngine.Object.Destroy(first.gameObject);
        EngineLoop.Step();
        Assert.Null(Singleton.Instance);
    }

    [Fact]
    public void LifeTimeScriptHidesItsObjectAfterTheTimeHasPassed()
    {
        var go = new GameObject("effect");
        var script = go.AddComponent<ArbeitLifeTimeActiveScript>();
        bool finished = false;
        script.SetLifeTime(0.1f);
        script.Run(() => finished = true);
        for (int i = 0; i < 5; i++) EngineLoop.Step(1f / 60f);
        Assert.False(finished);
        Assert.True(go.activeSelf);
        for (int i = 0; i < 5; i++) EngineLoop.Step(1f / 60f);
        Assert.True(finished);
        Assert.False(go.activeSelf);
    }

    [Fact]
    public void LifeTimeScriptStopsWhenItsObjectIsDeactivated()
    {
        var go = new GameObject("effect");
        var script = go.AddComponent<ArbeitLifeTimeActiveScript>();
        bool finished = false;
        script.SetLifeTime(0.05f);
        script.Run(() => finished = true);
        go.SetActive(false);
        go.SetActive(true);
        for (int i = 0; i < 10; i++) EngineLoop.Step(1f / 60f);
        Assert.False(finished);
    }
}
