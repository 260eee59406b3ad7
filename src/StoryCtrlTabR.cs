using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Section tabs on the right of the story screen. A click starts the screen's tab coroutine with
/// the section's first page; the tab of the page shown is drawn selected.
/// </summary>
public class StoryCtrlTabR : MonoBehaviour
{
	[Serializable]
	public class Tab
	{
		[SerializeField]
		public BoxCollider m_collider;

		[SerializeField]
		public UISprite m_sprite;

		[SerializeField]
		public string m_spriteNameOn;

		[SerializeField]
		public string m_spriteNameOff;

		public void SetSelect(bool select)
		{
			this.m_sprite.spriteName = select ? this.m_spriteNameOn : this.m_spriteNameOff;
		}
	}

	[SerializeField]
	private Animator m_animator;

	[SerializeField]
	private Tab m_tabMain;

	[SerializeField]
	private Tab m_tabBack;

	[SerializeField]
	private Tab m_tabEvent;

	[SerializeField]
	private Tab m_tabMini;

	[SerializeField]
	private Tab m_tabCross;

	/// <summary>
	/// Shown on the event tab while an open event episode is unread.
	/// </summary>
	[SerializeField]
	private GameObject m_badgeEvent;

	private StorySelectMain.tabClickDelegate m_tabClick;

	public void OnAwake(StorySelectMain.tabClickDelegate tabClick)
	{
		this.m_tabClick = tabClick;
		this.setDelegate(this.m_tabMain, AppSceneStory.StoryPageType.Main01);
		this.setDelegate(this.m_tabBack, AppSceneStory.StoryPageType.Back01);
		this.setDelegate(this.m_tabEvent, AppSceneStory.StoryPageType.Event01);
		this.setDelegate(this.m_tabMini, AppSceneStory.StoryPageType.Mini01);
		this.setDelegate(this.m_tabCross, AppSceneStory.StoryPageType.Cross);
		this.BadgeEvent();
	}

	private void setDelegate(Tab tab, AppSceneStory.StoryPageType storyPageType)
	{
		AppClickSoundEventTab.Get(tab.m_collider.gameObject).onClick += delegate(GameObject go)
		{
			StartCoroutine(this.m_tabClick(storyPageType));
		};
	}

	/// <summary>
	/// The first and second page of a section select the same tab; none selects no tab.
	/// </summary>
	public void SetSprite(AppSceneStory.StoryPageType storyPageType)
	{
		this.m_tabMain.SetSelect(storyPageType == AppSceneStory.StoryPageType.Main01 || storyPageType == AppSceneStory.StoryPageType.Main02);
		this.m_tabBack.SetSelect(storyPageType == AppSceneStory.StoryPageType.Back01 || storyPageType == AppSceneStory.StoryPageType.Back02);
		this.m_tabEvent.SetSelect(storyPageType == AppSceneStory.StoryPageType.Event01 || storyPageType == AppSceneStory.StoryPageType.Event02);
		this.m_tabMini.SetSelect(storyPageType == AppSceneStory.StoryPageType.Mini01 || storyPageType == AppSceneStory.StoryPageType.Mini02);
		this.m_tabCross.SetSelect(storyPageType == AppSceneStory.StoryPageType.Cross);
	}

	public void BadgeEvent()
	{
		bool badge = false;
		foreach (List<AppSceneStory.EventStoryEpisodeInfo> list in AppScene<AppSceneStory>.Instance.mEventStoryEpisodeInfo.Values)
		{
			foreach (AppSceneStory.EventStoryEpisodeInfo info in list)
			{
				if (info.openFlag && !info.readFlag)
				{
					badge = true;
				}
			}
		}
		this.m_badgeEvent.SetActive(badge);
	}

	public void In(string animeName, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		this.gameObject.SetActive(true);
		AnimatorHelper.Get(this.m_animator).Stop();
		AnimatorHelper.Get(this.m_animator).Play(animeName, finishDel, updateDel);
	}

	public void Out(string animeName)
	{
		AnimatorHelper.Get(this.m_animator).Stop();
		AnimatorHelper.Get(this.m_animator).Play(animeName, null, null);
	}
}
