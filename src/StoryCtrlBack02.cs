/*
 * Drives the second backstage list, showing episodes for one character or for a whole team.
 * OnAwake wires three sort buttons and the recycling scroll view, and it must run before SetList
 * because the rebuild writes to those buttons. Each button press changes a state field and
 * rebuilds the list. A rebuild gathers episodes from the scene's dictionaries, sorts and filters
 * them, and then positions the scroll view on the remembered episode. The scroll view asks
 * makeItem to fill each visible row by index from the filtered list.
 */
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects.Master.MCard;
using System;
using System.Collections.Generic;
using UnityEngine;

public class StoryCtrlBack02 : StoryPanel02Base
{
	/// <summary>
	/// Holds only the entries that passed the filters, in sorted order; scroll-view row indices map
	/// directly onto it.
	/// </summary>
	private List<AppSceneStory.BackStageEpisodeInfo> m_scrollViewItemList;

	/// <summary>
	/// Index within the filtered list of the episode to scroll to; it is 0 when no item matches.
	/// </summary>
	private int m_pageNum;

	/// <summary>
	/// Chooses the rarity filter: 1 shows all, and 2 to 5 show only rarity 1 to 4.
	/// </summary>
	private int m_filterBtn6Value;

	private bool m_sortFlag;

	/// <summary>
	/// When false, episodes sort ascending; when true, they sort descending.
	/// </summary>
	private bool m_order;

	/// <summary>
	/// When true, read episodes and unopened episodes are hidden.
	/// </summary>
	private bool m_filterFlag;

	private StoryCtrlSortBtnBack02 m_storyCtrlSortBtnBack02;

    private int m_groupId;

	private int m_chrId;

	private StorySelectMain.inDialogSimpleDelegate m_inDialogSimple;

	private string m_spriteNameFilter
	{
		get
		{
			return this.GetFilterSpriteName(this.m_filterFlag);
		}
	}

	private string m_spriteNameSort
	{
		get
		{
			return this.GetSortSpriteName(this.m_order);
		}
	}

	public void OnAwake(StoryCtrlSortBtnBack02 storyCtrlSortBtnBack02, StorySelectMain.inDialogSimpleDelegate inDialogSimple)
	{
		this.m_storyCtrlSortBtnBack02 = storyCtrlSortBtnBack02;
		this.m_inDialogSimple = inDialogSimple;
		// The disp button toggles the unread filter and rebuilds the list.
		this.m_storyCtrlSortBtnBack02.disp.SetDelegate(delegate
		{
			this.m_filterFlag = (!this.m_filterFlag);
			this.scrollViewSetupItem();
		});
		// The sub button flips the sort direction and rebuilds the list.
		this.m_storyCtrlSortBtnBack02.sub.SetDelegate(delegate
		{
			this.m_order = (!this.m_order);
			this.scrollViewSetupItem();
		});
		// The main button opens the rarity dialog with the current choice and rebuilds once a
		// value comes back.
		this.m_storyCtrlSortBtnBack02.main.SetDelegate(delegate
		{
			AppScene<AppSceneStory>.Instance.storyUtil.InDialogSortBack(this.m_filterBtn6Value, delegate(int value)
			{
				this.m_filterBtn6Value = value;
				this.scrollViewSetupItem();
			});
		});
		base.ScrollViewCamera.OnStart("Prefab/UI/Story/Story_Back02_Item.prefab", 0, "Story", null, null);
		// Rows are recycled, so makeItem fills a row object again whenever it is assigned a new
		// index.
		base.ScrollViewCamera.InsideCallBackRecycle = new Action<int, GameObject>(this.makeItem);
	}

	/// <summary>
	/// Every call resets the panel to show all rarities, in ascending order, with no unread filter,
	/// before it loads the new character or team.
	/// </summary>
	public void SetList(int groupId_, int chrId_)
	{
		this.m_filterBtn6Value = 1;
		this.m_order = false;
		this.m_filterFlag = false;
        this.m_groupId = groupId_;
		this.m_chrId = chrId_;
        // Group ids below ensembleId stand for a single character; higher ids stand for an
        // ensemble team. This rule also controls which texture is shown and which source the list
        // reads from.
        if (groupId_ < AppScene<AppSceneStory>.Instance.ensembleId)
        {
            this.SetTexture(AppScene<AppSceneStory>.Instance.storyUtil.storyBackTexture(chrId_));
        }
        else
        {
            this.SetTexture(AppScene<AppSceneStory>.Instance.storyUtil.storyEnsembleTexture(chrId_));
        }
		this.scrollViewSetupItem();
	}

	/// <summary>
	/// The list must be rebuilt first, because OnSetPos and OnFilter read the new m_pageNum and the
	/// new item count.
	/// </summary>
	private void scrollViewSetupItem()
	{
		this.scrollViewSetupItemList();
		base.ScrollViewCamera.OnSetPos(this.m_pageNum);
		base.ScrollViewCamera.OnFilter(this.m_scrollViewItemList.Count, true);
	}

	private void scrollViewSetupItemList()
	{
		this.m_scrollViewItemList = new List<AppSceneStory.BackStageEpisodeInfo>();
		// The label text is looked up in stringListBack by the current filter value.
		this.m_storyCtrlSortBtnBack02.main.SetLabel(AppScene<AppSceneStory>.Instance.storyUtil.stringListBack[this.m_filterBtn6Value]);
		this.m_storyCtrlSortBtnBack02.disp.SetSprite(this.m_spriteNameFilter);
		this.m_storyCtrlSortBtnBack02.sub.SetSprite(this.m_spriteNameSort);
		List<AppSceneStory.BackStageEpisodeInfo> list = new List<AppSceneStory.BackStageEpisodeInfo>();
        // For a character, that character's episodes are copied. For a team, the episodes of every
        // character in charaList are appended in order. A missing key adds nothing, which can
        // leave the list empty.
        if (this.m_groupId < AppScene<AppSceneStory>.Instance.ensembleId)
        {
            List<AppSceneStory.BackStageEpisodeInfo> list2;
            if (AppScene<AppSceneStory>.Instance.mBackStageEpisodeInfo.TryGetValue(this.m_chrId, out list2))
            {
                IList<AppSceneStory.BackStageEpisodeInfo> list3 = AppScene<AppSceneStory>.Instance.mBackStageEpisodeInfo[this.m_chrId];
                int count = list3.Count;
                for (int i = 0; i < count; i++)
                {
                    list.Add(AppScene<AppSceneStory>.Instance.mBackStageEpisodeInfo[this.m_chrId][i]);
                }
            }
        }
        else
        {
            AppSceneStory.TeamInfo teamInfo;
            if (AppScene<AppSceneStory>.Instance.teamInfo.TryGetValue(this.m_chrId, out teamInfo))
            {
                int count2 = AppScene<AppSceneStory>.Instance.teamInfo[this.m_chrId].charaList.Count;
                for (int k = 0; k < count2; k++)
                {
                    int num = AppScene<AppSceneStory>.Instance.teamInfo[this.m_chrId].charaList[k];
                    List<AppSceneStory.BackStageEpisodeInfo> list4;
                    if (AppScene<AppSceneStory>.Instance.mBackStageEpisodeInfo.TryGetValue(num, out list4))
                    {
                        IList<AppSceneStory.BackStageEpisodeInfo> list5 = AppScene<AppSceneStory>.Instance.mBackStageEpisodeInfo[num];
                        int count3 = list5.Count;
                        for (int l = 0; l < count3; l++)
                        {
                            list.Add(AppScene<AppSceneStory>.Instance.mBackStageEpisodeInfo[num][l]);
                        }
                    }
                }
            }
        }
		// The sort runs on a fresh copy of the references, so the order of the scene's own lists
		// is not changed.
		list.Sort(new Comparison<AppSceneStory.BackStageEpisodeInfo>(this.compareSort));
		int count4 = list.Count;
		this.m_pageNum = 0;
		int num2 = 0;
        for (int i = 0; i < count4; i++)
        {
            int backstageId = list[i].backstageId;
            int cardId = list[i].cardId;
            int charaId = list[i].charaId;
            int backstageEpisodeId = list[i].backstageEpisodeId;
            bool hideFlag = false;
            // The unread filter hides an episode that has been read or is not yet open.
            if (this.m_filterFlag)
            {
                if (list[i].readFlag || !list[i].openFlag)
                {
                    hideFlag = true;
                }
            }
            MCardObject cardObject = SysMaster.GetCardObject(cardId);
            // A filter value of 1, or any value outside 2 to 5, keeps every rarity. Otherwise a
            // card is kept only when its rarity equals the value minus one, so a value of 4 keeps
            // rarity 3.
            switch (this.m_filterBtn6Value)
            {
            case 1:
            default:
                break;
            case 2:
                if (cardObject.rarity != 1)
                {
                    hideFlag = true;
                }
                break;
            case 3:
                if (cardObject.rarity != 2)
                {
                    hideFlag = true;
                }
                break;
            case 4:
                if (cardObject.rarity != 3)
                {
                    hideFlag = true;
                }
                break;
            case 5:
                if (cardObject.rarity != 4)
                {
                    hideFlag = true;
                }
                break;
            }

            // The flag is written onto the shared info object, so other code holding the same
            // entry sees the latest filter result.
            list[i].hideFlag = hideFlag;
            if (!hideFlag)
            {
                this.m_scrollViewItemList.Add(list[i]);
                // num2 counts only visible items. If the remembered story episode (page type 7) is
                // the third visible entry, m_pageNum becomes 2.
                if (AppScene<AppSceneStory>.Instance.GlobalStoryPageType == 7 &&
                    AppScene<AppSceneStory>.Instance.GlobalStoryId == backstageId &&
                    AppScene<AppSceneStory>.Instance.GlobalStoryEpisodeId == backstageEpisodeId)
			    {
				    this.m_pageNum = num2;
			    }
                num2++;
            }
        }
		// The blank message appears when filtering leaves no items.
		this.SetActiveBlankText(this.m_scrollViewItemList.Count <= 0);
	}

	private void makeItem(int index, GameObject prefab)
	{
		// A row for backstage 12, episode 3 is named "Back12_3".
		prefab.name = "Back" + this.m_scrollViewItemList[index].backstageId + "_" + this.m_scrollViewItemList[index].backstageEpisodeId;
		prefab.GetComponent<StoryBack02ItemMain>().setBackItem02(this.m_scrollViewItemList[index], this.m_inDialogSimple);
	}

	/// <summary>
	/// Orders entries by opDate, then backstageId, then backstageEpisodeId. With m_order false, x
	/// and y are swapped before comparing, which gives ascending order, so an earlier date comes
	/// first. With m_order true, the order is descending. Returning 0 means all three keys are
	/// equal.
	/// </summary>
	private int compareSort(AppSceneStory.BackStageEpisodeInfo x, AppSceneStory.BackStageEpisodeInfo y)
	{
		int num;
		int num2;
		int num3;
		int num4;
		DateTime dateTime;
		if (this.m_order)
		{
            num = x.backstageId;
            num2 = x.backstageEpisodeId;
            num3 = y.backstageId;
            num4 = y.backstageEpisodeId;
            dateTime = y.opDate;
            if (x.opDate < dateTime)
			{
				return 1;
			}
            if (x.opDate > dateTime)
			{
				return -1;
			}
			if (num < num3)
			{
				return 1;
			}
			if (num > num3)
			{
				return -1;
			}
			if (num2 < num4)
			{
				return 1;
			}
			if (num2 > num4)
			{
				return -1;
			}
		}
		else
		{
			num = y.backstageId;
			num2 = y.backstageEpisodeId;
			num3 = x.backstageId;
			num4 = x.backstageEpisodeId;
            dateTime = x.opDate;
            if (y.opDate < dateTime)
			{
				return 1;
			}
            if (y.opDate > dateTime)
			{
				return -1;
			}
			if (num < num3)
			{
				return 1;
			}
			if (num > num3)
			{
				return -1;
			}
			if (num2 < num4)
			{
				return 1;
			}
			if (num2 > num4)
			{
				return -1;
			}
		}
		return 0;
	}
}
