/*
 * Sets up one user card, its master card and a staging asset, then calls the private
 * itemMessageSetting by reflection. The check is which of a character's two staged lines lands in
 * the message label. The staging data reaches the game through the Resources placeholder table,
 * which Dispose clears.
 */
using System;
using System.Reflection;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
using Comm.Core.Api.GenericObjects.User.UCard;
using UnityEngine;
using Xunit;

public class MemberStagingTests : IDisposable
{
    public MemberStagingTests() { EngineLoop.Reset(); }
    public void Dispose() { Resources.placeholders.Clear(); EngineLoop.Reset(); }

    // The card has just reached its second training: the staging takes the character's lines for that stage from the
    // downloaded StagingParamUp.asset.
    [Fact]
    public void TheParamUpStagingShowsTheLinesOfTheStageReachedFromTheStagingAsset()
    {
        // The comm manager type is looked up from the data assembly by name and added to a
        // GameObject before the SysUser and SysMaster instances are used.
        new GameObject("Comm").AddComponent(typeof(Comm.DataStore).Assembly.GetType("Comm.ApiCommManager"));
        // card_no 1 links to master card 10, and specialtraining 2 is the stage the staging reads.
        SysUser.Instance.u_card = new[] { new UCardObject { card_no = 1, card_id = 10, specialtraining = 2 } };
        SysMaster.Instance.m_card = new[] { new MCardObject { card_id = 10, chara_id = 7,
            specialtraining2 = new ItemEventInfoRootObject { item_event_info = new[] { new ItemEventInfoObject { option_id = 5 } } } } };
        var data = ScriptableObject.CreateInstance<StagingParamUpDataScriptableObject>();
        data.Clear();
        data.Add(new StagingParamUpChrMessage { chrID = 7, SlideInMessage01 = "first" }, 0);
        // Both entries are for character 7, at indices 0 and 1; the expected "second" shows that
        // stage 2 selects index 1.
        data.Add(new StagingParamUpChrMessage { chrID = 7, SlideInMessage01 = "second" }, 1);
        Resources.placeholders["ScriptableObject/Staging/StagingParamUp"] = data;
        // m_baseCardNum selects the user card by card_no.
        new GameObject("Scene").AddComponent<AppSceneMemberStaging>().m_baseCardNum = 1;
        var main = new GameObject("MemberParamUp").AddComponent<MemberStagingParamUpMain>();
        main.img_Item = new[] { new GameObject("Item").AddComponent<UITexture>() };
        main.label_Message = new[] { new GameObject("Message").AddComponent<UILabel>() };

        typeof(MemberStagingParamUpMain).GetMethod("itemMessageSetting", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);

        Assert.Equal("second", main.label_Message[0].text);
    }
}
