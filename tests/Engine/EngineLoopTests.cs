using System;
using PrideRia;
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

    [Fact]
    public void InstantiatedCharacterRetexturesItsOwnPartsOnly()
    {
        var template = new GameObject("chr");
        template.SetActive(false);
        var pelvis = new GameObject("pelvis");
        pelvis.transform.parent = template.transform;
        var atlas = new Texture2D(64, 64);
        foreach (string part in new[] { "arm", "leg" })
        {
            var go = new GameObject(part);
            go.transform.parent = pelvis.transform;
            go.AddComponent<SpriteRenderer>().sprite = Sprite.Create(atlas, new Rect(0, 0, 32, 32), Vector2.zero, 1f);
        }
        pelvis.transform.GetChild(1).gameObject.SetActive(false);
        template.AddComponent<CharactorSdScript>().ctrlPelvis = pelvis;
        template.SetActive(true);

        var clone = UnityEngine.Object.Instantiate(template).GetComponent<CharactorSdScript>();
        var skin = new Texture2D(64, 64);
        clone.SetTexture(skin);

        Assert.NotSame(pelvis, clone.ctrlPelvis);
        Assert.Same(clone.transform, clone.ctrlPelvis.transform.parent);
        foreach (SpriteRenderer r in clone.GetComponentsInChildren<SpriteRenderer>(true)) Assert.Same(skin, r.sprite.texture);
        foreach (SpriteRenderer r in template.GetComponentsInChildren<SpriteRenderer>(true)) Assert.Same(atlas, r.sprite.texture);
    }

    [Fact]
    public void SceneManagerWaitsForAnAsyncSceneLoad()
    {
        var manager = new GameObject(MultiSceneManager.MANAGER_OBJECT_NAME).AddComponent<MultiSceneManager>();
        manager.Request("Story", MultiSceneManager.RequestOp.LoadAddSync);
        EngineLoop.Step();
        Assert.True(manager.IsLoadingNow);
        EngineLoop.Step();
        EngineLoop.Step();
        Assert.False(manager.IsLoadingNow);
    }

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
        Assert.True(root == null);
    }
}
