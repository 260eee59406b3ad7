/*
 * Fills one row of the ranking-reward list. Init stores the reward master entry, the lower rank
 * bound, the border array, the unit name id and the resource tag. It then builds a private
 * MasterData snapshot with copied reward items and runs the setters in a fixed order. The setters
 * write the rank-range label, a plate sprite and label colour picked by reward id, up to six
 * reward slots, and the border point found by matching event and reward ids. Slots beyond the
 * reward count are hidden last. getMasterData must run before setParamater, because every setter
 * reads m_masterData.
 */
using System;
using Comm.Core.Api.GenericObjects.Master.MEventRankingReward;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using Comm.Core.Api.GenericObjects.Others.RankingBorderInfo;
using PrideRia;
using UnityEngine;
using ItemEventInfoObject = Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject;

public class UIDialogRewardListItem02 : MonoBehaviour
{
	/// <summary>
	/// Slot count in the row prefab; Ranking.item02 is also created with six entries.
	/// </summary>
	public const int MaxItem = 6;
	private UIDialogRewardListItem02.MasterData m_masterData;
	private string m_tagName;
	private MEventRankingRewardObject m_eventObject;
	private int m_max_event_ranking_prev;
	/// <summary>
	/// Border info for all ranking brackets; when null, the border label shows a dash and a log
	/// line is written.
	/// </summary>
	private RankingBorderInfoObject[] m_body;
	/// <summary>
	/// Passed to SysString.GetEventUnitName to build the unit suffix after the border point.
	/// </summary>
	private int? m_nameID;
	[SerializeField]
	private UIDialogRewardListItem02.Ranking m_ranking;

	public void Init(MEventRankingRewardObject eventObject, int max_event_ranking_prev, RankingBorderInfoObject[] rankingBorderInfoObject, int? nameID, string tagName)
	{
		m_eventObject = eventObject;
		m_body = rankingBorderInfoObject;
		m_max_event_ranking_prev = max_event_ranking_prev;
		m_nameID = nameID;
		m_tagName = tagName;
		getMasterData();
		setParamater();
	}

	private void getMasterData()
	{
		m_masterData = new UIDialogRewardListItem02.MasterData(m_eventObject.event_id, m_eventObject.event_ranking_reward_id, m_eventObject.max_event_ranking, getRewardItem());
	}

	/// <summary>
	/// Builds new ItemEventInfoObject instances and copies type, num, option_id and min_event_point
	/// into them, so the snapshot never holds the master entry's own item objects.
	/// </summary>
	private ItemEventInfoObject[] getRewardItem()
	{
		ItemEventInfoObject[] source = m_eventObject.reward.item_event_info;
		int count = source.Length;
		ItemEventInfoObject[] rewards = new ItemEventInfoObject[count];
		for (int i = 0; i < count; i++)
		{
			rewards[i] = new ItemEventInfoObject();
			rewards[i].type = source[i].type;
			rewards[i].num = source[i].num;
			rewards[i].option_id = source[i].option_id;
			rewards[i].min_event_point = source[i].min_event_point;
		}
		return rewards;
	}

	private void setParamater()
	{
		setRankingLabel();
		setRakingBaseSprite();
		setLabelColorContainer();
		setRewardItem();
		setBorderPoint();
		setDisplayItem(m_masterData.reward.Length);
	}

	private void setDisplayItem(int num)
	{
		// A count outside 0..MaxItem returns early and leaves every panel's active state as it
		// was.
		if (num < 0 || MaxItem < num)
		{
			return;
		}
		// For example, 4 rewards give hideNum 2, so panels 0 to 3 are shown (6 - 2 > i) and panels
		// 4 and 5 are hidden.
		setItemHide(MaxItem - num);
	}

	private void setItemHide(int hideNum)
	{
		for (int i = 0; i < MaxItem; i++)
		{
			m_ranking.item02[i].panel.SetActive(MaxItem - hideNum > i);
		}
	}

	private void setBorderPoint()
	{
		if (m_body != null)
		{
			long? borderPoint = getBorderPoint();
			// No bracket in m_body matched this reward, so the label shows a dash plus the unit
			// name.
			if (!borderPoint.HasValue)
			{
				m_ranking.borderPointLabel.text = "- " + SysString.GetEventUnitName(m_nameID);
			}
			else
			{
				// The "#,0" format groups digits, so 1234567 is shown with a thousands separator,
				// followed by the unit name.
				m_ranking.borderPointLabel.text = borderPoint.Value.ToString("#,0") + SysString.GetEventUnitName(m_nameID);
			}
		}
		else
		{
			m_ranking.borderPointLabel.text = "- " + SysString.GetEventUnitName(m_nameID);
			App.Log("イベントの参加人数が割れています");
		}
	}

	private long? getBorderPoint()
	{
		RankingBorderInfoObject borderInfo = getRankingBorderInfoObject();
		return borderInfo != null ? borderInfo.event_point : (long?)null;
	}

	private RankingBorderInfoObject getRankingBorderInfoObject()
	{
		// Linear search; the first entry matching both event id and reward id wins.
		for (int i = 0; i < m_body.Length; i++)
		{
			RankingBorderInfoObject borderInfo = m_body[i];
			if (borderInfo.event_id == m_eventObject.event_id && borderInfo.event_ranking_reward_id == m_eventObject.event_ranking_reward_id)
			{
				return borderInfo;
			}
		}
		return null;
	}

	private void setRankingLabel()
	{
		// The range argument joins the lower bound and this bracket's maximum, for example 11 and
		// 50 give "11～50", which is then formatted into the label's fixed string.
		m_ranking.rankingLabel.text = Sys.GetFixedString(m_ranking.rankingLabel, new object[] { m_max_event_ranking_prev + "～" + m_masterData.max_event_ranking });
	}

	private void setRakingBaseSprite()
	{
		int rewardID = m_masterData.event_ranking_reward_id;
		// Reward ids up to 3 use their own number and larger ids fall back to 0. For example, id 2
		// gives "PlateTitle4_02" and id 7 gives "PlateTitle4_00".
		string spriteName = "PlateTitle4_0" + (rewardID <= 3 ? rewardID : 0);
		m_ranking.rankingBaseSptite.spriteName = spriteName;
	}

	private void setLabelColorContainer()
	{
		int rewardID = m_masterData.event_ranking_reward_id;
		// Uses the same id-to-index mapping as the plate sprite, so the label colour follows the
		// plate.
		int colorIndex = rewardID <= 3 ? rewardID : 0;
		m_ranking.labelColorContainer.ApplyColorIndex = colorIndex;
	}

	private void setRewardItem()
	{
		// Writes slot i for each reward: a two-line item name, the count with its unit, and an
		// icon loaded under this row's resource tag.
		for (int i = 0; i < m_masterData.reward.Length; i++)
		{
			int type = m_masterData.reward[i].type;
			int num = m_masterData.reward[i].num;
			int? optionID = m_masterData.reward[i].option_id;
			m_ranking.item02[i].itemLabel.text = SysString.GetRewardItem(type, optionID, SysString.ChardNameType.CardName_CharaName_twoLine);
			m_ranking.item02[i].numLabel.text = SysString.GetRewardNum(type, num, optionID) + SysString.GetRewardUnit(type, optionID);
			string iconPath = SysPath.GetIcon(type, optionID);
			m_ranking.item02[i].rewardTexture.mainTexture = AppResourceManager.Load<Texture>(iconPath, m_tagName);
		}
	}

	[Serializable]
	public class Ranking
	{
		public UILabel rankingLabel;

		public UILabel borderPointLabel;

		public UISprite rankingBaseSptite;

		public UILabelColorContainer labelColorContainer;

		public UIDialogRewardListItem02.Item02[] item02 = new UIDialogRewardListItem02.Item02[6];
	}

	[Serializable]
	public class Item02
	{
		public UITexture rewardTexture;

		public UILabel itemLabel;

		public UILabel numLabel;

		public GameObject panel;
	}

	/// <summary>
	/// Per-row snapshot of the ranking reward entry that the setters read instead of the master
	/// object.
	/// </summary>
	private class MasterData
	{
		public int event_id;

		public int event_ranking_reward_id;

		public int max_event_ranking;

		public ItemEventInfoObject[] reward;

		/// <summary>
		/// Because reward is a params array, a passed array is stored as given.
		/// </summary>
		public MasterData(int event_id, int event_ranking_reward_id, int max_event_ranking, params ItemEventInfoObject[] reward)
		{
			this.event_id = event_id;
			this.event_ranking_reward_id = event_ranking_reward_id;
			this.max_event_ranking = max_event_ranking;
			this.reward = reward;
		}
	}
}
