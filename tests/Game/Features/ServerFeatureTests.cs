using System;
using System.IO;
using Comm.Api;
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
        Assert.Equal(new[] { m_Game.Url }, TestGame.Store.NetworkConfig.body.server);
    }

    public void Dispose() { m_Game.Dispose(); }

    // The name-entry dialog registers, then asks info/basic for the user record. Here the names are read from the next
    // answer that carries them, player/update's, sent when the profile or shop screen sets the birthday.
    [Fact]
    public void TheRegisteredNameIsTheNameTheGameReadsFromTheNextUserRecord()
    {
        Assert.Equal(enStatusCode.OK, TestGame.Send(done => SysRequestPlayer.Register("Aoi", "Hina", done)));
        Assert.Null(SysUser.Instance.player_name);
        Assert.Equal(enStatusCode.OK, TestGame.Send(done => SysRequestMenuProfile.UpdateBirthday("2000-01-01", done)));
        Assert.Equal("Aoi", SysUser.Instance.player_name);
        Assert.Equal("Hina", SysUser.Instance.heroine_name);
    }

    // info/basic over the master snapshot that the long download leaves in private storage (packed here with the game's own
    // serializer): the answer's master, with no table in it, keeps the snapshot's tables, and the player's record has its status.
    [Fact]
    public void InfoBasicKeepsTheSnapshotsMasterAndGivesThePlayersStatus()
    {
        string path = AppAssetManager.PathPrivate + "resource/string/infobasic.bin";
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        var snapshot = new Comm.Core.Api.Info.Basic.Response.Root { body = new Comm.Core.Api.Info.Basic.Response.Main { master = new Comm.Core.Api.GenericObjects.Master.MasterObject { m_scout = new[] { new Comm.Core.Api.GenericObjects.Master.MScout.MScoutObject { scout_id = 7 } } } } };
        using (FileStream file = File.Create(path)) Comm.MsgPackCustomSerializer.Info.Basic.Response.MsgPackSerializer.GetSerializer().Pack(file, snapshot);
        try
        {
            Assert.Equal(enStatusCode.OK, TestGame.Send(SysRequestVersion.GetVersionResource));
            Assert.Equal(enStatusCode.OK, TestGame.Send(SysRequestInfo.Basic));
            Assert.Equal(7, SysMaster.GetScoutObject(7).scout_id);
            Assert.Equal(0, SysUser.DiamondCount);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void ALockedCardReadsLockedAndAnUnlockedOneUnlocked()
    {
        Assert.Equal(enStatusCode.OK, TestGame.Send(done => SysRequestCardLock.Lock(5000000001L, 1, done)));
        Assert.Equal(1, SysUser.GetCardObject(5000000001L).favorite_flag);
        Assert.Equal(enStatusCode.OK, TestGame.Send(done => SysRequestCardLock.Lock(5000000001L, 0, done)));
        Assert.Equal(0, SysUser.GetCardObject(5000000001L).favorite_flag);
    }

    // The home after the title (TitleMain's my-page request): the answer lands, and with no login bonus in it the title goes on
    // to the my-page screen.
    [Fact]
    public void TheMyPageAnswerLandsAndTheTitleGoesOnWithNoLoginBonus()
    {
        Assert.Equal(enStatusCode.OK, TestGame.Send(done => SysRequestMypage.Mypage(done)));
        Assert.NotNull(TestGame.Store.MypageMypage.body);
        Assert.False(SysRequest.IsLoginBonus);
    }

    // A pending purchase whose receipt the server does not verify: SysRequest shows its status on the network error dialog and
    // the purchase is not finished (it stays pending, with its receipt, for the next check).
    [Fact]
    public void AReceiptTheServerDoesNotVerifyShowsTheErrorAndLeavesThePurchasePending()
    {
        var shop = new GameObject("Shop").AddComponent<InAppPurchaseManager>();
        shop.product = new InAppPurchaseManager.Product();
        shop.firstArgument = "purchase";
        shop.secondArgument = "signature";

        shop.VerifyReceiptCheck(shop.firstArgument, shop.secondArgument);
        TestGame.RunUntil(() => DialogNetworkError.IsActive);

        Assert.True(DialogNetworkError.IsActive);
        Assert.Equal("[323232FF]" + (int)enStatusCode.InvalidReceipt, m_Game.ErrorDialog.ui.GetComponent<UIDialogText>().label.text);
        Assert.False(AppConnecting.IsOn);
        Assert.NotNull(shop.product);
        Assert.Equal("purchase", shop.firstArgument);
    }
}
