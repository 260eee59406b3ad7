/*
 * Drives the cross-backstage list, which draws on a single shared list in the scene. OnAwake sets
 * the default state, wires the three sort buttons, and builds the list right away. Each rebuild
 * sorts the scene's list in place by id, hides entries that are unopened, unread-filtered or
 * outside the chosen year, and then positions the scroll view on the remembered story. makeItem
 * fills the recycled rows from the filtered list.
 */
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects.Master.MCard;
using System;
using System.Collections.Generic;
using UnityEngine;

public class StoryCtrlCross : StoryPanel02Base
{
    private List<AppSceneStory.CrossBackStageInfo> m_scrollViewItemList;

	private int m_pageNum;

	private int m_filterBtn6Value;

	private bool m_order;

	private bool m_filterFlag;

	private StoryCtrlSortBtnCross m_storyCtrlSortBtnCross;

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

	public void OnAwake(StoryCtrlSortBtnCross storyCtrlSortBtnCross, StorySelectMain.inDialogSimpleDelegate inDialogSimple)
	{
		this.m_filterBtn6Value = 1;
		this.m_order = false;
		this.m_filterFlag = false;
		this.m_storyCtrlSortBtnCross = storyCtrlSortBtnCross;
		this.m_inDialogSimple = inDialogSimple;
		this.m_storyCtrlSortBtnCross.disp.SetDelegate(delegate
		{
			this.m_filterFlag = (!this.m_filterFlag);
			this.scrollViewSetupItem();
		});
		this.m_storyCtrlSortBtnCross.sub.SetDelegate(delegate
		{
			this.m_order = (!this.m_order);
			this.scrollViewSetupItem();
		});
		this.m_storyCtrlSortBtnCross.main.SetDelegate(delegate
		{
			AppScene<AppSceneStory>.Instance.storyUtil.InDialogSortCross(this.m_filterBtn6Value, delegate(int value)
			{
				this.m_filterBtn6Value = value;
				this.scrollViewSetupItem();
			});
		});
		// makeItem is passed to OnStart as the row callback, and the first build happens
		// immediately after.
		base.ScrollViewCamera.OnStart("Prefab/UI/Story/Story_Cross_Item.prefab", 0, "Story", new Action<int, GameObject>(this.makeItem), null);
		this.scrollViewSetupItem();
	}

	/// <summary>
	/// Resets only the sort order and the unread filter; the year filter choice is kept.
	/// </summary>
	public void SetList()
	{
		this.m_order = false;
		this.m_filterFlag = false;
		this.scrollViewSetupItem();
	}

	private void scrollViewSetupItem()
	{
		this.scrollViewSetupItemList();
		base.ScrollViewCamera.OnSetPos(this.m_pageNum);
		base.ScrollViewCamera.OnFilter(this.m_scrollViewItemList.Count, true);
	}

	private void scrollViewSetupItemList()
	{
		this.m_scrollViewItemList = new List<AppSceneStory.CrossBackStageInfo>();
		this.m_storyCtrlSortBtnCross.main.SetLabel(AppScene<AppSceneStory>.Instance.storyUtil.stringListCross[this.m_filterBtn6Value]);
		this.m_storyCtrlSortBtnCross.disp.SetSprite(this.m_spriteNameFilter);
		this.m_storyCtrlSortBtnCross.sub.SetSprite(this.m_spriteNameSort);
		// The sort is done in place on the scene's shared list, so other readers of
		// mCrossBackStageInfo see the new order.
		AppScene<AppSceneStory>.Instance.mCrossBackStageInfo.Sort(new Comparison<AppSceneStory.CrossBackStageInfo>(this.compareSort));
		int count = AppScene<AppSceneStory>.Instance.mCrossBackStageInfo.Count;
		this.m_pageNum = 0;
		int num = 0;
        for (int i = 0; i < count; i++)
        {
            bool hideFlag = false;
            int crossBackstageId = AppScene<AppSceneStory>.Instance.mCrossBackStageInfo[i].crossBackstageId;
            if (this.m_filterFlag)
            {
                if (AppScene<AppSceneStory>.Instance.mCrossBackStageInfo[i].readFlag || !AppScene<AppSceneStory>.Instance.mCrossBackStageInfo[i].openFlag)
                {
                    hideFlag = true;
                }
            }
            // Unopened entries are always hidden, whatever the unread filter is set to.
            if (!AppScene<AppSceneStory>.Instance.mCrossBackStageInfo[i].openFlag)
            {
                hideFlag = true;
            }
            // The first four characters of opDate are parsed as a year. int.Parse throws if they
            // are not digits, and Substring throws if opDate is shorter than four characters.
            int num2 = int.Parse(AppScene<AppSceneStory>.Instance.mCrossBackStageInfo[i].opDate.Substring(0, 4));
            // A value of 2 keeps entries from 2017, 3 keeps entries from 2018, and any other value
            // keeps every year.
            switch (this.m_filterBtn6Value)
            {
            case 1:
            default:
                break;
            case 2:
                if (num2 != 2017)
                {
                    hideFlag = true;
                }
                break;
            case 3:
                if (num2 != 2018)
                {
                    hideFlag = true;
                }
                break;
            }

            if (!hideFlag)
            {
                this.m_scrollViewItemList.Add(AppScene<AppSceneStory>.Instance.mCrossBackStageInfo[i]);
                // The position is restored only for page type 5, matching GlobalStoryEpisodeId
                // against crossBackstageId. num counts visible entries only.
                if (AppScene<AppSceneStory>.Instance.GlobalStoryPageType == 5 &&
                    AppScene<AppSceneStory>.Instance.GlobalStoryEpisodeId == crossBackstageId)
			    {
				    this.m_pageNum = num;
			    }
                num++;
            }
        }
		this.SetActiveBlankText(this.m_scrollViewItemList.Count <= 0);
	}

	private void makeItem(int index, GameObject prefab)
	{
		prefab.name = "Cross" + this.m_scrollViewItemList[index].crossBackstageId;
		prefab.GetComponent<StoryCrossItemMain>().setCrossItem02(this.m_scrollViewItemList[index], this.m_inDialogSimple);
	}

	/// <summary>
	/// Orders by crossBackstageId: ascending when m_order is false, descending when it is true.
	/// Equal ids return 0.
	/// </summary>
	private int compareSort(AppSceneStory.CrossBackStageInfo x, AppSceneStory.CrossBackStageInfo y)
	{
		if (this.m_order)
		{
			if (x.crossBackstageId < y.crossBackstageId)
			{
				return 1;
			}
			if (x.crossBackstageId > y.crossBackstageId)
			{
				return -1;
			}
		}
		else
		{
			if (x.crossBackstageId > y.crossBackstageId)
			{
				return 1;
			}
			if (x.crossBackstageId < y.crossBackstageId)
			{
				return -1;
			}
		}
		return 0;
	}
}
