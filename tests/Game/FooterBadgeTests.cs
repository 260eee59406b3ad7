using System;
using System.Reflection;
using Comm.Core.Api.GenericObjects.User.UScoutLimited;
using UnityEngine;
using Xunit;

public class FooterBadgeTests : IDisposable
{
    public FooterBadgeTests() { EngineLoop.Reset(); }
    public void Dispose() { EngineLoop.Reset(); }

    // The scout badge lights while the first-purchase limited scout is unused and goes out once the user's records mark it used,
    // as ScoutItemNormal reads them; a record of another offer leaves it lit.
    [Fact]
    public void ScoutBadgeLightsForAFreshLimitedOfferNotAUsedOne()
    {
        new GameObject("Api").AddComponent(typeof(Comm.DataStore).Assembly.GetType("Comm.ApiCommManager"));
        var footer = new GameObject("Footer").AddComponent<CommonFooterManager>();
        var scout = new CommonFooterManager.Button { badge = new GameObject("Badge"), badgeNum = new GameObject("Num").AddComponent<UILabel>() };
        var buttons = new CommonFooterManager.Button[5];
        buttons[(int)CommonFooterManager.ButtonType.Scout] = scout;
        typeof(CommonFooterManager).GetField("m_buttons", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(footer, buttons);
        var user = TestGame.Store.userData;

        user.u_scout_limited = new[] { new UScoutLimitedObject { scout_id = 3, limited_period_type = (int)ScoutLimitedType.FIRST_PURCHASE_TEN_GACHA } };
        footer.BadgeCheckScout();
        Assert.True(scout.badge.activeSelf);

        user.u_scout_limited = new[] { new UScoutLimitedObject { scout_id = 2, limited_period_type = (int)ScoutLimitedType.FIRST_PURCHASE_LIMITED } };
        footer.BadgeCheckScout();
        Assert.False(scout.badge.activeSelf);
    }
}
