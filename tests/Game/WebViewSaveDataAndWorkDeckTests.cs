using System;
using UnityEngine;
using Xunit;

// What a screen or manager keeps for later: the web view manager that static calls go through, a saved setting, and the
// work-spot deck that the member-select screen starts from.
public class WebViewSaveDataAndWorkDeckTests : IDisposable
{
    public WebViewSaveDataAndWorkDeckTests() { EngineLoop.Reset(); }

    public void Dispose() { EngineLoop.Reset(); }

    static AppWebViewManager WebViewManager(string name)
    {
        var manager = new GameObject(name).AddComponent<AppWebViewManager>();
        new GameObject("WebView").transform.SetParent(manager.transform);
        return manager;
    }

    [Fact]
    public void DestroyingASecondWebViewManagerKeepsTheLiveOne()
    {
        AppWebViewManager live = WebViewManager("WebViewManager");
        UnityEngine.Object.Destroy(WebViewManager("WebViewManager2").gameObject);
        EngineLoop.Step();

        Assert.Same(live, AppWebViewManager.Instance);
    }

    [Fact]
    public void ASavedSettingSetToItsNegationReadsTheNewValue()
    {
        new GameObject("SaveData").AddComponent<AppSaveDataManager>();
        AppSaveDataManager.SetFloat("offset", 2f);
        AppSaveDataManager.SetFloat("offset", -2f);

        Assert.Equal(-2f, AppSaveDataManager.GetFloat("offset", 0f));
    }

    // A user with no work-spot deck: the screen's placeholder deck has both slots empty, so Start stays off until two members
    // are chosen.
    [Fact]
    public void AUserWithNoWorkDeckStartsWithBothMemberSlotsEmpty()
    {
        using var game = new TestGame();
        game.Boot();
        TestGame.Run(6.5f);
        SysUser.Instance.u_deck_workspot = null;

        var main = new GameObject("ArbeitUnitSel").AddComponent<ArbeitUnitSelMain>();
        main.onAwake();

        Assert.Equal(main.Deck.NoNumber, main.Deck.GetCardNo(0));
        Assert.Equal(main.Deck.NoNumber, main.Deck.GetCardNo(1));
    }
}
