using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Mini story list of one character, or of every member of an ensemble team.
/// </summary>
public class StoryCtrlMini02 : StoryPanel02Base
{
	/// <summary>
	/// Only the entries left visible after filtering, in sorted order; makeItem indexes into this
	/// list.
	/// </summary>
	private List<AppSceneStory.LessonEpisodeInfo> m_scrollViewItemList;

	private int m_pageNum;

	/// <summary>
	/// Filter choice from stringListMini: 1 shows all, 2 and 3 one year each, as the cross panel
	/// does.
	/// </summary>
	private int m_filterBtn6Value;

	private bool m_order;

	private StoryCtrlSortBtnMini02 m_storyCtrlSortBtnMini02;

	private int m_groupId;

	private int m_chrId;

	private StorySelectMain.inDialogSimpleDelegate m_inDialogSimple;

	private string m_spriteNameSort
	{
		get
		{
			return this.GetSortSpriteName(this.m_order);
		}
	}

	public void OnAwake(StoryCtrlSortBtnMini02 storyCtrlSortBtnMini02, StorySelectMain.inDialogSimpleDelegate inDialogSimple)
	{
		this.m_storyCtrlSortBtnMini02 = storyCtrlSortBtnMini02;
		this.m_inDialogSimple = inDialogSimple;
		this.m_storyCtrlSortBtnMini02.sub.SetDelegate(delegate
		{
			this.m_order = (!this.m_order);
			this.scrollViewSetupItem();
		});
		this.m_storyCtrlSortBtnMini02.main.SetDelegate(delegate
		{
			AppScene<AppSceneStory>.Instance.storyUtil.InDialogSortMini(this.m_filterBtn6Value, delegate(int value)
			{
				this.m_filterBtn6Value = value;
				this.scrollViewSetupItem();
			});
		});
		base.ScrollViewCamera.OnStart(AppSceneStory.Path_Story_Mini02_Item, 0, "Story", null, null);
		base.ScrollViewCamera.InsideCallBackRecycle = new Action<int, GameObject>(this.makeItem);
	}

	/// <summary>
	/// Every new group or character resets the filter to show all in the default order.
	/// </summary>
	public void SetList(int groupId_, int chrId_)
	{
		this.m_filterBtn6Value = 1;
		this.m_order = false;
		this.m_groupId = groupId_;
		this.m_chrId = chrId_;
		if (groupId_ < AppScene<AppSceneStory>.Instance.ensembleId)
		{
			this.SetTexture(AppScene<AppSceneStory>.Instance.storyUtil.storyMiniTexture(chrId_));
		}
		else
		{
			this.SetTexture(AppScene<AppSceneStory>.Instance.storyUtil.storyEnsembleTexture(chrId_));
		}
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
		this.m_scrollViewItemList = new List<AppSceneStory.LessonEpisodeInfo>();
		this.m_storyCtrlSortBtnMini02.main.SetLabel(AppScene<AppSceneStory>.Instance.storyUtil.stringListMini[this.m_filterBtn6Value]);
		this.m_storyCtrlSortBtnMini02.sub.SetSprite(this.m_spriteNameSort);
		// Ids below ensembleId are single characters; the others are teams, whose list is made of
		// each member's stories.
		List<int> charaIdList = new List<int>();
		if (this.m_groupId < AppScene<AppSceneStory>.Instance.ensembleId)
		{
			charaIdList.Add(this.m_chrId);
		}
		else
		{
			AppSceneStory.TeamInfo teamInfo;
			if (AppScene<AppSceneStory>.Instance.teamInfo.TryGetValue(this.m_chrId, out teamInfo))
			{
				charaIdList.AddRange(teamInfo.charaList);
			}
		}
		// A copy is sorted, leaving the shared episode lists in their own order.
		List<AppSceneStory.LessonEpisodeInfo> list = new List<AppSceneStory.LessonEpisodeInfo>();
		for (int i = 0; i < charaIdList.Count; i++)
		{
			List<AppSceneStory.LessonEpisodeInfo> list2;
			if (AppScene<AppSceneStory>.Instance.mLessonEpisodeInfo.TryGetValue(charaIdList[i], out list2))
			{
				list.AddRange(list2);
			}
		}
		list.Sort(new Comparison<AppSceneStory.LessonEpisodeInfo>(this.compareSort));
		this.m_pageNum = 0;
		int num = 0;
		for (int j = 0; j < list.Count; j++)
		{
			bool hideFlag = false;
			// opDate starts with a four-digit year: filter value 2 keeps 2017, 3 keeps 2018.
			int year = int.Parse(list[j].opDate.Substring(0, 4));
			switch (this.m_filterBtn6Value)
			{
			case 1:
			default:
				break;
			case 2:
				if (year != 2017)
				{
					hideFlag = true;
				}
				break;
			case 3:
				if (year != 2018)
				{
					hideFlag = true;
				}
				break;
			}
			list[j].hideFlag = hideFlag;
			if (!hideFlag)
			{
				this.m_scrollViewItemList.Add(list[j]);
				// Page type 9 is Mini02; the last story read is found by program, lesson and
				// episode, and the list scrolls back to it.
				if (AppScene<AppSceneStory>.Instance.GlobalStoryPageType == 9 &&
					AppScene<AppSceneStory>.Instance.GlobalStoryProgramId == list[j].programId &&
					AppScene<AppSceneStory>.Instance.GlobalStoryId == list[j].lessonId &&
					AppScene<AppSceneStory>.Instance.GlobalStoryEpisodeId == list[j].lessonEpisodeId)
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
		prefab.name = "Mini" + this.m_scrollViewItemList[index].programId + "_" + this.m_scrollViewItemList[index].lessonId + "_" + this.m_scrollViewItemList[index].lessonEpisodeId;
		prefab.GetComponent<StoryMini02ItemMain>().SetMiniItem02(this.m_scrollViewItemList[index], this.m_inDialogSimple);
	}

	/// <summary>
	/// m_order false sorts by ascending program, lesson and episode id; true by descending.
	/// </summary>
	private int compareSort(AppSceneStory.LessonEpisodeInfo x, AppSceneStory.LessonEpisodeInfo y)
	{
		int result = x.programId.CompareTo(y.programId);
		if (result == 0)
		{
			result = x.lessonId.CompareTo(y.lessonId);
		}
		if (result == 0)
		{
			result = x.lessonEpisodeId.CompareTo(y.lessonEpisodeId);
		}
		return this.m_order ? -result : result;
	}
}
