using System;
using System.Reflection;
using UnityEngine;
using Xunit;

public class CommonAnimatorObjectTests : IDisposable
{
    public CommonAnimatorObjectTests() { EngineLoop.Reset(); }

    public void Dispose() { EngineLoop.Reset(); }

    // An "In" that releases its block on finish, cut short by an "Out" that keeps its own block (as ExchangeMain leaves its
    // screen): once both are over, only the "Out"'s block is held.
    [Fact]
    public void AnInterruptedAnimationReleasesItsOwnBlock()
    {
        var blocks = new GameObject("Collider").AddComponent<SmartPointerObject>();
        var collider = new GameObject("App").AddComponent<AppUICollider>();
        typeof(AppUICollider).GetField("m_ui", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(collider, blocks);
        var tab = new GameObject("Tab").AddComponent<CommonAnimatorObject>();
        typeof(CommonAnimatorObject).GetField("m_anime", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tab, tab.gameObject.AddComponent<Animator>());

        tab.In(null, true);
        EngineLoop.Step(0.1f);
        tab.Out(null, false);
        TestGame.Run(2f);

        Assert.Equal(1, blocks.Count);
    }
}
