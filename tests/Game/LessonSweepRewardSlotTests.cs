/*
 * Fills the sweep answer in the data store, calls LessonSweepReward.Init, and counts which of the
 * eight drop slots Init turned on. The constructor builds the ApiCommManager by name from the
 * DataStore's assembly and takes its DataStoreReader as the store. That store is where Sweep sets
 * the answer that Init reads. Each slot is three public fields named by the slot's number and
 * filled with fresh GameObjects; ShownSlots reads the slot roots back by the same names.
 */
using System;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
using UnityEngine;
using Xunit;

// The sweep result's reward row: the drops of the sweep answer, merged by item type and option id, on its eight slots.
public class LessonSweepRewardSlotTests : IDisposable
{
    readonly LessonSweepReward m_Reward;
    readonly Comm.DataStore m_Store;

    public LessonSweepRewardSlotTests()
    {
        EngineLoop.Reset();
        Resources.placeholders[App.VersionAssetName] = ScriptableObject.CreateInstance<AppVersionData>();
        // The manager type is fetched by name through reflection and added with the non-generic
        // AddComponent.
        Type comm = typeof(Comm.DataStore).Assembly.GetType("Comm.ApiCommManager");
        Component manager = new GameObject("Comm").AddComponent(comm);
        m_Store = (Comm.DataStore)comm.GetProperty("DataStoreReader").GetValue(manager);
        new GameObject("Scene").AddComponent<AppSceneLessonUnitSel>();

        m_Reward = new GameObject("DialogContL_Sweep_Result").AddComponent<LessonSweepReward>();
        m_Reward.ctrlInfoBeltReward = new GameObject("Reward");
        // The row starts inactive, so the tests can tell that Init turns it on.
        m_Reward.ctrlInfoBeltReward.SetActive(false);
        for (int i = 1; i <= 8; i++)
        {
            // Slot names run from ...Drop01 to ...Drop08. The image field holds a GameObject with
            // a UITexture, and the label field holds one with a UILabel.
            string slot = "ctrlInfoBeltSetCtrlDropItemDrop0" + i;
            typeof(LessonSweepReward).GetField(slot).SetValue(m_Reward, new GameObject(slot));
            typeof(LessonSweepReward).GetField(slot + "ImgDrop").SetValue(m_Reward, new GameObject(slot + "ImgDrop", typeof(UITexture)));
            typeof(LessonSweepReward).GetField(slot + "LabelNum").SetValue(m_Reward, new GameObject(slot + "LabelNum", typeof(UILabel)));
        }
    }

    public void Dispose() { EngineLoop.Reset(); }

    void Sweep(params ItemEventInfoObject[] drops)
    {
        m_Store.LessonSweep = new Comm.Core.Api.Lesson.Sweep.Response.Root
        {
            body = new Comm.Core.Api.Lesson.Sweep.Response.Main { lesson_clear = new ItemEventInfoRootObject { item_event_info = drops } }
        };
    }

    /// <summary>
    /// Each drop counts one item. The option may be null, as it is for coins.
    /// </summary>
    static ItemEventInfoObject Drop(Sys.ItemType type, int? option) { return new ItemEventInfoObject { type = (int)type, num = 1, option_id = option }; }

    int ShownSlots()
    {
        int shown = 0;
        for (int i = 1; i <= 8; i++)
            if (((GameObject)typeof(LessonSweepReward).GetField("ctrlInfoBeltSetCtrlDropItemDrop0" + i).GetValue(m_Reward)).activeSelf) shown++;
        return shown;
    }

    [Fact]
    public void NineDifferentDropsFillTheEightSlotsAndTheRewardRowShows()
    {
        var drops = new List<ItemEventInfoObject>();
        // Options 1 to 9 give nine different consumables, one more than there are slots, so the
        // assert expects the count of shown slots to stop at eight.
        for (int option = 1; option <= 9; option++) drops.Add(Drop(Sys.ItemType.ConsumeItem, option));
        Sweep(drops.ToArray());

        m_Reward.Init();

        Assert.Equal(8, ShownSlots());
        Assert.True(m_Reward.ctrlInfoBeltReward.activeSelf);
    }

    [Fact]
    public void DropsOfTwoItemTypesWithOneOptionIdKeepASlotEach()
    {
        Sweep(Drop(Sys.ItemType.ConsumeItem, 5), Drop(Sys.ItemType.TrainingItem, 5));

        m_Reward.Init();

        Assert.Equal(2, ShownSlots());
    }

    // Coins come with no option id: a coin drop after the first entry still gets its slot.
    [Fact]
    public void ALaterDropWithNoOptionIdIsShownOnASlotOfItsOwn()
    {
        Sweep(Drop(Sys.ItemType.ConsumeItem, 5), Drop(Sys.ItemType.Coin, null));

        m_Reward.Init();

        Assert.Equal(2, ShownSlots());
    }
}
