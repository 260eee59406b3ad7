/*
 * Drives two Arbeit screens inside a TestGame built from hand-made parts: the spot screen's back
 * button, and the result screen's run. Set fills the private fields these screens read through
 * reflection, and Label supplies UILabel hosts, so each screen gets only the parts its code
 * touches. xUnit calls Dispose after each test, which disposes the TestGame that test built.
 */
using System;
using System.Reflection;
using Comm.Core.Api.GenericObjects.Master.MWorkspot;
using UnityEngine;
using Xunit;

public class ArbeitTests : IDisposable
{
    readonly TestGame m_Game = new TestGame();

    public void Dispose() { m_Game.Dispose(); }

    /// <summary>
    /// Writes a non-public instance field declared on the target's runtime type. If a field name is
    /// misspelt, GetField returns null and SetValue then throws, so the test fails during setup.
    /// </summary>
    static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }

    static UILabel Label() { return new GameObject().AddComponent<UILabel>(); }

    // Arbeit_Game has no header: the spot screen is left by its title's back button, which leads to Arbeit_Top. Built: the boot's
    // services, the area's spots (none), the fade and click sound of App.prefab, and the parts of ArbeitMain.prefab onAwake reads.
    [Fact]
    public void TheSpotScreensBackButtonLeadsToArbeitTop()
    {
        m_Game.Boot();
        TestGame.Run(6.5f);
        SysMaster.Instance.m_workspot = new MWorkspotObject[0];
        Set(new GameObject("Arbeit").AddComponent<ArbeitDataManager>(), "m_spot", new ArbeitDataSpot(1, AppSceneArbeit.TagName));
        var app = new GameObject("App");
        // The object stays inactive while AppFade's m_root and m_animator are set, because Unity
        // runs a component's Awake only once its object is active. SetActive(true) then wakes
        // AppFade with both fields in place.
        app.SetActive(false);
        Set(app.AddComponent<AppFade>(), "m_root", new GameObject("Fade"));
        Set(app.GetComponent<AppFade>(), "m_animator", app.AddComponent<Animator>());
        app.SetActive(true);
        app.AddComponent<AppSceneManager>();
        app.AddComponent<AppCueSheetManager>();
        app.AddComponent<AppBasicCueSheet>();

        var back = new GameObject("Back");
        var main = new GameObject("ArbeitMain").AddComponent<ArbeitMain>();
        Set(main, "m_ui", new ArbeitMain.UI
        {
            title = new ArbeitMainTitle { label = Label(), panel = new ArbeitMainTitle.ScrollPanel { label = Label() }, btnBack = new ArbeitMainTitle.BtnInfo { btn = back } },
            jumpBtn = new ArbeitMainJumpBtn { btnJump = new ArbeitMainJumpBtn.BtnInfo[0] },
            spotInfo = new ArbeitMainSpotInfo { possibleTimeLabel = Label(), btnStart = new ArbeitMainSpotInfo.BtnInfo { btn = new GameObject(), label = Label() } },
        });
        main.onAwake(new GameObject("Map").AddComponent<ArbeitMapMain>());

        // SendMessage calls OnClick on the back object's components, as a click would, and the
        // assert reads the screen that this click requested.
        back.SendMessage("OnClick");
        Assert.Equal(AppScreen.ScreenType.Arbeit_Top, AppSceneManager.NextScreen);
    }

    // A run without coins to count (the balance capped) and without items: the "In" animation, the waits, then the end.
    [Fact]
    public void ARunOfTheResultEndsAsEnded()
    {
        m_Game.Boot();
        new GameObject("App").AddComponent<AppCueSheetManager>();
        var result = new GameObject("Result").AddComponent<ArbeitResultMain>();
        Set(result, "m_ui", new ArbeitResultMain.UI
        {
            anim = result.gameObject.AddComponent<Animator>(),
            getItem = new ArbeitResultMain.UI.DropItem[0],
            getCoin = new ArbeitResultMain.UI.GetCoin { table = new GameObject().AddComponent<UITable>(), numList = new UISprite[0], commaList = new UISprite[0], colorContainer = new GameObject().AddComponent<PrideRia.WidgetColorContainerMaster>() },
            haveCoin = new ArbeitResultMain.UI.HaveCoin { table = new GameObject().AddComponent<UITable>(), numList = new UISprite[0], commaList = new UISprite[0] },
        });
        // Only the callback given to Run sets this flag, so a true value proves the run reached
        // its end.
        bool ran = false;

        result.SetCoin(100, 100, 0).SetGetItem(null, AppSceneArbeit.TagName).Run(() => ran = true);
        TestGame.Run(3f);

        Assert.True(ran);
        Assert.True(result.IsEnd());
    }
}
