/*
 * Sorts and filters the user's owned cards and returns their card numbers, and builds a five-slot
 * recommended list for unit formation. Every public SortFilter overload writes the sort keys,
 * orders and filters into static fields and then calls sortFilter. sortFilter either runs
 * filterConvert over the owned cards or takes the caller's card numbers as given. It then
 * snapshots each card into a CardParams through paramSetting, builds one comparer per sort key in
 * compareSetting and sorts with compareCardParam. Because that state is static and shared, each
 * call replaces the previous call's settings, and the comparers read them while List.Sort runs.
 * UnitRecommendedClassSort chains up to four SortFilter calls and trims the result to five
 * entries, and SortFilterLabel builds display text for a sort and filter pair.
 */
using UnityEngine;
using System;
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;
using System.Collections.Generic;
using System.Linq;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;

/// <summary>
/// All members are static, so no instance of this component is needed to call them.
/// </summary>
public class CardSortFilterManager : MonoBehaviour 
{
	/// <summary>
	/// Sort keys. compareSetting maps each value except None to one comparer over a CardParams
	/// field, and None contributes no comparer.
	/// </summary>
	public enum SortType
	{
		None,
		CharaId,
		CardId,
		Rarity,
		CardIntimacy,
		CardLevel,
		GetDate,
		BloomCount,
		SpecialTrainingLevel,
		Comedy,
		Action,
		Serious,
        Total,
		TeamType,
		AttrType,
	}

	/// <summary>
	/// Descending is the first member, so it is the default value of an unset OrderType.
	/// </summary>
	public enum OrderType
	{
		Descending,
		Ascending
	};

	/// <summary>
	/// Values handled by filterConvert. Every NonX value keeps exactly the cards its X value
	/// rejects, while ExpOthers, SkillOthers and SellOthers have no Non form.
	/// </summary>
	public enum FilterType
	{
		None,
		Comedy,
		Action,
		Serious,
		NonComedy,
		NonAction,
		NonSerious,
		Spring,
		Summer,
		Autumn,
		Winter,
		TeamTypeOthers,
        NonSpring,
        NonSummer,
        NonAutumn,
        NonWinter,
        NonTeamTypeOthers,
		N,
		R,
		SR,
		SSR,
		NonN,
		NonR,
		NonSR,
		NonSSR,
		Main,
		NonMain,
		Sub,
		NonSub,
		Mob,
		NonMob,
		Others,
		NonOthers,
		ExpOthers,
		SkillOthers,
		SellOthers,
		IntimacyMax,
		NonIntimacyMax,
		BestSeason,
		NonBestSeason
	}



	/// <summary>
	/// Season choice for UnitRecommendedClassSort. All selects no season filter, and each other
	/// value picks one season filter together with its Non form.
	/// </summary>
	public enum SelectSeason
	{
		All,
		Spring,
		Summer,
		Autumn,
		Winter,
	}

	/// <summary>
	/// Per-card snapshot built by paramSetting, so the comparers read plain fields instead of
	/// looking up user and master data during the sort.
	/// </summary>
	private class CardParams
	{
		/// <summary>
		/// Card number that sortFilter copies back out after sorting.
		/// </summary>
		public long CardNum;
		public int CharaId;
		public int CardId;
		public int Rarity;
		public int CardIntimacy;
		public int CardLevel;
		/// <summary>
		/// Filled with the card number, not a date, so sorting by GetDate orders the cards by card
		/// number.
		/// </summary>
		public long GetDate;
		public int BloomCount;
		public int SpecialTrainingLevel;
        public int Comedy;
        public int Action;
        public int Serious;
        /// <summary>
        /// Sum of Comedy, Action and Serious.
        /// </summary>
        public int Total;
		public int TeamType;
		public int AttrType;
	}

	/// <summary>
	/// Sort keys in priority order. Index i pairs with m_orderTypeList[i].
	/// </summary>
	static List<SortType> m_sortTypeList;
	static List<OrderType> m_orderTypeList;
	static List<FilterType> m_filterTypeList;
	/// <summary>
	/// Comparers rebuilt by compareSetting on every sortFilter call. compareCardParam applies the
	/// comparer at index i with the order at index i, so m_orderTypeList must be at least as long
	/// as this list.
	/// </summary>
	static List<Func<CardParams, CardParams, OrderType, int>> m_comapreList;

	//ソート順
	static SortType[] m_defaultSortTypeAryy =
	{
		SortType.Rarity,
		SortType.BloomCount,
        SortType.CardLevel,
		SortType.SpecialTrainingLevel,
		SortType.CardIntimacy,
		SortType.AttrType,
		SortType.CardId,
		SortType.GetDate
	};

	/// <summary>
	/// Order for each default key at the same index, and createSortTypeList flips every entry when
	/// the selected order is Descending. Both default arrays hold eight entries and must stay index
	/// aligned.
	/// </summary>
	static OrderType[] m_defaultOrderTypeAryy =
	{
		OrderType.Ascending,
		OrderType.Ascending,
		OrderType.Ascending,
		OrderType.Ascending,
		OrderType.Ascending,
		OrderType.Ascending,
		OrderType.Ascending,
		OrderType.Ascending
	};

	/// <summary>
	/// Runs the shared pipeline with the static settings the caller just wrote. With cardNum_ null
	/// the candidates come from filterConvert; otherwise the given numbers are sorted without
	/// filtering. The returned list is cardNumList itself, so when cardNum_ was passed it is the
	/// caller's own list object, cleared and refilled in sorted order.
	/// </summary>
	private static List<long> sortFilter(List<MEventBoostCardObject> boostCardObjList_ = null, List<long> cardNum_ = null)
	{
        List<long> cardNumList;
        List<CardParams> cardParamList; 
		List<long> returnList;
        int cardParamCount;

        //カードNoリスト
		cardNumList = new List<long>();
		cardParamList = new List<CardParams>();

        //cardNum_がnullならフィルタ処理により条件を満たすカードNoを抽出
        //null以外ならcardNum_よりカードNoを抽出
        cardNumList = cardNum_ == null ? filterConvert(m_filterTypeList) : cardNum_;

		// Each number must resolve to a user card, since paramSetting reads its fields without a
		// null check. m_comapreList must be set before Sort because compareCardParam reads it.
		// List.Sort is not stable, so cards equal on every key may come out in any order.
		cardParamList = paramSetting (cardNumList,boostCardObjList_);

        //ソートセッティングで@選択ソートキーで比較メソッドを呼び出す
        m_comapreList = compareSetting ();
        //カードパラメータSortの実行
		cardParamList.Sort (compareCardParam);

        //ソートの終わったリストを格納
		cardParamCount = cardParamList.Count;
		// The candidate list is reused to hold the sorted card numbers, one per CardParams in
		// sorted order.
		cardNumList.Clear ();
		for (int i = 0;i<cardParamCount;i++) {
			cardNumList.Add (cardParamList [i].CardNum);
		}

		returnList = cardNumList;

		return returnList;
	}
	//①：ソートとフィルター
	public static List<long> SortFilter(List<OrderType> orderTypeList, List<SortType> sortTypeList, List<FilterType> filterTypeList, List<MEventBoostCardObject> boostCardObjList_ = null)
	{ 
        //メンバ変数に格納
		m_orderTypeList = new List<OrderType> ();
		m_sortTypeList = new List<SortType> ();
		m_filterTypeList = new List<FilterType>();
		// The lists are stored by reference. Orders are matched to comparers by index, so
		// orderTypeList needs an entry for each comparer the sort keys produce.
		m_orderTypeList = orderTypeList;
		m_sortTypeList = sortTypeList;
		m_filterTypeList = filterTypeList;

		// Passing null for the card numbers means this overload always filters from the owned
		// cards.
		return sortFilter(boostCardObjList_,null);
	}
	//②：選択ソート＋フィルター
	public static List<long> SortFilter(OrderType orderType, SortType sortType, List<FilterType> filterTypeList, List<MEventBoostCardObject> boostCardObjList_ = null, List<long> cardNumList = null)
	{
		// Puts the chosen key first, followed by the defaults. When cardNumList is given, the
		// filter list is stored but not applied.
		createSortTypeList (sortType, orderType);
		m_filterTypeList = new List<FilterType>();
		m_filterTypeList = filterTypeList;

		return sortFilter(boostCardObjList_,cardNumList);
	}
	//③：ソート+選択フィルター
	public static List<long> SortFilter(List<OrderType> orderTypeList, List<SortType> sortTypeList, FilterType filterType, List<MEventBoostCardObject> boostCardObjList_ = null, List<long> cardNumList = null)
	{
		m_orderTypeList = new List<OrderType>();
		m_sortTypeList = new List<SortType>();

		m_orderTypeList = orderTypeList;
		m_sortTypeList = sortTypeList;
		// Wraps the single filter in a one-entry list.
		createFilterTypeList (filterType);


		return sortFilter(boostCardObjList_,cardNumList);
	}
	//④：選択ソート＋選択フィルター、デフォルトはなし
	public static List<long> SortFilter(OrderType orderType, SortType sortType, FilterType filterType = FilterType.None, List<MEventBoostCardObject> boostCardObjList_ = null, List<long> cardNumList = null)
	{
		// With the default FilterType.None, the single filter keeps every owned card, so this
		// sorts the whole collection.
		createSortTypeList (sortType, orderType);
		createFilterTypeList (filterType);

		return sortFilter(boostCardObjList_,cardNumList);
	}
	//ユニット編成時の推奨値ソート処理
	public static List<long> UnitRecommendedClassSort(SelectSeason selectSeason)
	{
		// Builds candidates in up to four appended groups, each sorted by the same keys: chosen
		// season below max intimacy, chosen season at max intimacy, other seasons below max, and
		// other seasons at max. It then drops two character types and returns exactly five
		// entries, padded with -1.
		List<long> cardNumList_UserSelected = new List<long>();//1.ユーザ選択シーズン組
		List<long> cardNumList_NonUserSelected = new List<long>();//2.ユーザ選択以外シーズン組
		List<long> cardNumListRecommended = new List<long>();//3.推奨リスト

		if (SysUser.Instance.u_card == null)
		{
			// With no user cards, all five slots are -1, the same padding used at the end.
			return new List<long>() { -1, -1, -1, -1, -1 };
		}

		// Intimacy, rarity and total acting are sorted descending, with team type ascending as the
		// final tiebreak.
		var sortKeyList = new List<SortType>() { 
			SortType.CardIntimacy,
			SortType.Rarity,
			SortType.Total,
			SortType.TeamType
		};//そのままソートキーに使用
		var orderList_UserSelected = new List<OrderType>(){
			OrderType.Descending,
			OrderType.Descending,
			OrderType.Descending,
			OrderType.Ascending
		};
		var orderList_NonUserSelected = new List<OrderType>(){
			OrderType.Descending,
			OrderType.Descending,
			OrderType.Descending,
			OrderType.Ascending
		};
		// Filters are applied in sequence, so a card must pass both slot 0 (intimacy) and slot 1
		// (season). The later steps overwrite slot 0 to switch the intimacy condition.
		var filterList_UserSelected = new List<FilterType>() { FilterType.NonIntimacyMax };
		var filterList_NonUserSelected = new List<FilterType>() { FilterType.NonIntimacyMax };
		switch (selectSeason)
		{
			// For All, the second filter keeps everything, so the first group holds every card not
			// at max intimacy.
			case SelectSeason.All:
				filterList_UserSelected.Add(FilterType.None);
				filterList_NonUserSelected.Add(FilterType.None);
				break;
			case SelectSeason.Spring:
				filterList_UserSelected.Add(FilterType.Spring);
				filterList_NonUserSelected.Add(FilterType.NonSpring);
				break;
			case SelectSeason.Summer:
				filterList_UserSelected.Add(FilterType.Summer);
				filterList_NonUserSelected.Add(FilterType.NonSummer);
				break;
			case SelectSeason.Autumn:
				filterList_UserSelected.Add(FilterType.Autumn);
				filterList_NonUserSelected.Add(FilterType.NonAutumn);
				break;
			case SelectSeason.Winter:
				filterList_UserSelected.Add(FilterType.Winter);
				filterList_NonUserSelected.Add(FilterType.NonWinter);
				break;
		}
		// Group one holds the cards passing NonIntimacyMax and then the season filter.
		cardNumList_UserSelected = SortFilter(orderList_UserSelected, sortKeyList, filterList_UserSelected, null);

		App.Log("ユーザー選択組カード枚数:" + cardNumList_UserSelected.Count);

		var recommendedcardsCount = cardNumList_UserSelected.Count;
		//親密度最大を持ってくる
		filterList_UserSelected[0] = FilterType.IntimacyMax;
		// Group two reuses the season filter with IntimacyMax in slot 0. RemoveAll keeps any card
		// already listed from being added twice.
		List<long> cardNumList_SelectedByOrder1 = new List<long>();
		cardNumList_SelectedByOrder1 = SortFilter(orderList_UserSelected, sortKeyList, filterList_UserSelected, null);
		cardNumList_SelectedByOrder1.RemoveAll(cardNumList_UserSelected.Contains);

		App.Log("親密度最大でユーザー選択組カード枚数:" + cardNumList_SelectedByOrder1.Count);

		cardNumList_UserSelected.AddRange(cardNumList_SelectedByOrder1);//追加

		recommendedcardsCount = cardNumList_UserSelected.Count;

		//ユーザ選択組以外のカードxを持ってくる。
		if (filterList_NonUserSelected[1] != FilterType.None)
		{
			//ユーザ選択組以外のカードを持ってくる
			cardNumList_NonUserSelected = SortFilter(orderList_NonUserSelected, sortKeyList, filterList_NonUserSelected, null);
			// This group runs only when a season was chosen, since slot 1 of the non-selected
			// filters is None only for All. For All, group one already covered these cards.
			cardNumList_NonUserSelected.RemoveAll(cardNumList_UserSelected.Contains);

			App.Log("ユーザー選択組カード以外枚数:" + cardNumList_NonUserSelected.Count);

			cardNumList_UserSelected.AddRange(cardNumList_NonUserSelected);//追加
		}

		recommendedcardsCount = cardNumList_UserSelected.Count;

		//親密度最大のユーザ選択組以外のカードを持ってくる
		filterList_NonUserSelected[0] = FilterType.IntimacyMax;
		// Group four runs even for All. There its filters match only cards group two already
		// listed, so RemoveAll leaves nothing to add.
		List<long> cardNumList_SelectedByOrder4 = new List<long>();
		cardNumList_SelectedByOrder4 = SortFilter(orderList_NonUserSelected, sortKeyList, filterList_NonUserSelected, null);
		cardNumList_SelectedByOrder4.RemoveAll(cardNumList_UserSelected.Contains);

		App.Log("親密度最大でユーザー選択カード以外枚数:" + cardNumList_SelectedByOrder4.Count);

		cardNumList_UserSelected.AddRange(cardNumList_SelectedByOrder4);//追加

		recommendedcardsCount = cardNumList_UserSelected.Count;


		//編成対象外カードを消す
		List<long> cardNumList_NonTeamUnits = new List<long>();
		// The loop bound is the full count after group four, so every candidate is checked.
		// Removal happens after the loop so the indexes stay valid while looping.
		for (int i = 0; i < recommendedcardsCount; i++)
		{
			// Each candidate goes through the user card, master card and character lookups to
			// reach chara_type. The values 6 and 4 are the ones SellOthers and ExpOthers match in
			// filterConvert.
			int charaType = SysMaster.GetCharaObject(SysMaster.GetCardObject(SysUser.GetCardObject(cardNumList_UserSelected[i]).card_id).chara_id).chara_type;
			if (charaType == 6 || charaType == 4)
			{
				cardNumList_NonTeamUnits.Add(cardNumList_UserSelected[i]);
			}
		}
		//編成対象外カード枚数分でRemoveAll使用
		App.Log("編成対象外カード枚数:" + cardNumList_NonTeamUnits.Count);
		cardNumList_UserSelected.RemoveAll(cardNumList_NonTeamUnits.Contains);


		App.Log("最終的な編成候補枚数:"+cardNumList_UserSelected.Count);
		//推奨リストの制作
		recommendedcardsCount = cardNumList_UserSelected.Count;
		// With five or more candidates, the first five in group order are taken.
		if (recommendedcardsCount >= 5)
		{
			for (int i = 0; i < 5; i++)
			{
				App.Log((i+1) + "番：" + cardNumList_UserSelected[i]);
				cardNumListRecommended.Add(cardNumList_UserSelected[i]);
			}
		}
		else
		{
			// With fewer than five, the inner loop copies every candidate and advances i, then -1
			// fills each remaining slot. With 3 candidates, i runs 0 to 2 inside, and -1 is added
			// at i=3 and again at i=4, giving five entries. With 0 candidates all five entries are
			// -1.
			for (int i = 0; i < 5; i++)
			{
				for (; i < recommendedcardsCount; i++)
				{
					cardNumListRecommended.Add(cardNumList_UserSelected[i]);
				}
				cardNumListRecommended.Add(-1);
			}
		}
		return cardNumListRecommended;
	}

	//カードの個性，フィルター条件などを任意の文字列を返す
	public static string SortFilterLabel(SortType sortType, FilterType filterType)
	{
		// Returns the sort label, a slash and the filter label, all taken from common strings. For
		// example, Rarity with Spring gives the Rarity string, "/" and the ClassSpring string.
		// Only when both are None is the single All string returned, with no slash.
		string str = string.Empty;
		string strSortType = string.Empty;
		string strFilterType = string.Empty;

		if (sortType == SortType.None && filterType == FilterType.None)
		{
			//全て
			return str = SysString.GetCommon(FixedStringAppStringCmn.ID.All);
		}
		// CharaId, CardId, TeamType and AttrType have no case here, so their part of the label
		// stays empty and the label starts with the slash.
		switch (sortType)
		{
			case SortType.None:
				//全て
				strSortType = SysString.GetCommon(FixedStringAppStringCmn.ID.All);
				break;
			case SortType.Rarity:
				//レアリティ
				strSortType = SysString.GetCommon(FixedStringAppStringCmn.ID.Rarity);
				break;
			case SortType.CardIntimacy:
				//親密度
				strSortType = SysString.GetCommon(FixedStringAppStringCmn.ID.Closeness);
				break;
			case SortType.CardLevel:
				//レベル
				strSortType = SysString.GetCommon(FixedStringAppStringCmn.ID.Level);
				break;
			case SortType.GetDate:
				//入手日
				strSortType = SysString.GetCommon(FixedStringAppStringCmn.ID.Join);
				break;
			case SortType.BloomCount:
				//咲いてる花の数
				strSortType = SysString.GetCommon(FixedStringAppStringCmn.ID.Blooming);
				break;
			case SortType.SpecialTrainingLevel:
				//特訓回数
				strSortType = SysString.GetCommon(FixedStringAppStringCmn.ID.TrainingCount);
				break;
			case SortType.Action:
				//アクションパラメーター値：Acとほぼ同義
				strSortType = SysString.GetCommon(FixedStringAppStringCmn.ID.Ac);
				break;
			case SortType.Comedy:
				//コメディパラメーター値：Coとほぼ同義
				strSortType = SysString.GetCommon(FixedStringAppStringCmn.ID.Co);
				break;
			case SortType.Serious:
				//シリアスパラメーター値:Srとほぼ同義
				strSortType = SysString.GetCommon(FixedStringAppStringCmn.ID.Sr);
				break;
			case SortType.Total:
				//演技力総合値：３種の演技力の合計
				strSortType = SysString.GetCommon(FixedStringAppStringCmn.ID.TotalActing);
				break;
			default:
				//不明
				break;
		}
		// Only None, the three attribute filters, the four seasons and TeamTypeOthers get text.
		// Every other filter leaves the part after the slash empty.
		switch (filterType)
		{
			case FilterType.None:
				//全て
				strFilterType = SysString.GetCommon(FixedStringAppStringCmn.ID.All);
				break;
			case FilterType.Comedy:
				//コメディ
				strFilterType = SysString.GetCommon(FixedStringAppStringCmn.ID.Category_Co);
				break;
			case FilterType.Action:
				//アクション
				strFilterType = SysString.GetCommon(FixedStringAppStringCmn.ID.Category_Ac);
				break;
			case FilterType.Serious:
				//シリアス
				strFilterType = SysString.GetCommon(FixedStringAppStringCmn.ID.Category_Sr);
				break;
			case FilterType.Spring:
				//春
				strFilterType = SysString.GetCommon(FixedStringAppStringCmn.ID.ClassSpring);
				break;
			case FilterType.Summer:
				//夏
				strFilterType = SysString.GetCommon(FixedStringAppStringCmn.ID.ClassSummer);
				break;
			case FilterType.Autumn:
				//秋
				strFilterType = SysString.GetCommon(FixedStringAppStringCmn.ID.ClassAutumn);
				break;
			case FilterType.Winter:
				//冬
				strFilterType = SysString.GetCommon(FixedStringAppStringCmn.ID.ClassWinter);
				break;
			case FilterType.TeamTypeOthers:
				//その他カードの所属
				strFilterType = SysString.GetCommon(FixedStringAppStringCmn.ID.Other);
				break;
			default:
				//不明
				strFilterType = "";
				break;
		}
		//第１ソートキー名＋"/"＋第２フィルター名
		str = strSortType + "/" + strFilterType;
		return str;
	}

	/// <summary>
	/// Builds the key list as the chosen key followed by the eight defaults minus that key, so a
	/// key already in the defaults is not compared twice. For example, CardLevel Descending yields
	/// CardLevel, Rarity, BloomCount, SpecialTrainingLevel, CardIntimacy, AttrType, CardId and
	/// GetDate, all Descending. A key outside the defaults, such as Total, gives nine keys.
	/// </summary>
	private static void createSortTypeList(SortType sortType, OrderType orderType)
	{
		List<SortType> newSortTypeList = new List<SortType>();
		List<OrderType> newOrderTypeList = new List<OrderType>();
		int defaultCount = m_defaultSortTypeAryy.Length;
		int defaultOrderCount = m_defaultOrderTypeAryy.Length;

		newSortTypeList.Add (sortType);
		newOrderTypeList.Add (orderType);

		for (int i = 0; i < defaultCount; i++) 
		{
			if(sortType != m_defaultSortTypeAryy[i])
			{
				newSortTypeList.Add(m_defaultSortTypeAryy[i]);
				// Descending reverses every default order, while Ascending keeps the defaults as
				// they are.
				if (orderType == OrderType.Descending) 
				{
					if(m_defaultOrderTypeAryy[i] == OrderType.Ascending)
					{
						newOrderTypeList.Add(OrderType.Descending);
					}
					else
					{
						newOrderTypeList.Add(OrderType.Ascending);
					}
				}
				else
				{
					newOrderTypeList.Add(m_defaultOrderTypeAryy[i]);
				}
			}
		}

		// The new lists replace the static ones, so the selection persists until the next call
		// sets them again.
		m_sortTypeList = new List<SortType>();
		m_orderTypeList = new List<OrderType>();
		m_sortTypeList = newSortTypeList;
		m_orderTypeList = newOrderTypeList;
	}

	/// <summary>
	/// Replaces the static filter list with a one-entry list holding filterType.
	/// </summary>
	private static void createFilterTypeList(FilterType filterType)
	{
		List<FilterType> newFilterTypeList = new List<FilterType>();
		newFilterTypeList.Add (filterType);

		m_filterTypeList = new List<FilterType>();
		m_filterTypeList = newFilterTypeList;
	}

	/// <summary>
	/// Comparison handed to List.Sort: the comparers are tried in priority order and the first
	/// non-zero result decides. For example, with Rarity then CardLevel, both Descending, two
	/// rarity-4 cards tie on the first key, and levels 10 and 20 give 1, so the level-10 card sorts
	/// after. If every key ties, the result is 0.
	/// </summary>
	private static int compareCardParam(CardParams x, CardParams y)
	{
		int count = m_comapreList.Count;
        //そろっているかのループ
		int compareResult = 0;
		for (int i = 0; i<count; i++) {
			compareResult = m_comapreList [i] (x, y, m_orderTypeList[i]);
			if( compareResult != 0 )
				break;
		}
		return compareResult;
	}

	/// <summary>
	/// Translates m_sortTypeList into comparers in the same order. None and unlisted values add
	/// nothing.
	/// </summary>
	private static List<Func<CardParams, CardParams, OrderType, int>> compareSetting()
	{
        //ソートの優先順は上から
		List<Func<CardParams, CardParams, OrderType, int>> list = new List<Func<CardParams, CardParams, OrderType, int>>();

		int count = m_sortTypeList.Count;
        //CardParamsでソートキーとラップ型のソートキーで比較する
		for (int i = 0; i<count; i++) 
		{
			switch (m_sortTypeList[i]) 
			{
			case SortType.None:
				break;
			case SortType.CharaId:
				list.Add(compareCardParamCharaId);
				break;
			case SortType.CardId:
				list.Add (compareCardParamCardId);
				break;
			case SortType.Rarity:
				list.Add (compareCardParamRarity);
				break;
			case SortType.CardIntimacy:
				list.Add (compareCardParamCardIntimacy);
				break;
			case SortType.CardLevel:
				list.Add (compareCardParamCardLevel);
				break;
			case SortType.GetDate:
				list.Add (compareCardParamGetDate);
				break;
			case SortType.BloomCount:
				list.Add (compareCardParamBloomCount);
				break;
			case SortType.SpecialTrainingLevel:
				list.Add (compareCardParamSpecialTrainingLevel);
				break;
			case SortType.Comedy:
				list.Add (compareCardParamComedy);
				break;
			case SortType.Action:
				list.Add (compareCardParamAction);
				break;
			case SortType.Serious:
				list.Add (compareCardParamSerious);
				break;
            case SortType.Total:
                list.Add(compareCardParamTotal);
                break;
            case SortType.TeamType:
				list.Add (compareCardParamTeamType);
				break;
			case SortType.AttrType:
				list.Add (compareCardParamAttrType);
				break;
			default:
				break;
			}
		}
		return list;
	}



	/// <summary>
	/// Each of these comparers wraps compareCardParamSub on one CardParams field.
	/// </summary>
	private static int compareCardParamCharaId(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.CharaId,y.CharaId,orderType);
	}
	private static int compareCardParamRarity(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.Rarity,y.Rarity, orderType);
	}
	private static int compareCardParamBloomCount(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.BloomCount,y.BloomCount,orderType);
	}
	private static int compareCardParamCardLevel(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.CardLevel,y.CardLevel,orderType);
	}
	private static int compareCardParamSpecialTrainingLevel(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.SpecialTrainingLevel,y.SpecialTrainingLevel,orderType);
	}
	private static int compareCardParamCardIntimacy(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.CardIntimacy,y.CardIntimacy,orderType);
	}
	private static int compareCardParamAttrType(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.AttrType,y.AttrType,orderType);
	}
	private static int compareCardParamCardId(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.CardId,y.CardId,orderType);
	}
	/// <summary>
	/// Uses the long overload, since GetDate holds a card number.
	/// </summary>
	private static int compareCardParamGetDate(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.GetDate,y.GetDate,orderType);
	}
	private static int compareCardParamComedy(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.Comedy,y.Comedy,orderType);
	}
	private static int compareCardParamAction(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.Action,y.Action,orderType);
	}
	private static int compareCardParamSerious(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.Serious,y.Serious,orderType);
	}
	private static int compareCardParamTotal(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.Total,y.Total,orderType);
	}
	private static int compareCardParamTeamType(CardParams x, CardParams y, OrderType orderType)
	{
		return compareCardParamSub (x.TeamType,y.TeamType,orderType);
	}

	/// <summary>
	/// Returns -1, 0 or 1 without subtraction, so large values cannot overflow. Ascending puts the
	/// smaller value first, so 3 vs 5 gives -1. Descending inverts this, so 3 vs 5 gives 1 and the
	/// 5 sorts first.
	/// </summary>
	private static int compareCardParamSub(int x, int y, OrderType orderType)
	{
		if (orderType == OrderType.Ascending) 
		{
			if (x > y) 
				return 1;
			else if (x < y)
				return  -1;
			else
				return 0;
		} 
		else 
		{
			if (x < y) 
				return 1;
			else if (x > y)
				return  -1;
			else
				return 0;
		}
	}

	/// <summary>
	/// Same rule for long values, used for GetDate.
	/// </summary>
	private static int compareCardParamSub(long x, long y, OrderType orderType)
	{
		if (orderType == OrderType.Ascending) 
		{
			if (x > y) 
				return 1;
			else if (x < y)
				return  -1;
			else
				return 0;
		} 
		else 
		{
			if (x < y) 
				return 1;
			else if (x > y)
				return  -1;
			else
				return 0;
		}
	}

	/// <summary>
	/// Builds one CardParams per card number, in input order, from the user card, its master card
	/// and character, and the computed acting parameters.
	/// </summary>
	private static List<CardParams> paramSetting(List<long> cardNumList,List<MEventBoostCardObject> boostCardObjList_ = null)
	{
		List<CardParams> returnList = new List<CardParams>();
		int listcount = cardNumList.Count;

		// カードパラメータListの配列への格納
		for (int i = 0; i < listcount; i++) 
		{
			CardParams param = new CardParams ();

			long cardNum = cardNumList [i];
			//ユーザー所属カードオブジェクト、カードコンテンツのカードNoに入手したカードのカードNoと一致するものを入れる
			UCardObject uCardObject = SysUser.GetCardObject(cardNum);
            //ユーザー所属カードのカードIDをキーにカードコンテンツのカードのオブジェクトを取得
			MCardObject mCardObject = SysMaster.GetCardObject(uCardObject.card_id);
			MCharaObject mCharaObject = SysMaster.GetCharaObject (mCardObject.chara_id);

			// Stays null unless a boost list was passed and it holds this card's id. A null rate
			// is handed to GetCardParamator as is.
			double? boostCardRate = null;

			if (boostCardObjList_ != null)
			{
                //引数で渡されたイベントブーストカードからユーザー所属カードと一致するイベントブーストカードカードIDを取得
				var boostCardObj = SysMaster.GetBoostCardObject(boostCardObjList_, uCardObject.card_id);
				// parameter_coefficient is text. Double.Parse throws FormatException if it is not
				// a number, which aborts the whole sort.
				if( boostCardObj != null)
                //DBから取り出した値は文字列型なので、Doubleに変換して持たせる
					boostCardRate = Double.Parse(boostCardObj.parameter_coefficient);
			}
			SysMaster.CardParamator cardParamator = SysMaster.GetCardParamator(
				uCardObject.card_id,
				uCardObject.card_level,
				uCardObject.specialtraining,
				boostCardRate);

			//cardNumList[i]用のparam配列要素を作成
			param.CardNum = cardNum;
			param.CharaId = mCardObject.chara_id;
			param.CardId = uCardObject.card_id;
			param.Rarity = mCardObject.rarity;
			// Intimacy comes from a separate user lookup by card number, not from the user card
			// object.
			param.CardIntimacy = SysUser.GetIntimacy(cardNum);
			param.CardLevel = uCardObject.card_level;
			param.GetDate = cardNum;
			param.BloomCount = mCardObject.bloom;
			param.SpecialTrainingLevel = uCardObject.specialtraining;
            param.Comedy = cardParamator.comedy;
            param.Action = cardParamator.action;
            param.Serious = cardParamator.serious;
            // Total is the plain sum of the three values, e.g. 120 + 80 + 100 = 300.
            param.Total = cardParamator.comedy + cardParamator.action + cardParamator.serious;
			param.TeamType = mCharaObject.team_type;
			param.AttrType = mCardObject.attr_type;

            //上記で作成したcardNumList[i]用の配列要素を追加
			returnList.Add (param);
		}

		return returnList;
	}

	/// <summary>
	/// Applies the filters as a chain: the first pass reads every candidate, and each later pass
	/// reads only the survivors of the pass before. The result is the cards that pass all filters.
	/// An empty filter list skips the loop and returns an empty list, not every card.
	/// </summary>
	private static List<long> filterConvert(List<FilterType> filterTypeList, List<long> cardNum_ = null)
	{
		List<long> cardNumList = new List<long>();
		List<long> newCardNumList = new List<long>();

		//ソート対象がないなら空のリストを返して終了。
		int count;
		List<MEventBoostCardObject> boostCardObjList = new List<MEventBoostCardObject>();
		// This boost list always comes from the master event boost cards, independent of any list
		// passed to sortFilter, and it feeds only the BestSeason filters.
		MEventBoostCardObject[] tempBoostCardObjList = SysMaster.Instance.m_event_boost_card;
		boostCardObjList.AddRange(tempBoostCardObjList);

		//引数で渡されたカードNoリストが入ってなかったら、ユーザーの持つカードのカードNoで繰る
		if (cardNum_ == null)
		{
			// Without user cards, the result is empty.
			UCardObject[] uCardObject = SysUser.Instance.u_card;
			if (uCardObject == null)
			{
				return newCardNumList;
			}
			count = uCardObject.Length;
			for (int i = 0; i < count; i++)
			{
				cardNumList.Add (uCardObject[i].card_no);
			}
		}
		else
		{
			//引数で渡されたカードNoリストを入れる
			cardNumList.AddRange (cardNum_);
		}

        //フィルタータイプ別にそれぞれ処理分岐
		for (int p = filterTypeList.Count, j = 0; j < p; j++) 
		{
			count = cardNumList.Count;

			// From the second pass on, the survivors become the input and the output list is
			// reset. If nothing survived, the empty list is returned at once.
			if (j >= 1)
			{
				//２つ目以降のタイプがあったら、フィルター処理を通過したカードNoリストが入るのでそれを初期化
				cardNumList.Clear ();
				cardNumList.AddRange (newCardNumList);

				count = cardNumList.Count;
				//上記で受け取りした要素が何もなければ何もせずに返す
				if (count == 0)
				{
					return newCardNumList;
				}
				//カードNo収納配列を初期化
				newCardNumList.Clear ();

			}

			for (int i = 0; i < count; i++) 
			{
				long cardNum = cardNumList [i];

				//入っているカードNoリスト数分、以降のためのパラメーター群を摘出
				UCardObject uCardObject = SysUser.GetCardObject(cardNum);
				MCardObject mCardObject = SysMaster.GetCardObject(uCardObject.card_id);
				MCharaObject mCharaObject = SysMaster.GetCharaObject(mCardObject.chara_id);
				// IntimacyMax and NonIntimacyMax compare this maximum with the current intimacy by
				// equality.
				int maxIntimacy = SysMaster.GetIntimacyMax_01(SysUser.GetCardObject(cardNum).card_id);
				int intimacy = SysUser.GetIntimacy(cardNum);
				MEventBoostCardObject boostCardObj = SysMaster.GetBoostCardObject(boostCardObjList, uCardObject.card_id);

				//それぞれのフィルター処理分岐
				switch (filterTypeList[j])
				{
					case FilterType.None:
						//カテゴリ全枚を配列に格納
						newCardNumList.Add(cardNum);
						break;

                    //カテゴリフィルター
					case FilterType.Comedy:
						if (mCardObject.attr_type == 1)
						{
							//カード属性がコメディ
							newCardNumList.Add(cardNum);
						}
						break;

					case FilterType.Action:
						if (mCardObject.attr_type == 2)
						{
							//カード属性がアクション
							newCardNumList.Add(cardNum);
						}
						break;

					case FilterType.Serious:
						if (mCardObject.attr_type == 3)
						{
							//カード属性がシリアス
							newCardNumList.Add(cardNum);
						}
						break;

                    //反カテゴリフィルター
					case FilterType.NonComedy:
						if (mCardObject.attr_type != 1)
						{
							//カード属性がコメディ以外
							newCardNumList.Add(cardNum);
						}
						break;

					case FilterType.NonAction:
						if (mCardObject.attr_type != 2)
						{
							//カード属性がアクション以外
							newCardNumList.Add(cardNum);
						}
						break;

					case FilterType.NonSerious:
						if (mCardObject.attr_type != 3)
						{
							//カード属性がシリアス以外
							newCardNumList.Add(cardNum);
						}
						break;
						
                    //所属フィルター
					case FilterType.Spring:
						// Each season filter matches two team_type values, and its Non form is the
						// exact complement, so the pair splits the cards between them.
						if (mCharaObject.team_type == 1 || mCharaObject.team_type == 6)
						{
							//カード所属が春と限定春
							newCardNumList.Add(cardNum);
						}
						break;

					case FilterType.Summer:
						if (mCharaObject.team_type == 2 || mCharaObject.team_type == 7)
						{
							//カード所属が夏と限定夏
							newCardNumList.Add(cardNum);
						}
						break;

					case FilterType.Autumn:
						if (mCharaObject.team_type == 3 || mCharaObject.team_type == 8)
						{
							//カード所属が秋と限定秋
							newCardNumList.Add(cardNum);
						}
						break;

					case FilterType.Winter:
						if (mCharaObject.team_type == 4 || mCharaObject.team_type == 9)
						{
							//カード所属が冬と限定冬
							newCardNumList.Add(cardNum);
						}
						break;

					case FilterType.TeamTypeOthers:
						if (mCharaObject.team_type == 5)
						{
							//カード所属が限定
							newCardNumList.Add(cardNum);
						}
						break;
					//反所属フィルター
					case FilterType.NonSpring:
						if (mCharaObject.team_type != 1 && mCharaObject.team_type != 6)
						{
							//カード所属が春ではない
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.NonSummer:
						if (mCharaObject.team_type != 2 && mCharaObject.team_type != 7)
						{
							//カード所属が夏ではない
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.NonAutumn:
						if (mCharaObject.team_type != 3 && mCharaObject.team_type != 8)
						{
							//カード所属が秋ではない
							newCardNumList.Add(cardNum);		
						}
						break;

					case FilterType.NonWinter:
						if (mCharaObject.team_type != 4 && mCharaObject.team_type != 9)
						{
							//カード所属が冬ではない
							newCardNumList.Add(cardNum);		
						}
						break;

					case FilterType.NonTeamTypeOthers:
						if (mCharaObject.team_type != 5)
						{
							//カード所属が限定カード以外
							newCardNumList.Add(cardNum);		
						}
						break;

                    //レアリティフィルター
					case FilterType.N:
						if (mCardObject.rarity == 1)
						{
							//カードのレアリティがN(カードのレアリティが１）
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.R:
						if (mCardObject.rarity == 2)
						{
							//カードのレアリティがR（カードのレアリティが２）
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.SR:
						if (mCardObject.rarity == 3)
						{
							//カードのレアリティがSR
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.SSR:
						if (mCardObject.rarity == 4)
						{
							//カードのレアリティがSSR
							newCardNumList.Add(cardNum);	
						}
						break;

                    //反レアリティフィルター
					case FilterType.NonN:
						if (mCardObject.rarity != 1)
						{
							//カードのレアリティがN以外
							newCardNumList.Add(cardNum);
						}
						break;

					case FilterType.NonR:
						if (mCardObject.rarity != 2)
						{
							//カードのレアリティがR以外
							newCardNumList.Add(cardNum);
						}
						break;

					case FilterType.NonSR:
						if (mCardObject.rarity != 3)
						{
							//カードのレアリティがSR以外
							newCardNumList.Add(cardNum);
						}
						break;

					case FilterType.NonSSR:
						if (mCardObject.rarity != 4)
						{
							//カードのレアリティがSSR以外
							newCardNumList.Add(cardNum);
						}
						break;

                    //キャラ種別フィルター
					case FilterType.Main:
                        //所属がメイン
						if (mCharaObject.chara_type == 1)
						{
							newCardNumList.Add(cardNum);
						}
						break;

					case FilterType.NonMain:
						if (mCharaObject.chara_type != 1)
						{
							//所属がメイン以外
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.Sub:
						if (mCharaObject.chara_type == 2)
						{
							//所属がサブ
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.NonSub:
						if (mCharaObject.chara_type != 2)
						{
							//所属がサブ以外
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.Mob:
						if (mCharaObject.chara_type == 3)
						{
							//所属がモブ
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.NonMob:
						if (mCharaObject.chara_type != 3)
						{
							//所属がモブ以外
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.Others:
						// Others covers chara_type 4, 5 and 6, the union of what ExpOthers,
						// SkillOthers and SellOthers match.
						if (mCharaObject.chara_type == 4 || mCharaObject.chara_type == 5 || mCharaObject.chara_type == 6)
						{
							//所属がその他
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.NonOthers:
                        //所属がその他以外
						if (mCharaObject.chara_type != 4 && mCharaObject.chara_type != 5 && mCharaObject.chara_type != 6)
						{
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.ExpOthers:
						if (mCharaObject.chara_type == 4)
						{
							//所属が経験値
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.SkillOthers:
						if (mCharaObject.chara_type == 5)
						{
							//所属がスキル
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.SellOthers:
						if (mCharaObject.chara_type == 6)
						{
							//所属が売却
							newCardNumList.Add(cardNum);	
						}
						break;

                    //親密度最大と反親密度フィルター
					case FilterType.IntimacyMax:
						if (maxIntimacy == intimacy)
						{
							//親密度が最大
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.NonIntimacyMax:
						if (maxIntimacy != intimacy)
						{
							//親密度が最大でない
							newCardNumList.Add(cardNum);			
						}
						break;

                    //ブーストカードフィルター
					case FilterType.BestSeason:
						// BestSeason depends only on whether the card appears in the master boost
						// list; the coefficient is not checked.
						if (boostCardObj != null)
						{
							//ブーストカードに設定されているカード
							newCardNumList.Add(cardNum);	
						}
						break;

					case FilterType.NonBestSeason:
						if (boostCardObj == null)
						{
							//ブーストカードに設定されていないカード
							newCardNumList.Add(cardNum);	
						}
						break;
					}
			}
		}

		// Survivors keep their input order, and sortFilter orders them afterwards.
		return newCardNumList;

	}

}
