using System;
using PrideRia;
using UnityEngine;
using Xunit;

public class BootTests : IDisposable
{
    readonly TestGame m_Game = new TestGame();

    public void Dispose() { m_Game.Dispose(); }

    [Fact]
    public void BootShowsTheSplashesAddsTheServicesAndInitializesUntilTheAppPrefabThatIsNotHere()
    {
        GameObject boot = m_Game.Boot();
        GameObject first = boot.transform.Find("Splash1").gameObject, second = boot.transform.Find("Splash2").gameObject;

        TestGame.Run(3f);
        Assert.False(first.activeSelf);
        Assert.True(second.activeSelf);
        Assert.Null(MonoSingleton<App>.Instance);

        TestGame.Run(2.5f);
        GameObject services = MonoSingleton<App>.Instance.gameObject;
        Assert.NotNull(services.GetComponent<AppResourceManager>());
        Assert.NotNull(services.GetComponent<AppSaveDataManager>());
        Assert.NotNull(services.GetComponent(typeof(Comm.DataStore).Assembly.GetType("Comm.ApiCommManager")));
        Assert.NotNull(services.GetComponent<FixedStringManager>());
        Assert.NotNull(services.GetComponent<GreatWallFilter>());

        TestGame.Run(1f);
        Assert.True(FixedStringManager.IsStringVersion);
        // init did not stop at the error notice; initialize ran and stopped at UI/App/App.prefab (not here): the boot object is
        // gone and the services were never moved under AppTagManager.
        Assert.True(boot == null);
        Assert.Null(services.transform.parent);
    }
}
