/*
 * Gathers what one theater performance needs: a roster of units and the performance master asset
 * for that theater, plus the prefab paths used to show it. Each constructor builds the UnitList,
 * either from the user's card numbers or from a test character list, then stores the theater id
 * and tag and calls create, which loads the master asset at once. AssetMaster turns that asset's
 * place entries into lists grouped by download type. Path templates are filled by string.Format
 * with the theater id or an SD character id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;


public class PerformanceData
{
	#region Path

	public readonly string PathAll = "Prefab/3D/ShowMain/All/All.prefab";
	public readonly string PathMain = "Prefab/UI/ShowMain/ShowMain.prefab";
	public readonly string PathResult = "Prefab/UI/ShowMain/ShowMain_Result.prefab";
	public readonly string PathRenderTex = "Prefab/3D/ShowMain/RenderTex/UIRoot_RenderTex.prefab";
	public readonly string PathTouchScreen = "Prefab/UI/Dialog/TouchScreen.prefab";
	
	/// <summary>
	/// "{0:000}" pads the theater id to three digits, so theater 7 gives performance_007.asset.
	/// </summary>
	public readonly string PathAssetPerformance = "ScriptableObject/Performance/Master/performance_{0:000}.asset";	
	
	/// <summary>
	/// "{0:00}" pads the SD id to two digits, so id 3 gives SdChr03.prefab.
	/// </summary>
	public readonly string PathSdChr = "Prefab/3D/ShowMain/SdChr/SdChr{0:00}.prefab";
	
	#endregion
	
	#region Data
	
	int					m_theaterId;
	
	UnitList			m_unitList;
	
	AssetMaster			m_asset;

	string				m_tagName;
	
	#endregion
	
	#region Create

	/// <summary>
	/// Theater id and tag must be set before create(), because GetPathMaster reads m_theaterId and
	/// the load passes m_tagName. A null card list leaves m_unitList null.
	/// </summary>
	public PerformanceData(int theaterId_, long[] unitNoList_, string tagName_)
	{
		m_unitList   = UnitList.Create(unitNoList_);
		
		m_theaterId = theaterId_;

		m_tagName = tagName_;

		create();
	}
	
	public PerformanceData(int theaterId_, PerformanceTestMain.Charactor[] charaList_, string tagName_)
	{
		m_unitList   = UnitList.Create(charaList_);
		
		m_theaterId = theaterId_;

		m_tagName = tagName_;

		create();
	}

	#endregion

	#region Prefab

	/// <summary>
	/// Builds a new array on each read: the five fixed paths first, then one SdChr path for each of
	/// the six App.SdChrId values.
	/// </summary>
	public string[] PrefabPaths
	{
		get
		{
			return new string[] 
				{ 
					PathAll, PathMain, PathResult, PathRenderTex, PathTouchScreen, 
					GetPathSdChr(App.SdChrId.SD_CHR01), 
					GetPathSdChr(App.SdChrId.SD_CHR02),
					GetPathSdChr(App.SdChrId.SD_CHR03),
					GetPathSdChr(App.SdChrId.SD_CHR04),
					GetPathSdChr(App.SdChrId.SD_CHR05),
					GetPathSdChr(App.SdChrId.SD_CHR06),
				};
		}
	}

	public int TheaterId
	{
		get
		{
			return m_theaterId;
		}
	}
	
	public UnitList Unit
	{
		get
		{
			return m_unitList;
		}
	}
	
	public AssetMaster Asset
	{
		get
		{
			return m_asset;
		}
	}

	/// <summary>
	/// Always replaces m_asset, even when the asset is not downloaded; AssetMaster then wraps null
	/// and holds an empty dictionary. Calling it again reloads.
	/// </summary>
	public void LoadAsset()
	{
		var	data = getAssetMaster();
				
		m_asset = new AssetMaster(data);
	}

	/// <summary>
	/// Returns null without trying to load when AppResourceManager does not report the path as
	/// downloaded.
	/// </summary>
	PerformanceDownloadScriptableObject getAssetMaster()
	{
		var	path = GetPathMaster();
		if (!AppResourceManager.IsDownloaded(path))
		{
			return null;
		}
		
		return AppResourceManager.Load<PerformanceDownloadScriptableObject>(path, m_tagName);
	}
	
	public string GetPathMaster()
	{
		return string.Format(PathAssetPerformance, (int)m_theaterId);
	}

	public string GetPathSdChr(int sdId_)
	{
		return string.Format(PathSdChr, (int)sdId_);
	}
	
	#endregion
	
	#region Create
	
	/// <summary>
	/// create calls createAsset, which calls LoadAsset, so the master asset is already loaded when
	/// the constructor returns.
	/// </summary>
	void create()
	{
		createAsset();
	}
	
	void createAsset()
	{
		LoadAsset();
	}
	
	#endregion

	#region Class

	public class AssetMaster
	{
		PerformanceDownloadScriptableObject						m_asset;
		Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> m_assetData;
		
		public AssetMaster(PerformanceDownloadScriptableObject asset_)
		{
			m_asset     = asset_;
			m_assetData = getList(asset_);
		}
		
		public PerformanceDownloadScriptableObject Asset
		{
			get
			{
				return m_asset;
			}
		}

		public Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> All
		{
			get
			{
				return m_assetData;
			}
		}
		
		/// <summary>
		/// Returns null when no place entry had this type.
		/// </summary>
		public List<PerformanceDownloadScriptableData> Get(PerformanceDownloadType type_)
		{
			List<PerformanceDownloadScriptableData> value;
			m_assetData.TryGetValue(type_, out value);
			
			return value;
		}
		
		/// <summary>
		/// A null asset yields an empty dictionary. Dictionary.Add throws if two place entries
		/// share a type, and each entry's dataList is copied in its original order.
		/// </summary>
		Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> getList(PerformanceDownloadScriptableObject asset_)
		{
			var	result = new Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>>();

			if (asset_ == null)
			{
				return result;
			}			
			
			var	cnt    = asset_.placeList.Length;
			
			for (int i = 0 ; i < cnt ; ++ i)
			{
				var	elem = asset_.placeList[i];
				
				var	assetType = elem.type;				
				
				result.Add(assetType, new List<PerformanceDownloadScriptableData>());
				
				var	elem2cnt  = elem.dataList.Length;
				
				for (int j = 0 ; j < elem2cnt ; ++ j)
				{
					result[assetType].Add(elem.dataList[j]);
				}
			}
			
			return result;
		}
	}
	
	public class UnitList
	{
		Dictionary<long, UnitData> m_dataList;
		
		public UnitList()
		{
			m_dataList = new Dictionary<long, UnitData>();
		}

		public int Length
		{
			get
			{
				return m_dataList.Count;
			}
		}
		
		/// <summary>
		/// Returns null for null input, not an empty list. Each card number is looked up in user
		/// data, and its card_id is then looked up in master data for the character and variation.
		/// A repeated card number makes Add throw.
		/// </summary>
		public static UnitList Create(long[] cardNos_)
		{
			if (cardNos_ == null)
			{
				return null;
			}
			
			var	result = new UnitList();
			var	length = cardNos_.Length;
			
			for (int i = 0 ; i < length ; ++ i)
			{
				var	cardNo	= cardNos_[i];
				
				var	data	= SysUser.GetCardObject(cardNo);

				var	cd		= SysMaster.GetCardObject(data.card_id);
				
				App.Log("UnitList.Create [" + data.card_id + ", " +  cd.chara_id + ", "  +  cd.variation_no + "]");
				
				result.Add(cardNos_[i], data.card_id, cd.chara_id, cd.variation_no);
			}
			
			return result;
		}
		
		/// <summary>
		/// Test units are keyed by array index, with card id 0, so three characters become keys 0,
		/// 1 and 2.
		/// </summary>
		public static UnitList Create(PerformanceTestMain.Charactor[] list_)
		{
			if (list_ == null)
			{
				return null;
			}
			
			var	result = new UnitList();
			var	length = list_.Length;
			
			for (int i = 0 ; i < length ; ++ i)
			{
				var	elem = list_[i];
				
				result.Add(i, 0, elem.charactorId, elem.variationNo);
			}
			
			return result;
		}
		
		public void Add(long cardNo_, int cardId_, int charaId_, int variantId_)
		{
			m_dataList.Add(cardNo_, new UnitData(cardNo_, cardId_, charaId_, variantId_));
		}
		
		/// <summary>
		/// GetCardNos and the Get*Ids methods all walk the same dictionary's keys, so while it is
		/// unchanged, index i in each array refers to the same unit.
		/// </summary>
		public long[] GetCardNos()
		{
			return (new List<long>(m_dataList.Keys)).ToArray();
		}		
		
		public int[] GetCardIds()
		{
			var	ids = new List<int>();
		
			list((UnitData data_)=> 
			{
				ids.Add(data_.cardId);
			});
			
			return ids.ToArray();
		}
		
		public int[] GetCharaIds()
		{
			var	ids = new List<int>();
		
			list((UnitData data_)=> 
			{
				ids.Add(data_.charaId);
			});
			
			return ids.ToArray();
		}

		public int[] GetVariantIds()
		{
			var	ids = new List<int>();
		
			list((UnitData data_)=> 
			{
				ids.Add(data_.variantId);
			});
			
			return ids.ToArray();
		}
		
		/// <summary>
		/// Copies the keys first, then runs act_ on each entry's UnitData.
		/// </summary>
		void list(Action<UnitData> act_)
		{
			var	keys = new List<long>(m_dataList.Keys);
			var	cnt  = keys.Count;
			
			for (int i = 0 ; i < cnt ; ++ i)
			{
				var	key  = keys[i];
				
				act_(m_dataList[key]);
			}
		}
		
		/// <summary>
		/// Returns null when the card number is not in the list.
		/// </summary>
		public UnitData GetCardData(long cardNo_)
		{
			UnitData value = null;
			
			m_dataList.TryGetValue(cardNo_, out value);
			
			return value;
		}
		
		public class UnitData
		{
			public long cardNo;
			public int cardId;
			public int charaId;
			public int variantId;
		
			public UnitData(long cardNo_, int cardId_, int charaId_, int variantId_)
			{
				cardNo	   = cardNo_;
				cardId     = cardId_;
				charaId    = charaId_;
				variantId  = variantId_;
			}
		}
	}

	#endregion
}
