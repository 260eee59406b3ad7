/*
 * Calls the private nested LevelUpRecommended.SelectRecommended through reflection for the user's
 * card number 1, and checks which materials it picks. The masters, the user's cards and the
 * InfoLow intimacy table are set up first, because the selection reads them from the SysMaster,
 * SysUser and data store singletons. The single assert compares the picked card ids in order, so
 * one pick too many or too few fails it.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.User.UCardMaterial;
using UnityEngine;
using Xunit;

public class MemberLevelUpRecommendTests : IDisposable
{
    public MemberLevelUpRecommendTests() { EngineLoop.Reset(); }
    public void Dispose() { EngineLoop.Reset(); }

    // The player owns one N and one R material card and presses the recommendation dialog's N button on the warehouse
    // tab: only the N card is gathered.
    [Fact]
    public void TheNButtonGathersOnlyNCards()
    {
        new GameObject("Comm").AddComponent(typeof(Comm.DataStore).Assembly.GetType("Comm.ApiCommManager"));
        TestGame.Store.InfoLow = new Comm.Core.Api.Info.Low.Response.Root { body = new Comm.Core.Api.Info.Low.Response.Main {
            card = new Comm.Core.Api.Info.Low.Response.Card.CardObject { param = new Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject { intimacy_max = new() { [3] = 100 } } } } };
        // Card number 1 is the card being levelled, and it is passed as the first argument below.
        // The materials are card ids 20 and 30.
        SysUser.Instance.u_card = new[] { new UCardObject { card_no = 1, card_id = 10, card_level = 1 } };
        SysUser.Instance.u_card_material = new[] { new UCardMaterialObject { card_id = 20, num = 1 }, new UCardMaterialObject { card_id = 30, num = 1 } };
        SysMaster.Instance.m_card = new[] { new MCardObject { card_id = 10, chara_id = 1, rarity = 3, attr_type = (int)Sys.AttrType.Comedy },
            new MCardObject { card_id = 20, chara_id = 2, rarity = 1, attr_type = (int)Sys.AttrType.Comedy },
            new MCardObject { card_id = 30, chara_id = 2, rarity = 2, attr_type = (int)Sys.AttrType.Comedy } };
        SysMaster.Instance.m_chara = new[] { new MCharaObject { chara_id = 1, chara_type = 1 }, new MCharaObject { chara_id = 2, chara_type = 4 } };
        SysMaster.Instance.m_event_boost_card = new MEventBoostCardObject[0];
        // The type is private and nested, so it is reached by name and created with Activator,
        // which needs a parameterless constructor.
        var type = typeof(MemberLevelUp).GetNestedType("LevelUpRecommended", BindingFlags.NonPublic);

        var list = (IEnumerable)type.GetMethod("SelectRecommended").Invoke(Activator.CreateInstance(type),
            new object[] { 1L, MemberLevelUpRecommended.ButtonType.N, TabType.Warehouse });

        Assert.Equal(new[] { 20 }, list.Cast<SelectCardData>().Select(c => c.cardId));
    }
}
