/*
 * Builds the read-only view of the player's part-time work spots and character pairings from the
 * master and user tables in SysMaster and SysUser. Create() must run before the query methods. It
 * fills Arbeit with the work spots, grouped by area and keyed by spot id, and Chara with character
 * filters, and after one yield it loads the relation asset into m_relationList. The other methods
 * then look up spots, pair relation text, pair clear bits and asset paths to download, reading
 * from those built structures or straight from the user tables.
 */
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using PrideRia;
using UnityEngine;

public class ArbeitUnitSelData
{
	#region Data class

	/// <summary>
	/// Per-session work data: localized campaign names plus areas keyed by workarea_id, each
	/// holding its spots keyed by workspot_id.
	/// </summary>
	public class ArbeitData
	{
		#region Data class

		public class AreaData
		{
			public int areaId;
			public Dictionary<int, SpotData> spotDataList;

			public AreaData(int areaId_, Dictionary<int, SpotData> spotDataList_)
			{
				areaId = areaId_;
				spotDataList = spotDataList_;
			}

			public SpotData GetSpotFromId(int spotId_)
			{
				SpotData data = null;
				if (spotDataList.TryGetValue(spotId_, out data))
				{
					data = spotDataList[spotId_];
				}

				return data;
			}

			/// <summary>
			/// The index counts in the dictionary's key enumeration order, not by spot id; an index
			/// at or past the count returns null.
			/// </summary>
			public SpotData GetSpotFromIndex(int idx_)
			{
				var keyList = new List<int>(spotDataList.Keys);
				var dataN = keyList.Count;

				if (dataN <= idx_)
				{
					return null;
				}

				var key = keyList[idx_];
				return spotDataList[key];
			}
		}

		public class SpotData
		{
			public int areaId;
			public int spotId;

			public string spotName;

			/// <summary>
			/// True when the player's rank has reached the spot's spot_open_rank.
			/// </summary>
			public bool openFlg;
			/// <summary>
			/// True when the user record's new_flag is below 1.
			/// </summary>
			public bool clearFlg;

			public System.DateTime enableTime;

			/// <summary>
			/// Always set to 0 by createSpot.
			/// </summary>
			public int maxCoin;

			public ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] itemList;
		}

		#endregion

		public List<string> campaignList;
		public Dictionary<int, AreaData> areaList;

		public ArbeitData(List<string> campaignList_, Dictionary<int, AreaData> areaList_)
		{
			campaignList = campaignList_;
			areaList = areaList_;
		}

		public int GetCampaignCount()
		{
			if (campaignList == null)
			{
				return 0;
			}

			return campaignList.Count;
		}

		/// <summary>
		/// Returns an empty string for a null or empty campaign list or an index at or past the
		/// count.
		/// </summary>
		public string GetCampaignString(int idx_)
		{
			var dataN = GetCampaignCount();

			if (dataN < 1)
			{
				return string.Empty;
			}

			if (dataN <= idx_)
			{
				return string.Empty;
			}

			return campaignList[idx_];
		}


		/// <summary>
		/// Groups the user's work spots by area first, then turns each group into an AreaData. The
		/// area order follows the order in which each area first appears in u_workspot.
		/// </summary>
		public static ArbeitData Create()
		{
			var data = new ArbeitData(createCampaign(), new Dictionary<int, AreaData>());
			var list = getOrganizeWorkSpot();
			var keys = new List<int>(list.Keys);
			var keyN = keys.Count;

			for (var i = 0; i < keyN; i++)
			{
				var key = keys[i];
				data.areaList.Add(key, createArea(key, list[key]));
			}

			return data;
		}

		#region Private

		/// <summary>
		/// Gives one localized string per arbeit campaign entry, using the Cmn category and each
		/// entry's campaign_detail_name_id.
		/// </summary>
		private static List<string> createCampaign()
		{
			var list = SysMaster.GetCampaignInfoArbeit();
			var data = new List<string>();

			var dataN = list.Count;

			if (dataN < 1)
			{
				return data;
			}

			for (var i = 0; i < dataN; i++)
			{
				data.Add(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, list[i].campaign_detail_name_id.Value));
			}

			return data;
		}

		/// <summary>
		/// Add throws if two work spots in the same area share a workspot_id. A spot whose master
		/// row is missing is still stored, with a null value.
		/// </summary>
		private static AreaData createArea(int areaId_, List<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject> workSpots_)
		{
			if (workSpots_ == null)
			{
				return null;
			}

			var data = new AreaData(areaId_, new Dictionary<int, SpotData>());

			var workSpotN = workSpots_.Count;

			for (var i = 0; i < workSpotN; i++)
			{
				var workSpot = workSpots_[i];
				data.spotDataList.Add(workSpot.workspot_id, createSpot(workSpot));
			}

			return data;
		}

		/// <summary>
		/// Joins one user work spot with its master row. The limited_date string is parsed only
		/// when its length exceeds 1; otherwise enableTime falls back to AppUser.Date.
		/// </summary>
		private static SpotData createSpot(Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject workSpot_)
		{
			if (workSpot_ == null)
			{
				return null;
			}

			var areaId = workSpot_.workarea_id;
			var spotId = workSpot_.workspot_id;
			var masterData = getMasterData(areaId, spotId);
			if (masterData == null)
			{
				App.Log("areaId:" + areaId + " spotId:" + spotId + " not found.");
				return null;
			}

			var data = new SpotData()
			{
				areaId = areaId,
				spotId = spotId,
				spotName = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_ArbeitSpot, masterData.workspot_name_id),
				openFlg = SysUser.Instance.u_status.player_rank >= masterData.spot_open_rank,
				clearFlg = workSpot_.new_flag < 1,
				enableTime = (workSpot_.limited_date != null && (workSpot_.limited_date).Length > 1 ? SysRequest.StringToDate(workSpot_.limited_date) : AppUser.Date),
				maxCoin = 0,
				itemList = masterData.random_reward_item.item_event_info,
			};

			return data;
		}

		/// <summary>
		/// Buckets u_workspot entries by workarea_id and keeps their original order within each
		/// bucket.
		/// </summary>
		private static Dictionary<int, List<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>> getOrganizeWorkSpot()
		{
			var data = new Dictionary<int, List<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>>();

			var dataN = SysUser.Instance.u_workspot.Length;

			for (var i = 0; i < dataN; i++)
			{
				var areaId = SysUser.Instance.u_workspot[i].workarea_id;

				List<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject> list;
				if (!data.TryGetValue(areaId, out list))
				{
					list = new List<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>();
					data.Add(areaId, list);
				}

				list.Add(SysUser.Instance.u_workspot[i]);
			}

			return data;
		}

		#endregion
	}

	public class CharaData
	{
		#region Public

		public CharaData()
		{
		}

		/// <summary>
		/// Returns the master characters whose chara_type is 1.
		/// </summary>
		public List<Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject> GetMasterTypeMain()
		{
			var list = new List<Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject>();

			var charaN = SysMaster.Instance.m_chara.Length;
			for (var i = 0; i < charaN; i++)
			{
				var chara = SysMaster.Instance.m_chara[i];
				if (chara.chara_type != 1)
				{
					continue;
				}

				list.Add(chara);
			}

			return list;
		}

		/// <summary>
		/// Maps each owned character to its master row and keeps those with chara_type 1. Owned
		/// duplicates stay duplicated.
		/// </summary>
		public List<Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject> GetUserTypeMain()
		{
			var list = new List<Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject>();

			var charaN = SysUser.Instance.u_chara.Length;
			for (var i = 0; i < charaN; i++)
			{
				var userData = SysUser.Instance.u_chara[i];
				var masterData = SysMaster.GetCharaObject(userData.chara_id);
				if (masterData.chara_type != 1)
				{
					continue;
				}

				list.Add(masterData);
			}

			return list;
		}

		#endregion
	}

	public class CharaRelation
	{
		public int charactorId;
		public Dictionary<int, PareCharaRelationData> pareDataList;
		public Dictionary<int, Dictionary<int, Dictionary<int, AreaSpotRelationState>>> clearList;
	}

	public class PareCharaRelationData
	{
		public int pareCharactorId;
		public string relation;

		public PareCharaRelationData(int pareCharactorId_, string relation_)
		{
			pareCharactorId = pareCharactorId_;
			relation = relation_;
		}
	}

	public class AreaSpotRelationState
	{
		public int areaId;
		public int spotId;
		public bool clearFlg;

		public AreaSpotRelationState(int areaId_, int spotId_, bool clearFlg_)
		{
			areaId = areaId_;
			spotId = spotId_;
			clearFlg = clearFlg_;
		}
	}

	#endregion

	#region Path

	public class Dialog
    {
        public const string PathTalkCompItem = "Prefab/UI/ArbeitUnitSel/DialogContW_TalkComp_Item.prefab";
        public const string PathTalkCompScroll = "Prefab/UI/ArbeitUnitSel/DialogContW_TalkComp_Scroll.prefab";
        public const string PathTalkCompFilterBtn = "Prefab/UI/ArbeitUnitSel/DialogContW_FilterBtn_ChrName.prefab";
    }

    public const string PathMain = "Prefab/UI/ArbeitUnitSel/ArbeitUnitSel.prefab";
	public const string PathSpotItem = "Prefab/UI/ArbeitUnitSel/ArbeitUnitSel_SpotList_Item.prefab";
	public const string PathAssetTalkMaster = "ScriptableObject/Arbeit/Talk/talk_master.asset";

	/// <summary>
	/// Fixed assets that DownloadList fetches before the screen opens.
	/// </summary>
	public static string[] Paths =
	{
		PathMain,
		PathSpotItem,
		PathAssetTalkMaster,
        Dialog.PathTalkCompItem,
        Dialog.PathTalkCompScroll,
        Dialog.PathTalkCompFilterBtn,
    };

	#endregion

	public ArbeitData Arbeit { get; private set; }

	private Dictionary<int, Dictionary<int, string>> m_relationList;
	public Dictionary<int, CharaRelation> RelationList { get; private set; }

	public CharaData Chara { get; private set; }

	private string m_tagName;

	public ArbeitUnitSelData(string tagName_)
	{
		m_tagName = tagName_;
	}

	/// <summary>
	/// Yields once after building the spot and character data, so the relation asset load happens
	/// on a later step of the enumeration.
	/// </summary>
	public System.Collections.IEnumerator Create()
	{
		Arbeit = ArbeitData.Create();
		Chara = new CharaData();

		yield return false;
		CreateRelationData();
		yield break;
	}

    /// <summary>
    /// [応急処置専用]
    /// ArbeitUnitSelDataからArbeitDataを参照するラップ関数
    /// </summary>
	public int SpotCount(int areaId_)
	{
		var area = getArea(areaId_);
		if (area == null)
		{
			return 0;
		}

		var data = area.spotDataList.Count;
		return data;
	}

    /// <summary>
    /// [応急処置専用]
    /// ArbeitUnitSelDataからArbeitDataを参照するラップ関数
    /// </summary>
	public ArbeitData.SpotData GetSpotDataFromIdx(int areaId_, int idx_)
	{
		var area = getArea(areaId_);
		if (area == null)
		{
			return null;
		}

		return area.GetSpotFromIndex(idx_);
	}

	public ArbeitData.SpotData GetSpotDataFromId(int areaId_, int spotId_)
	{
		var area = getArea(areaId_);
		if (area == null)
		{
			return null;
		}

		return area.GetSpotFromId(spotId_);
	}

	public Dictionary<int, ArbeitData.SpotData> GetSpotDictionary(int areaId_)
	{
		var area = getArea(areaId_);
		if (area == null)
		{
			return null;
		}

		return area.spotDataList;
	}

	/// <summary>
	/// Copies the area's spots into a new list in dictionary enumeration order.
	/// </summary>
	public List<ArbeitData.SpotData> GetSpotList(int areaId_)
	{
		var dict = GetSpotDictionary(areaId_);
		return new List<ArbeitData.SpotData>(dict.Values);
	}

	private ArbeitData.AreaData getArea(int areaId_)
	{
		ArbeitData.AreaData area;
		if (Arbeit.areaList.TryGetValue(areaId_, out area))
		{
			return area;
		}

		return area;
	}

	/// <summary>
	/// Collects reward item icon paths for every user work spot that has a master row and is
	/// unlocked by rank, using the same rule as openFlg. The list can hold duplicates when spots
	/// share rewards.
	/// </summary>
	public string[] GetPathItemIcons()
	{
		var list = new List<string>();

		var spotN = SysUser.Instance.u_workspot.Length;
		for (int i = 0; i < spotN; i++)
		{
			var areaId = SysUser.Instance.u_workspot[i].workarea_id;
			var spotId = SysUser.Instance.u_workspot[i].workspot_id;
			var masterData = getMasterData(areaId, spotId);

			if (masterData == null)
			{
				continue;
			}

			if (SysUser.Instance.u_status.player_rank < masterData.spot_open_rank)
			{
				continue;
			}

			var data = masterData.random_reward_item;
			var n = data.item_event_info.Length;
			var eventInfoArray = data.item_event_info;
			for (int j = 0; j < n; j++)
			{
				list.Add(SysPath.GetIcon(eventInfoArray[j].type, eventInfoArray[j].option_id));
			}
		}

		return list.ToArray();
	}

	/// <summary>
	/// Gives one icon path per owned character, in u_chara order.
	/// </summary>
	public string[] GetPathTalkCompIcons()
	{
		var list = new List<string>();

		var data = SysUser.Instance.u_chara;
		int n = data.Length;
		for (int i = 0; i < n; i++)
		{
			var uData = data[i];
			list.Add(GetTalkCompIconPath(uData.chara_id));
		}

		return list.ToArray();
	}

    /// <summary>
    /// Loads the talk master asset and indexes relation text as left id, then right id. The mapping
    /// is directional, and for a repeated left/right pair the first entry wins.
    /// </summary>
    public void CreateRelationData()
	{
		m_relationList = new Dictionary<int, Dictionary<int ,string>>();
		var data = AppResourceManager.Load<ArbeitTalkMasterDataScriptableObject>(PathAssetTalkMaster, m_tagName);

		var n = data.relationList.Length;

		for(var i = 0; i < n; i++)
		{
			var left = data.relationList[i].charaLeftId;
			var right = data.relationList[i].charaRightId;

			Dictionary<int, string> relation;

			if (!m_relationList.TryGetValue(left, out relation))
			{
				m_relationList.Add(left, new Dictionary<int, string>());
				relation = m_relationList[left];
			}

			string word;

			if(!relation.TryGetValue(right, out word))
			{
				relation.Add(right, data.relationList[i].relation);
			}
		}

	}

	/// <summary>
	/// Only a two-element array is looked up.
	/// </summary>
	public string GetRelationText(int[] chrIds_)
	{
		string data = string.Empty;

		if (chrIds_ == null)
		{
			return data;
		}
		if (chrIds_.Length != 2)
		{
			return data;
		}

		var listN = chrIds_.Length;

		// On the first pass it looks up ids[0] to ids[1]. The i ^ 1 index then tries the reverse
		// order, ids[1] to ids[0], and the loop stops at the first hit.
		for (var i = 0; i < listN; i++)
		{

			Dictionary<int, string> relation;

			if (!m_relationList.TryGetValue(chrIds_[i], out relation))
			{
				continue;
			}

			// A failed inner lookup sets data to null. If a left entry exists but holds no match
			// and the reverse lookup also misses, the method returns null rather than an empty
			// string.
			if (!relation.TryGetValue(chrIds_[i ^ 1 ], out data))
			{
				continue;
			}

			break;
		}

		return data;

	}

	/// <summary>
	/// Reports whether the given two characters are both marked in any u_workspot_chara record for
	/// this area and spot.
	/// </summary>
	public bool IsClearPair(int areaId_, int spotId_, int[] charaIds_)
	{
        var workspotCharas = SysUser.Instance.u_workspot_chara;

        if (workspotCharas == null)
		{
			return false;
		}

		var spotCount = workspotCharas.Length;

		if (spotCount < 1)
		{
			return false;
		}

		if (charaIds_ == null)
		{
			return false;
		}

		if (charaIds_.Length != 2)
		{
			return false;
		}

		// Character ids are 1-based bit positions. For example, ids 3 and 5 give masks 4 and 16,
		// so a workspot_chara_bit of 20 matches both and returns true.
		const long bitCalc = 1;

		var bitOne = bitCalc << (charaIds_[0] - 1);
		var bitTwo = bitCalc << (charaIds_[1] - 1);

		for (var i = 0; i < spotCount; i++)
		{
			var spotData = workspotCharas[i];

			if (spotData.workarea_id != areaId_)
			{
				continue;
			}

			if (spotData.workspot_id != spotId_)
			{
				continue;
			}

			if ((spotData.workspot_chara_bit & bitOne) < 1)
			{
				continue;
			}

			if ((spotData.workspot_chara_bit & bitTwo) < 1)
			{
				continue;
			}

			return true;
		}

		return false;
	}

	/// <summary>
	/// For example, charaId 7 gives "Img/Card01/Card01_007_001.png".
	/// </summary>
	public static string GetTalkCompIconPath(int charaId_)
	{
		return string.Format("Img/{0}/{0}_{1:000}_{2:000}.png", "Card01", charaId_, 1);
	}

	#region Private

	/// <summary>
	/// Does a linear scan of m_workspot and returns the first row matching both ids, or null.
	/// </summary>
	private static Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject getMasterData(int areaId_, int spotId_)
	{
		var dataN = SysMaster.Instance.m_workspot.Length;

		for (var i = 0; i < dataN; i++)
		{
			var masterData = SysMaster.Instance.m_workspot[i];
			if (masterData.workarea_id == areaId_ && masterData.workspot_id == spotId_)
			{
				return masterData;
			}
		}

		return null;
	}

	#endregion


}
