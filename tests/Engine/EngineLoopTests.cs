using System;
using PrideRia;
using UnityEngine;
using Xunit;

public class EngineLoopTests : IDisposable
{
    class Singleton : MonoSingleton<Singleton> { }

    /// <summary>
    /// Resetting on both construction and Dispose keeps objects and pending destroys from one test
    /// out of the next.
    /// </summary>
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
        // The duplicate is destroyed on a frame step, not at AddComponent, so it is still alive
        // until this Step.
        EngineLoop.Step();
        // Unity's overloaded == reports a destroyed object as null even though the reference is
        // still held.
        Assert.True(second == null);
        Assert.Same(first, Singleton.Instance);
        UnityEngine.Object.Destroy(first.gameObject);
        EngineLoop.Step();
        Assert.Null(Singleton.Instance);
    }

    [Fact]
    public void CharacterRetexturesAllItsPartsHiddenOnesToo()
    {
        var chr = new GameObject("chr");
        chr.SetActive(false);
        var pelvis = new GameObject("pelvis");
        pelvis.transform.parent = chr.transform;
        var atlas = new Texture2D(64, 64);
        foreach (string part in new[] { "arm", "leg" })
        {
            var go = new GameObject(part);
            go.transform.parent = pelvis.transform;
            go.AddComponent<SpriteRenderer>().sprite = Sprite.Create(atlas, new Rect(0, 0, 32, 32), Vector2.zero, 1f);
        }
        // Hides the second part ("leg") so the test covers a renderer on an inactive object.
        pelvis.transform.GetChild(1).gameObject.SetActive(false);
        var script = chr.AddComponent<CharactorSdScript>();
        script.ctrlPelvis = pelvis;
        chr.SetActive(true);

        var skin = new Texture2D(64, 64);
        script.SetTexture(skin);

        // Passing true includes inactive children, so the hidden leg is checked as well.
        foreach (SpriteRenderer r in chr.GetComponentsInChildren<SpriteRenderer>(true))
        {
            Assert.Same(skin, r.sprite.texture);
            // The rect stays 0,0,32,32, so each sprite is rebuilt on the new texture with its old
            // region.
            Assert.Equal(new Rect(0, 0, 32, 32), r.sprite.rect);
        }
    }

    [Fact]
    public void SceneManagerWaitsForAnAsyncSceneLoad()
    {
        var manager = new GameObject(MultiSceneManager.MANAGER_OBJECT_NAME).AddComponent<MultiSceneManager>();
        // After one Step the load is still running, and after two more it has finished, so the
        // manager spans several frames.
        manager.Request("Story", MultiSceneManager.RequestOp.LoadAddSync);
        EngineLoop.Step();
        Assert.True(manager.IsLoadingNow);
        EngineLoop.Step();
        EngineLoop.Step();
        Assert.False(manager.IsLoadingNow);
    }

    /// <summary>
    /// PreInactiveSceneRoot has no caller here; the later assertion expects it to run exactly once
    /// when the root is hidden.
    /// </summary>
    class SceneProbe : MonoBehaviour
    {
        public int hidden;
        void PreInactiveSceneRoot() { hidden++; }
    }

    [Fact]
    public void SceneRootIsShownOnTheFirstFrameAndHiddenOnRequest()
    {
        var manager = new GameObject(MultiSceneManager.MANAGER_OBJECT_NAME).AddComponent<MultiSceneManager>();
        var root = new GameObject("Title");
        root.AddComponent<MultiSceneRoot>();
        var probe = root.AddComponent<SceneProbe>();
        EngineLoop.Step();
        Assert.True(root.activeSelf);
        manager.Request("Title", MultiSceneManager.RequestOp.Inactive);
        EngineLoop.Step();
        Assert.False(root.activeSelf);
        Assert.Equal(1, probe.hidden);
        manager.Request("Title", MultiSceneManager.RequestOp.Destroy);
        EngineLoop.Step();
        // One Step after the Destroy request, the root object is gone.
        Assert.True(root == null);
    }
}
