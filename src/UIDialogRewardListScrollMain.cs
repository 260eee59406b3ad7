/*
 * Drives the event reward dialog, which has a point tab and a ranking tab, each backed by a
 * UIScrollViewCamera that fills rows by index through a callback. Init stores the event id and tag
 * and sets the point-tab label for event types 1 and 2. It then builds the two row-fill callbacks
 * and loads the loop reward definitions. For types 1 and 2 it starts both scroll views and the tab
 * click handlers; for type 3 it starts only the point view. Each read of
 * EventPointRewardObjectList rebuilds the point list from master data: generated loop rewards are
 * appended, then unreached rewards are put first and reached ones after them in reverse order.
 * AllReset switches the tab visuals and refilters the views with the current counts. The public
 * properties assert that Init has set the event id.
 */
using System;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master.MEvent;
using Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward;
using Comm.Core.Api.GenericObjects.Master.MEventPointReward;
using Comm.Core.Api.GenericObjects.Master.MEventRankingReward;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using Comm.Core.Api.GenericObjects.Others.RankingBorderInfo;
using UnityEngine;
using ItemEventInfoObject = Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject;

public class UIDialogRewardListScrollMain : MonoBehaviour
{
	public enum RewardTab
	{
		/// <summary>
		/// None matches no case in ResetTab or AllReset, so passing it changes nothing.
		/// </summary>
		None = -1,
		Point,
		Ranking,
		PointEtude
	}

	[Serializable]
	public class Tab
	{
		private const string OnSpriteName = "TabBtn_1";

		private const string OffSpriteName = "TabBtn_0";

		public GameObject tab;

		public GameObject panel;

		public BoxCollider collider;

		public UISprite sprite;

		public UIScrollViewCamera scrollViewCamera;

		public UILabel label;

		/// <summary>
		/// Setter only, and each assignment adds another click handler with +=. A null value adds a
		/// handler that does nothing.
		/// </summary>
		public Action ClickDel
		{
			set
			{
				AppClickSoundEventClick.Get(collider.gameObject).onClick += (GameObject go) =>
				{
					if (value != null)
					{
						value();
					}
				};
			}
		}

		public void OnTab(bool isOn)
		{
			panel.SetActive(isOn);
			sprite.spriteName = isOn ? OnSpriteName : OffSpriteName;
		}

		public void DisplayTab(bool ret)
		{
			tab.gameObject.SetActive(ret);
		}

		public void DisplayScrollView(bool ret)
		{
			panel.SetActive(ret);
		}

		/// <summary>
		/// A tab without a label reference skips the text update.
		/// </summary>
		public void SetLabel(string text)
		{
			if (label != null)
			{
				label.text = text;
			}
		}
	}

	[Serializable]
	public class TabGroup
	{
		/// <summary>
		/// Row prefab for the point list; RewardItemPath002 below is used for the ranking list.
		/// </summary>
		private const string RewardItemPath001 = "Prefab/UI/Event/DialogContL_Reward_Item01";

		private const string RewardItemPath002 = "Prefab/UI/Event/DialogContL_Reward_Item02";

		public Tab point;

		public Tab ranking;

		private string m_tagName;

		/// <summary>
		/// With no unit name id, the "point" wording is formatted into the reward title; otherwise
		/// the "get count" wording is used.
		/// </summary>
		public void SetPointTabLabel(int? name_id)
		{
			if (!name_id.HasValue)
			{
				point.SetLabel(string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Reward02), SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Point)));
			}
			else
			{
				point.SetLabel(string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Reward02), SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_GetNum)));
			}
		}

		/// <summary>
		/// Must be called before InitPointScrollView or InitRankingScrollView, which pass m_tagName
		/// to OnStart.
		/// </summary>
		public void SetTagName(string tagName)
		{
			m_tagName = tagName;
		}

		public void InitClickSoundEventTab()
		{
			point.ClickDel = () => resetPointTab();
			ranking.ClickDel = () => resetRankingTab();
		}

		public void ResetTab(RewardTab rewardTab)
		{
			switch (rewardTab)
			{
			case RewardTab.Point:
				resetPointTab();
				break;
			case RewardTab.Ranking:
				resetRankingTab();
				break;
			case RewardTab.PointEtude:
				resetEtudeTab();
				break;
			}
		}

		public void ResetPointScrollView(int rewardObjectNum)
		{
			point.scrollViewCamera.OnFilter(rewardObjectNum, true);
		}

		public void ResetRankingScrollView(int rankingObjctNum)
		{
			ranking.scrollViewCamera.OnFilter(rankingObjctNum, true);
		}

		public void InitPointScrollView(Action<int, GameObject> setPointItem)
		{
			point.panel.SetActive(true);
			point.scrollViewCamera.OnStart(RewardItemPath001, 0, m_tagName, setPointItem, null);
		}

		public void InitRankingScrollView(Action<int, GameObject> setRankingItem)
		{
			ranking.panel.SetActive(true);
			ranking.scrollViewCamera.OnStart(RewardItemPath002, 0, m_tagName, setRankingItem, null);
		}

		private void resetPointTab()
		{
			point.OnTab(true);
			ranking.OnTab(false);
		}

		private void resetRankingTab()
		{
			point.OnTab(false);
			ranking.OnTab(true);
		}

		/// <summary>
		/// Etude mode hides both tab buttons and shows only the point list.
		/// </summary>
		private void resetEtudeTab()
		{
			point.DisplayTab(false);
			point.DisplayScrollView(true);
			ranking.DisplayTab(false);
			ranking.DisplayScrollView(false);
		}
	}

	/// <summary>
	/// Generates repeating point rewards past the last master point reward, cycling through the
	/// event's loop reward items.
	/// </summary>
	private class LoopRewardItem
	{
		private const int ItemEventInfoObjectNum = 1;

		public int maxItemPoint;

		public int lastRewardItemID;

		public int loopItemCount;

		public int loopItemMax;

		public int itemAdditionPoint;

		public int? pointSpacing;

		private List<Sys.RewardItem> m_rewardItemList = new List<Sys.RewardItem>();

		public LoopRewardItem()
		{
		}

		public void SetLoopRewardItem(int event_id)
		{
			MEventObject eventObject = SysMaster.GetEventObjectPassEventId(event_id);
			// A missing event gives spacing 0, which makes itemAdditionPoint 0, so
			// AddLoopRewardItem returns the master list unchanged.
			pointSpacing = eventObject != null ? eventObject.loop_interval_point : (int?)0;
			List<MEventPointLoopRewardObject> loopRewardList = SysMaster.GetEventPointLoopRewardObjectList(event_id);
			loopItemMax = loopRewardList != null ? loopRewardList.Count : 0;
			// Points spanned by one full cycle. For example, spacing 1000 with 3 loop rewards
			// gives 3000.
			itemAdditionPoint = pointSpacing.HasValue ? pointSpacing.Value * loopItemMax : 0;
			for (int i = 0; i < loopItemMax; i++)
			{
				MEventPointLoopRewardObject loopReward = loopRewardList[i];
				if (loopReward != null && loopReward.reward != null && loopReward.reward.item_event_info != null && loopReward.reward.item_event_info.Length > 0)
				{
					// Only the first item of each loop reward is kept; entries without items
					// trigger the assert and are skipped.
					ItemEventInfoObject info = loopReward.reward.item_event_info[0];
					m_rewardItemList.Add(new Sys.RewardItem(info.type, info.num, info.option_id));
				}
				else
				{
					App.Assert("ループ報酬をAPIから取得できません");
				}
			}
		}

		public List<MEventPointRewardObject> AddLoopRewardItem(List<MEventPointRewardObject> list, int event_id, long eventPoint)
		{
			// Works on a copy, so the master list passed in is not modified.
			List<MEventPointRewardObject> result = new List<MEventPointRewardObject>();
			for (int i = 0; i < list.Count; i++)
			{
				result.Add(list[i]);
			}
			if (itemAdditionPoint <= 0)
			{
				return result;
			}
			int lastIndex = list.Count - 1;
			App.Assert(lastIndex >= 0, "[addLoopRewardItem]のindexがマイナスです");
			// The last master entry gives the base point and id from which the loop entries
			// continue.
			maxItemPoint = list[lastIndex].min_event_point;
			lastRewardItemID = list[lastIndex].event_point_reward_id;
			// Points are capped at 999999999 before the int cast.
			long cappedPoint = eventPoint <= 999999999L ? eventPoint : 999999999L;
			int overPoint = (int)cappedPoint - maxItemPoint;
			if (overPoint >= 0)
			{
				if (overPoint > 0)
				{
					App.Assert(itemAdditionPoint + 1 != 0, "AddLoopRewardItem関数の中で割り算できません");
					// With maxItemPoint 10000, a 3000-point cycle of 3 items and 17500 points,
					// overPoint is 7500, so (7500 / 3000 + 1) * 3 gives 9 entries at 11000 to
					// 19000, reaching one cycle past the user.
					loopItemCount = (overPoint / itemAdditionPoint + 1) * loopItemMax;
				}
				else
				{
					// At exactly the last master point, one full cycle is generated.
					loopItemCount = loopItemMax;
				}
			}
			for (int i = 0; i < loopItemCount; i++)
			{
				MEventPointRewardObject loopReward = new MEventPointRewardObject();
				int loopNumber = i + 1;
				loopReward.event_id = event_id;
				loopReward.event_point_reward_id = lastRewardItemID + loopNumber;
				// The n-th generated entry sits n spacings above the last master reward, and its
				// id continues from the last master id.
				loopReward.min_event_point = pointSpacing.Value * loopNumber + maxItemPoint;
				loopReward.reward = new ItemEventInfoRootObject();
				loopReward.reward.item_event_info = new ItemEventInfoObject[ItemEventInfoObjectNum];
				loopReward.reward.item_event_info[0] = new ItemEventInfoObject();
				Sys.RewardItem rewardItem = m_rewardItemList[i % loopItemMax];
				ItemEventInfoObject info = loopReward.reward.item_event_info[0];
				info.type = rewardItem.type;
				info.option_id = rewardItem.option_id;
				info.num = rewardItem.num;
				// Generation stops at the first entry whose point reaches the cap, and that entry
				// is not added.
				if (loopReward.min_event_point >= 999999999)
				{
					break;
				}
				result.Add(loopReward);
			}
			return result;
		}
	}

	/// <summary>
	/// An event id of 0 means Init has not run yet, which the property asserts check.
	/// </summary>
	private const int DefaultEventID = 0;

	[SerializeField]
	private TabGroup m_tabGroup = new TabGroup();

	private int m_eventID;

	/// <summary>
	/// Border info handed to every ranking row; it is set from outside and read only here.
	/// </summary>
	public RankingBorderInfoObject[] Body { private get; set; }

	public List<MEventPointRewardObject> EventPointRewardObjectList
	{
		get
		{
			App.Assert(m_eventID != DefaultEventID, "m_eventIDが未設定です");
			// Each get rebuilds, extends and reorders the whole list and reads the user's points
			// again.
			return sortListClear(m_loopRewardItemList.AddLoopRewardItem(SysMaster.GetEventPointRewardObjectList(m_eventID), m_eventID, EventPoint));
		}
	}

	public List<MEventRankingRewardObject> EventRankingRewardObjectList
	{
		get
		{
			App.Assert(m_eventID != DefaultEventID, "m_eventIDが未設定です");
			return SysMaster.GetEventRankingRewardObjectList(m_eventID);
		}
	}

	public long EventPoint
	{
		get
		{
			App.Assert(m_eventID != DefaultEventID, "m_eventIDが未設定です");
			// Read fresh from SysUser on every access, so rows and ordering use the current
			// points.
			return SysUser.GetEventPoint(m_eventID);
		}
	}

	/// <summary>
	/// Filled by SetLoopRewardItem during Init and used each time the point list is built.
	/// </summary>
	private LoopRewardItem m_loopRewardItemList = new LoopRewardItem();

	public void Init(int eventID, string tagName)
	{
		m_eventID = eventID;
		m_tabGroup.SetTagName(tagName);
		MEventObject eventObject = SysMaster.GetEventObjectPassEventId(eventID);
		int? nameID = eventObject.unit_name_id;
		int eventType = eventObject.event_type;
		// Only event types 1 and 2 relabel the point tab; type 3 keeps the existing label.
		switch (eventType)
		{
		case 1:
		case 2:
			m_tabGroup.SetPointTabLabel(nameID);
			break;
		}
		Action<int, GameObject> setPointItem = (int index, GameObject prefab) =>
		{
			App.Assert(0 <= index && index < EventPointRewardObjectList.Count, "setPointItemのインデックスが正しくありません");
			UIDialogRewardListItem01 item = prefab.GetComponent<UIDialogRewardListItem01>();
			MEventPointRewardObject pointReward = EventPointRewardObjectList[index];
			item.Init(pointReward, EventPoint, nameID, tagName);
		};
		Action<int, GameObject> setRankingItem = (int index, GameObject prefab) =>
		{
			App.Assert(0 <= index && index < EventRankingRewardObjectList.Count, "setRankingItemのインデックスが正しくありません");
			UIDialogRewardListItem02 item = prefab.GetComponent<UIDialogRewardListItem02>();
			MEventRankingRewardObject rankingReward = EventRankingRewardObjectList[index];
			// A row's lower rank bound is one above the previous bracket's maximum, starting at 1.
			// For example, with maxima 10 and 50, row 1 shows 11 to 50.
			int prevRanking = 1;
			if (index > 0)
			{
				prevRanking = EventRankingRewardObjectList[index - 1].max_event_ranking + 1;
			}
			item.Init(rankingReward, prevRanking, Body, nameID, tagName);
		};
		// Loads the loop definitions that AddLoopRewardItem uses whenever the point list is built.
		m_loopRewardItemList.SetLoopRewardItem(eventID);
		switch (eventType)
		{
		case 1:
		case 2:
			m_tabGroup.InitPointScrollView(setPointItem);
			m_tabGroup.InitRankingScrollView(setRankingItem);
			m_tabGroup.InitClickSoundEventTab();
			break;
		// Type 3 uses only the point list and registers no tab click handlers.
		case 3:
			m_tabGroup.InitPointScrollView(setPointItem);
			break;
		}
	}

	public void AllReset(RewardTab rewardTab)
	{
		m_tabGroup.ResetTab(rewardTab);
		switch (rewardTab)
		{
		// Point and Ranking both refilter both views, since both exist for those event types.
		case RewardTab.Point:
		case RewardTab.Ranking:
			m_tabGroup.ResetPointScrollView(EventPointRewardObjectList.Count);
			m_tabGroup.ResetRankingScrollView(EventRankingRewardObjectList.Count);
			break;
		case RewardTab.PointEtude:
			m_tabGroup.ResetPointScrollView(EventPointRewardObjectList.Count);
			break;
		}
	}

	/// <summary>
	/// Unreached rewards keep their order at the front, and reached ones follow in reverse. For
	/// example, thresholds 100, 200 and 300 with 250 points give 300, 200, 100.
	/// </summary>
	private List<MEventPointRewardObject> sortListClear(List<MEventPointRewardObject> list)
	{
		List<MEventPointRewardObject> clearedList = new List<MEventPointRewardObject>();
		List<MEventPointRewardObject> sortedList = new List<MEventPointRewardObject>();
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i].min_event_point <= EventPoint)
			{
				clearedList.Add(list[i]);
			}
			else
			{
				sortedList.Add(list[i]);
			}
		}
		int clearedCount = clearedList.Count;
		for (int i = 0; i < clearedCount; i++)
		{
			int index = clearedCount - 1 - i;
			App.Assert(index >= 0, "[sortListClear]'のindexがマイナスです");
			sortedList.Add(clearedList[index]);
		}
		return sortedList;
	}
}
