/*
 * Tests NGUI pieces on simulated frames: icon layout, a widget fade and object pooling. SetField
 * writes a private or public instance field by name through reflection, so a component's
 * references can be filled without a prefab. Pool subclasses ArbeitInGameItemBase to expose its
 * protected getGameObject, with a fixed local position of (1, 2, 0).
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class NGUIScreenTests : System.IDisposable
{
    public NGUIScreenTests() { EngineLoop.Reset(); }
    public void Dispose() { EngineLoop.Reset(); }

    static void SetField(object target, string name, object value)
    {
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
    }

    class Pool : ArbeitInGameItemBase
    {
        public GameObject Get(GameObject prefab, GameObject parent) { return getGameObject(prefab, parent, new Vector3(1f, 2f, 0f), Quaternion.identity); }
    }

    [Fact]
    public void IconTableClosesTheGapOfAHiddenIcon()
    {
        var icons = new GameObject("icons").AddComponent<EtudeCtrlIcon>();
        var table = NGUITools.AddChild<UITable>(icons.gameObject);
        GameObject lead = NGUITools.AddChild(table.gameObject), guest = NGUITools.AddChild(table.gameObject);
        lead.AddComponent<UISprite>().SetDimensions(80, 40);
        guest.AddComponent<UISprite>().SetDimensions(60, 40);
        SetField(icons, "m_ctrlIcon", table);
        SetField(icons, "m_ctrlLeadIcon", lead);
        SetField(icons, "m_ctrlGuestIcon", guest);

        icons.SetActiveIcon(true, true);
        // Icons of width 80 and 60 are laid out left to right: the lead's centre is at 40, and the
        // guest starts at 80, so its centre is at 110. A height of 40 gives y -20. With the lead
        // hidden, the guest starts at 0 and its centre moves to 30.
        Assert.Equal(new Vector3(40f, -20f, 0f), lead.transform.localPosition);
        Assert.Equal(new Vector3(110f, -20f, 0f), guest.transform.localPosition);
        icons.SetActiveIcon(false, true);
        Assert.Equal(new Vector3(30f, -20f, 0f), guest.transform.localPosition);
    }

    [Fact]
    public void StoryFadeBringsAWidgetInOverItsTimeThenReports()
    {
        var player = new GameObject("fade").AddComponent<StoryFadePlayer>();
        var sprite = new GameObject("filter").AddComponent<UISprite>();
        bool done = false, acted = false;
        player.init(sprite, 0.5f, "", () => acted = true, p => done = true);
        player.fadeIn();
        // Fifteen default steps put the 0.5 s fade about halfway, with alpha near 0.5. After 35
        // steps it is full, both callbacks have run and the player has stopped.
        for (int i = 0; i < 15; i++) EngineLoop.Step();
        Assert.InRange(sprite.alpha, 0.4f, 0.6f);
        Assert.False(done);
        for (int i = 0; i < 20; i++) EngineLoop.Step();
        Assert.Equal(1f, sprite.alpha);
        Assert.True(done && acted);
        Assert.False(player.isPlaying);
    }

    [Fact]
    public void PooledItemIsMadeUnderItsParentAndReusedOnceHidden()
    {
        var pool = new Pool();
        var prefab = new GameObject("tap");
        var parent = new GameObject("area");
        GameObject made = pool.Get(prefab, parent);
        Assert.Same(parent.transform, made.transform.parent);
        Assert.Equal(new Vector3(1f, 2f, 0f), made.transform.localPosition);
        // While the first object is active, a second call makes a new one. Once it is hidden, the
        // pool hands back that same object and shows it again.
        Assert.NotSame(made, pool.Get(prefab, parent));
        made.SetActive(false);
        Assert.Same(made, pool.Get(prefab, parent));
        Assert.True(made.activeSelf);
    }
}
