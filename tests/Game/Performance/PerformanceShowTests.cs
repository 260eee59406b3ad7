using System;
using Flux;
using UnityEngine;
using Xunit;

// The performance screens: the cast deck of the unit select screen and the show change of the flux manager.
public class PerformanceShowTests : IDisposable
{
    public PerformanceShowTests()
    {
        EngineLoop.Reset();
        Resources.placeholders[App.VersionAssetName] = ScriptableObject.CreateInstance<AppVersionData>();
    }

    public void Dispose() { EngineLoop.Reset(); }

    // A new user has no theater deck yet; the screen's deck stands in an empty one, which takes the card set in a slot.
    [Fact]
    public void AUserWithoutATheaterDeckCanPutACardInACastSlot()
    {
        new GameObject("Comm").AddComponent(typeof(Comm.DataStore).Assembly.GetType("Comm.ApiCommManager"));
        SysUser.Instance.u_deck_theater = null;
        var deck = new PerformanceUnitSelMain.UserDeck();

        deck.SetCardNo(2, 5000000001L);

        Assert.Equal(2, deck.SearchIdx(5000000001L));
        Assert.Equal(-1, deck.SearchIdx(5000000002L));
    }

    // Playing again after a stop sets the show listeners again; the change from the first show to the next runs once.
    [Fact]
    public void PlayingAgainAfterAStopChangesToTheNextShowOnce()
    {
        var flux = new GameObject("PerformanceFlux").AddComponent<PerformanceFluxManager>();
        var first = new GameObject("show1").AddComponent<FSequence>();
        var second = new GameObject("show2").AddComponent<FSequence>();
        flux.SetFluxSeqAll(new GameObject("all").AddComponent<FSequence>());
        flux.AddFluxSeqList(first);
        flux.AddFluxSeqList(second);
        int changes = 0;

        flux.Play(() => { changes++; });
        flux.Stop();
        flux.Play(() => { changes++; });
        TestGame.Run(first.LengthTime + 0.5f);

        Assert.Equal(1, changes);
        Assert.True(second.IsPlaying);
    }
}
