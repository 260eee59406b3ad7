using System;
using System.Reflection;
using Comm.Api;
using Comm.Core.Api.GenericObjects.User.UStatus;
using UnityEngine;
using Xunit;

// Game jobs that go through the game's own request code to the server stand-in and come back into what the game reads.
public class ServerFeatureTests : IDisposable
{
    readonly TestGame m_Game = new TestGame();

    public ServerFeatureTests()
    {
        m_Game.BootOnServer();
        Assert.Equal(enStatusCode.OK, TestGame.Send(done => SysRequestNetWorkConfig.go(App.A3Channnel, done)));
    }

    public void Dispose() { m_Game.Dispose(); }

    // The name-entry dialog registers, then asks info/basic for the user record; info/basic takes it only over the master
    // snapshot resource/string/infobasic.bin, downloaded with the resources (not here). The next answer here that carries the
    // names is player/update's, sent when the profile or shop screen sets the birthday.
    [Fact]
    public void TheRegisteredNameIsTheNameTheGameReadsFromTheNextUserRecord()
    {
        Assert.Equal(enStatusCode.OK, TestGame.Send(done => SysRequestPlayer.Register("Aoi", "Hina", done)));
        Assert.Null(SysUser.Instance.player_name);
        Assert.Equal(enStatusCode.OK, TestGame.Send(done => SysRequestMenuProfile.UpdateBirthday("2000-01-01", done)));
        Assert.Equal("Aoi", SysUser.Instance.player_name);
        Assert.Equal("Hina", SysUser.Instance.heroine_name);
    }

    [Fact]
    public void ALockedCardReadsLockedAndAnUnlockedOneUnlocked()
    {
        Assert.Equal(enStatusCode.OK, TestGame.Send(done => SysRequestCardLock.Lock(5000000001L, 1, done)));
        Assert.Equal(1, SysUser.GetCardObject(5000000001L).favorite_flag);
        Assert.Equal(enStatusCode.OK, TestGame.Send(done => SysRequestCardLock.Lock(5000000001L, 0, done)));
        Assert.Equal(0, SysUser.GetCardObject(5000000001L).favorite_flag);
    }

    // The server makes no order (no out_trade_no), so the SDK is never asked to pay. Info/low's answer held no product master,
    // so purchasing was never initialized: buyProductID takes that failure branch and lets go of the UI.
    [Fact]
    public void ADiamondPurchaseWithNoOrderFromTheServerEndsUnpaidAndLetsGoOfTheUI()
    {
        SysUser.Instance.u_status = new UStatusObject { diamond_free = 10 };
        var collider = (SmartPointerObject)typeof(AppUICollider).GetField("m_ui", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppUICollider.Instance);

        new GameObject("Shop").AddComponent<InAppPurchaseManager>().DiaPurchase(101, "Shop");
        Assert.True(collider.IsOn);
        TestGame.RunUntil(() => !collider.IsOn);

        Assert.False(collider.IsOn);
        Assert.Null(TestGame.Store.ShopZalrivancreateorder.body.out_trade_no);
        Assert.Null(BSCallbackListerner.Instance.Payment);
        Assert.Equal(10, SysUser.DiamondCount);
    }
}
