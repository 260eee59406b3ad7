/// <summary>
/// Shows a scrollable list of the user's cards so that one can be picked for a unit slot. Sort and
/// order settings are saved per unit type. Additional&lt;T&gt; must run first: it binds the
/// UIDialogSelectActorMain component (lsx) and wires the sort and order-toggle colliders. In then
/// loads the saved sort and order, reads the unit's current lead and members, builds the greyed-out
/// list and hands everything to the CardIconManager singleton, along with a callback that sorts,
/// runs beforeIn and opens the base dialog. Out saves the sort and order, ends CardIconManager and,
/// for the favorite unit, changes the background.
/// </summary>
public class UIDialogMemberChange : UIDialog
{
	/// <summary>
	/// getSetList casts this value straight to Sys.UnitType, so each member's numeric position has
	/// to line up with that enum.
	/// </summary>
	public enum UnitType
	{
		Performance,
		Lesson,
		Battle,
		Favorite,
		Work,
		Theatergoing,
		None
	}

	/// <summary>
	/// Marker for "no card". m_currentSelectCardNum is compared with it, and m_currentLeadCardNum
	/// is set to it when slot 0 of the unit is empty.
	/// </summary>
	public const int SelectNone = -1;

	/// <summary>
	/// Layer name applied to the list's child objects in Additional.
	/// </summary>
	protected const string LayerStr = "MainScrollView";

	/// <summary>
	/// Preference keys, one sort/order pair per unit type except None. getDefaultSortType reads
	/// them and saveSortFilterType writes them. Filters have no key, so they last only as long as
	/// this instance.
	/// </summary>
	private const string PathLessonSort = "memberChangeDialog_lesson_sort";
	private const string PathLessonOrder = "memberChangeDialog_lesson_order";
	private const string PathPerformanceSort = "memberChangeDialog_performance_sort";
	private const string PathPerformanceOrder = "memberChangeDialog_performance_order";
	private const string PathBattleSort = "memberChangeDialog_battle_sort";
	private const string PathBattleOrder = "memberChangeDialog_battle_order";
	private const string PathFavoriteSort = "memberChangeDialog_favorite_sort";
	private const string PathFavoriteOrder = "memberChangeDialog_favorite_order";
	private const string PathTheaterGoingSort = "memberChangeDialog_theatergoing_sort";
	private const string PathTheaterGoingOrder = "memberChangeDialog_theatergoing_order";
	private const string PathWorkSort = "memberChangeDialog_work_sort";
	private const string PathWorkOrder = "memberChangeDialog_work_order";
	protected UIDialogSelectActorMain lsx;
	protected UIDialogSort m_dialogSort;
	/// <summary>
	/// Overwritten by getDefaultSortType on every In, so Rarity only holds before the first In.
	/// </summary>
	protected global::CardSortFilterManager.SortType m_sortType = global::CardSortFilterManager.SortType.Rarity;
	/// <summary>
	/// Backing value for the filterType property for unit types without a field of their own: Work,
	/// Theatergoing and None.
	/// </summary>
	protected global::CardSortFilterManager.FilterType m_filterType;
	protected global::UIDialogCardDetail m_cardDetail;
	/// <summary>
	/// Card being replaced, or SelectNone when the dialog fills an empty slot.
	/// </summary>
	protected long m_currentSelectCardNum;
	protected System.Action<long> m_selectFinishDel;
	protected System.Action m_finishDel;
	protected string m_tagName;
	protected global::CardSortFilterManager.OrderType m_currentOrderType;
	protected global::UIDialogMemberChange.UnitType m_unitType;
	protected int m_unitNumber;
	/// <summary>
	/// Non-lead members of the current unit, filled by getSetList(UnitType, int). For Work it holds
	/// every filled slot.
	/// </summary>
	protected System.Collections.Generic.List<long> m_currentSetList = new System.Collections.Generic.List<long>();
	/// <summary>
	/// Card in slot 0 of the unit. It stays -1 until getSetList finds a filled lead slot.
	/// </summary>
	protected long m_currentLeadCardNum = -1;
	protected System.Collections.Generic.List<global::Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject> m_eventBoostCardObjectList;
	protected bool m_isBoostParam;
	/// <summary>
	/// Cards shown greyed out and pushed to the end of the list by sort.
	/// </summary>
	protected System.Collections.Generic.List<long> m_grayedOutList = new System.Collections.Generic.List<long>();
	/// <summary>
	/// Per-unit-type filters, read and written only through the filterType property.
	/// </summary>
	private CardSortFilterManager.FilterType m_lessonFilter;
	private CardSortFilterManager.FilterType m_performanceFilter;
	private CardSortFilterManager.FilterType m_battleFilter;
	private CardSortFilterManager.FilterType m_favoriteFilter;

	/// <summary>
	/// Must be called before In, because In, sort and the dialogs all use lsx and m_tagName set
	/// here. T picks which UIDialogSelectActorMain subclass is taken from ui.
	/// </summary>
	public virtual void Additional<T>(System.Action<long> selectFinishDel, System.Action finishDel, string tagName) where T : global::UIDialogSelectActorMain
	{
		m_selectFinishDel = selectFinishDel;
		m_finishDel = finishDel;
		m_tagName = tagName;
		lsx = ui.GetComponent<T>();
		lsx.TagName = tagName;
		lsx.scrollViewCamera.FastScrollView();
		lsx.linkItem.SetLayerChildren(UnityEngine.LayerMask.NameToLayer(LayerStr), false);
		lsx.blankText.text = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_BlankText_Member);
		global::UIEventListener lsxParam0 = global::AppClickSoundEventClick.Get(lsx.SortCollider.gameObject);
		global::UIEventListener lsxParam1 = global::AppClickSoundEventClick.Get(lsx.UpDownCollider.gameObject);
		lsxParam0.onClick += pressSort;
		lsxParam1.onClick += pressUpDown;
	}

	/// <summary>
	/// The order of the steps matters. getDefaultSortType runs before SetLabelSortFilter so that
	/// the label shows the saved sort. getSetList runs before getGreyedOutList and getLeadList
	/// because they read m_currentLeadCardNum.
	/// </summary>
	public void In(long selectCardNum, global::UIDialogMemberChange.UnitType unitType, int unitNumber, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null, bool isLead = false, System.Collections.Generic.List<global::Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject> eventBoostCardObjectList = null, bool isBoostParam = false)
	{
		m_eventBoostCardObjectList = eventBoostCardObjectList;
		m_isBoostParam = isBoostParam;
		m_currentSelectCardNum = selectCardNum;
		m_unitType = unitType;
		m_unitNumber = unitNumber;
		getDefaultSortType(m_unitType);
		lsx.SetLabelSortFilter(m_sortType, filterType);

		App.Assert(global::MonoSingleton<global::CardIconManager>.Instance != null, "カードマネージャーのインスタンスがnull"); 
		gameObject.SetActive(true);
		getSetList(m_unitType, m_unitNumber);
		// isLead selects lead replacement, which changes which cards getGreyedOutList greys out
		// for Performance units.
		m_grayedOutList = getGreyedOutList(isLead);
		// Deferred step handed to OnStart: sort the icons, run the beforeIn hook, then open the
		// dialog through the base In.
		System.Action lsxParam8 = delegate
		{
			sort();
			beforeIn();
			base.In(finishDel, updateDel);
		};
		// getSetList() here is the parameterless overload returning m_currentSetList (or null for
		// Theatergoing), not the void overload called above.
		global::MonoSingleton<global::CardIconManager>.Instance.OnStart(lsx.linkItem.transform,
			getDisplayList(),
			m_sortType,
			filterType,
			lsx.scrollViewCamera,
			onClick,
			onLongTap,
			m_tagName,
			lsxParam8,
			m_grayedOutList,
			null,
			null,
			getLeadList(),
			getSetList(),
			null,
			null,
			getSameList(),
			getSubleadList(),
			getSupportList(),
			eventBoostCardObjectList,
			isBoostParam
		);
	}

	/// <summary>
	/// Wraps the caller's finishDel so that, once the base close finishes, settings are saved and
	/// CardIconManager is ended first. bgChange runs after the caller's callback.
	/// </summary>
	public override void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		GameObjectDelegate __cb_finishDel = (UnityEngine.GameObject go) =>
		{
			saveSortFilterType(m_unitType);
			global::MonoSingleton<global::CardIconManager>.Instance.OnEnd();
			if (finishDel != null)
			{
				finishDel(go);
			}
			bgChange();
		};
		base.Out(__cb_finishDel, updateDel);
	}

	/// <summary>
	/// Makes sure a CardIconManager exists on this object before In asserts on its instance.
	/// </summary>
	private void Awake()
	{
		if (global::MonoSingleton<global::CardIconManager>.Instance == null)
		{
			gameObject.AddComponent<global::CardIconManager>();
		}
	}

	/// <summary>
	/// Re-runs sorting and filtering over all cards and pushes the resulting order to
	/// CardIconManager. It is called on open, on the order toggle and after the sort dialog closes.
	/// </summary>
	protected virtual void sort()
	{
		System.Collections.Generic.List<long> sortFilterList = null;

		// The order sprite is updated from the current order before sorting, so the toggle and the
		// list agree.
		lsx.SetOrderSprite(m_currentOrderType == global::CardSortFilterManager.OrderType.Descending);
		if (m_unitType == UIDialogMemberChange.UnitType.Theatergoing)
		{
			// Theatergoing applies the user's filter plus NonOthers together.
			System.Collections.Generic.List<global::CardSortFilterManager.FilterType> filterTypeList = new System.Collections.Generic.List<CardSortFilterManager.FilterType>() { filterType, CardSortFilterManager.FilterType.NonOthers };
			// The boost list affects sorting only when m_isBoostParam is set.
			sortFilterList = global::CardSortFilterManager.SortFilter(m_currentOrderType, m_sortType, filterTypeList,
				m_isBoostParam ? m_eventBoostCardObjectList : null, null);

		}
		else
		{
			sortFilterList = global::CardSortFilterManager.SortFilter(m_currentOrderType, m_sortType, filterType, m_isBoostParam ? m_eventBoostCardObjectList : null, null);
		}
		// With any greyed-out cards, the sorted list is reordered so those cards come last.
		if (m_grayedOutList != null && m_grayedOutList.Count > 0)
		{
			global::MonoSingleton<global::CardIconManager>.Instance.OnSort(getGrayedOutListSort(sortFilterList), getSortType(m_unitType, m_unitNumber), filterType);
		}
		else
		{
			global::MonoSingleton<global::CardIconManager>.Instance.OnSort(sortFilterList, getSortType(m_unitType, m_unitNumber), filterType);
		}
		// The count and the empty-list text use the filtered count, greyed-out cards included.
		lsx.SetHaveLabel(sortFilterList.Count);
		lsx.blankText.gameObject.SetActive(sortFilterList.Count == 0);
	}

	/// <summary>
	/// Ignores both arguments and returns m_sortType.
	/// </summary>
	protected global::CardSortFilterManager.SortType getSortType(UIDialogMemberChange.UnitType unitType, int unitNumber)
	{
		return m_sortType;
	}

	/// <summary>
	/// Routes the filter to a field chosen by m_unitType. Lesson, Performance, Battle and Favorite
	/// each have their own field, and every other type shares m_filterType. A filter set for one
	/// type therefore does not show up when the same instance opens for another type.
	/// </summary>
	protected global::CardSortFilterManager.FilterType filterType
	{
		get
		{
			switch(m_unitType)
			{
				case UIDialogMemberChange.UnitType.Lesson:
					return m_lessonFilter;
				case UIDialogMemberChange.UnitType.Performance:
					return m_performanceFilter;
				case UIDialogMemberChange.UnitType.Battle:
					return m_battleFilter;
				case UIDialogMemberChange.UnitType.Favorite:
					return m_favoriteFilter;
				default:
					return m_filterType;
			}
		}
		set
		{
			switch(m_unitType)
			{
				case UIDialogMemberChange.UnitType.Lesson:
					m_lessonFilter = value;
					break;
				case UIDialogMemberChange.UnitType.Performance:
					m_performanceFilter = value;
					break;
				case UIDialogMemberChange.UnitType.Battle:
					m_battleFilter = value;
					break;
				case UIDialogMemberChange.UnitType.Favorite:
					m_favoriteFilter = value;
					break;
				default:
					m_filterType = value;
					break;
			}
		}
	}

	protected virtual void pressSort(UnityEngine.GameObject go)
	{
		inSortDialog();
	}

	/// <summary>
	/// Any order other than Ascending becomes Ascending, so the toggle also recovers from an
	/// unexpected stored value.
	/// </summary>
	protected void pressUpDown(UnityEngine.GameObject go)
	{
		if (m_currentOrderType == global::CardSortFilterManager.OrderType.Ascending)
		{
			m_currentOrderType = global::CardSortFilterManager.OrderType.Descending;
		}
		else
		{
			m_currentOrderType = global::CardSortFilterManager.OrderType.Ascending;
		}
		sort();
	}

	/// <summary>
	/// Falls back to sort 3 and order 0 when a key is missing. For None no key is read and those
	/// fallbacks are used directly. For example, a first Lesson open with no saved keys gives
	/// (SortType)3 and (OrderType)0.
	/// </summary>
	private void getDefaultSortType(global::UIDialogMemberChange.UnitType unitType)
	{
		int __sort = 3;
		int __order = 0;
		switch (unitType)
		{
			case UIDialogMemberChange.UnitType.Lesson:
				__sort = AppGlobalManager.GetInt(UIDialogMemberChange.PathLessonSort, 3);
				__order = AppGlobalManager.GetInt(UIDialogMemberChange.PathLessonOrder, 0);
				break;
			case UIDialogMemberChange.UnitType.Performance:
				__sort = AppGlobalManager.GetInt(UIDialogMemberChange.PathPerformanceSort, 3);
				__order = AppGlobalManager.GetInt(UIDialogMemberChange.PathPerformanceOrder, 0);
				break;
			case UIDialogMemberChange.UnitType.Battle:
				__sort = AppGlobalManager.GetInt(UIDialogMemberChange.PathBattleSort, 3);
				__order = AppGlobalManager.GetInt(UIDialogMemberChange.PathBattleOrder, 0);
				break;
			case UIDialogMemberChange.UnitType.Favorite:
				__sort = AppGlobalManager.GetInt(UIDialogMemberChange.PathFavoriteSort, 3);
				__order = AppGlobalManager.GetInt(UIDialogMemberChange.PathFavoriteOrder, 0);
				break;
			case UIDialogMemberChange.UnitType.Theatergoing:
				__sort = AppGlobalManager.GetInt(UIDialogMemberChange.PathTheaterGoingSort, 3);
				__order = AppGlobalManager.GetInt(UIDialogMemberChange.PathTheaterGoingOrder, 0);
				break;
			case UIDialogMemberChange.UnitType.Work:
				__sort = AppGlobalManager.GetInt(UIDialogMemberChange.PathWorkSort, 3);
				__order = AppGlobalManager.GetInt(UIDialogMemberChange.PathWorkOrder, 0);
				break;
		}
		m_sortType = (global::CardSortFilterManager.SortType)__sort;
		m_currentOrderType = (global::CardSortFilterManager.OrderType)__order;
	}

	/// <summary>
	/// Writes the current sort and order as ints under the unit type's keys. None returns without
	/// saving.
	/// </summary>
	private void saveSortFilterType(global::UIDialogMemberChange.UnitType unitType)
	{
		string k1 = string.Empty;
		string k2 = string.Empty;
		switch (unitType)
		{
			case UIDialogMemberChange.UnitType.Lesson:
				k1 = UIDialogMemberChange.PathLessonSort;
				k2 = UIDialogMemberChange.PathLessonOrder;
				break;
			case UIDialogMemberChange.UnitType.Performance:
				k1 = UIDialogMemberChange.PathPerformanceSort;
				k2 = UIDialogMemberChange.PathPerformanceOrder;
				break;
			case UIDialogMemberChange.UnitType.Battle:
				k1 = UIDialogMemberChange.PathBattleSort;
				k2 = UIDialogMemberChange.PathBattleOrder;
				break;
			case UIDialogMemberChange.UnitType.Favorite:
				k1 = UIDialogMemberChange.PathFavoriteSort;
				k2 = UIDialogMemberChange.PathFavoriteOrder;
				break;
			case UIDialogMemberChange.UnitType.Theatergoing:
				k1 = UIDialogMemberChange.PathTheaterGoingSort;
				k2 = UIDialogMemberChange.PathTheaterGoingOrder;
				break;
			case UIDialogMemberChange.UnitType.Work:
				k1 = UIDialogMemberChange.PathWorkSort;
				k2 = UIDialogMemberChange.PathWorkOrder;
				break;
			default:
				return;
		}
		global::AppGlobalManager.SetInt(k1, (int)m_sortType);
		global::AppGlobalManager.SetInt(k2, (int)m_currentOrderType);
	}

	/// <summary>
	/// Stable partition: the relative order inside each group is kept. For example, displayList [5,
	/// 7, 9] with 7 greyed out gives [5, 9, 7].
	/// </summary>
	protected System.Collections.Generic.List<long> getGrayedOutListSort(System.Collections.Generic.List<long> displayList)
	{
		System.Collections.Generic.List<long> grayedOutList = new System.Collections.Generic.List<long>();
		for (int i = displayList != null ? displayList.Count : 0, _i = 0; _i < i; _i++)
		{
			long cardNum = displayList[_i];
			if (false == m_grayedOutList.Contains(cardNum))
			{
				continue;
			}
			grayedOutList.Add(cardNum);
		}
		System.Collections.Generic.List<long> sortList = new System.Collections.Generic.List<long>();
		sortList.AddRange(displayList);
		// RemoveAll with Contains drops every occurrence of a greyed-out number before they are
		// appended once each.
		sortList.RemoveAll(grayedOutList.Contains);
		sortList.AddRange(grayedOutList);
		return sortList;
	}

	/// <summary>
	/// Reads the unit's slots. Slot 0 is treated as the lead and the others as members, except for
	/// Work, which has no lead slot.
	/// </summary>
	protected void getSetList(global::UIDialogMemberChange.UnitType unitType, int unitNumber)
	{
		System.Nullable<long>[] teamCards = null;
		// Cleared on each call so that a second In does not stack members from an earlier unit.
		m_currentSetList.Clear();
		teamCards = global::SysUser.GetUnitArray((global::Sys.UnitType)unitType, unitNumber);
		if (teamCards == null)
		{
			return;
		}
		for (int i = teamCards.Length, _i = 0; _i < i; _i++)
		{
			System.Nullable<long> cardNum = teamCards[_i];
			// Work units keep every filled slot as a member and leave m_currentLeadCardNum
			// unchanged.
			if (unitType == global::UIDialogMemberChange.UnitType.Work)
			{
				if (cardNum.HasValue)
				{
					m_currentSetList.Add(cardNum.Value);
				}
			}
			else
			{
				// For example, slots [10, null, 12] give lead 10 and set list [12], while [null,
				// 11] gives lead -1 and set list [11].
				if (_i == 0 
				    && !cardNum.HasValue)
				{
					m_currentLeadCardNum = global::UIDialogMemberChange.SelectNone;
				}
				else if (_i == 0 && cardNum.HasValue)
				{
					m_currentLeadCardNum = cardNum.Value;
				}
				else if (cardNum.HasValue)
				{
					m_currentSetList.Add(cardNum.Value);
				}
			}
		}
	}

	/// <summary>
	/// Starts from every card the user owns. For Theatergoing, cards whose character belongs to the
	/// Spring, Summer or Autumn ensemble team are skipped, which takes three lookups per card.
	/// Winter ensemble cards are not skipped.
	/// </summary>
	protected virtual System.Collections.Generic.List<long> getDisplayList()
	{
		System.Collections.Generic.List<long> displayList = new System.Collections.Generic.List<long>();
		if (global::SysUser.Instance.u_card == null)
		{
			return displayList;
		}
		//カード一覧から取得できるカードの種類を変換
		int count = global::SysUser.Instance.u_card.Length;
		for (int i = 0; i < count; i++)
		{
			long cardNum = global::SysUser.Instance.u_card[i].card_no;
			//シアター時の特殊処理 
			if (m_unitType == UIDialogMemberChange.UnitType.Theatergoing)
			{
				global::Comm.Core.Api.GenericObjects.User.UCard.UCardObject ucardObject = global::SysUser.GetCardObject(cardNum);
				global::Comm.Core.Api.GenericObjects.Master.MCard.MCardObject mcardObject = global::SysMaster.GetCardObject(ucardObject.card_id);
				global::Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject mcharaObject = global::SysMaster.GetCharaObject(mcardObject.chara_id);
				global::Sys.TeamType charaType = (global::Sys.TeamType)mcharaObject.team_type;
				if (charaType == global::Sys.TeamType.SpringEnsemble 
				    || charaType == global::Sys.TeamType.SummerEnsemble
				    || charaType == global::Sys.TeamType.AutumnEnsemble) {
                    continue;
                }
			}
			displayList.Add(cardNum);
		}
		return displayList;
	}

	/// <summary>
	/// Starts from SysUser.GetOthersList and adds the card being replaced. For Performance it may
	/// also grey out the lead, or, when replacing the lead, every card of the unit's attribute.
	/// </summary>
	protected virtual System.Collections.Generic.List<long> getGreyedOutList(bool isLead)
	{
		System.Collections.Generic.List<long> grayedOutList = global::SysUser.GetOthersList();
		//交代したいカードがある
		if (m_currentSelectCardNum != UIDialogMemberChange.SelectNone)
		{
			grayedOutList.Add(m_currentSelectCardNum);
			if (global::UIDialogMemberChange.UnitType.Performance == m_unitType)
			{
				//リーダーを外さない
				if (false == isLead)
				{
					global::Comm.Core.Api.GenericObjects.User.UCard.UCardObject ucardObject = global::SysUser.GetCardObject(m_currentSelectCardNum);
					global::Comm.Core.Api.GenericObjects.Master.MCard.MCardObject mcardObject = global::SysMaster.GetCardObject(ucardObject.card_id);
					int attr_type = mcardObject.attr_type;
					// For Performance, the unit number doubles as an attribute. is_attr is true
					// only when it equals Comedy, Action or Serious.
					bool is_attr = ((int)Sys.AttrType.Comedy == m_unitNumber || (int)Sys.AttrType.Action == m_unitNumber || (int)Sys.AttrType.Serious == m_unitNumber);
					// For example, with unit number (int)Comedy and a replaced card of attr
					// Action, the current lead is greyed out. With a Comedy card it is not.
					if (attr_type != m_unitNumber && is_attr)
					{
						grayedOutList.Add(m_currentLeadCardNum);
					}
				}
			}
		}
		//リーダー交代
        if (UIDialogMemberChange.UnitType.Performance == m_unitType
			&& isLead)
		{
			System.Collections.Generic.List<long> sameAttrList = new System.Collections.Generic.List<long>();
			// A unit number that is not one of the three attributes leaves sameAttrList empty, so
			// nothing extra is greyed out.
			switch ((Sys.AttrType)m_unitNumber)
			{
				case Sys.AttrType.Comedy:
					sameAttrList = global::SysUser.GetAttrList(Sys.AttrType.Comedy);
					break;
				case Sys.AttrType.Action:
					sameAttrList = global::SysUser.GetAttrList(Sys.AttrType.Action);
					break;
				case Sys.AttrType.Serious:
					sameAttrList = global::SysUser.GetAttrList(Sys.AttrType.Serious);
					break;
			}
			grayedOutList.AddRange(sameAttrList);
		}
		return grayedOutList;
	}

	/// <summary>
	/// Theatergoing returns null because its members are passed as lead, sublead and support lists
	/// instead.
	/// </summary>
	protected virtual System.Collections.Generic.List<long> getSetList()
	{
		if(m_unitType == UIDialogMemberChange.UnitType.Theatergoing)
		{
			return null;
		}
		return m_currentSetList;
	}

	/// <summary>
	/// For Theatergoing, the lead list holds every filled slot of theater unit 0 whose cast type is
	/// Lead. Otherwise it is a one-element list with m_currentLeadCardNum, which may be -1.
	/// </summary>
	protected virtual System.Collections.Generic.List<long> getLeadList()
	{
		if(m_unitType == UIDialogMemberChange.UnitType.Theatergoing)
		{
			System.Collections.Generic.List<long> leadList = new System.Collections.Generic.List<long>();
			System.Nullable<long>[] teamCards = global::SysUser.GetUnitArray(global::Sys.UnitType.Theatergoing, 0) ;
			if (teamCards == null)
			{
				return null;
			}
			// For Theatergoing, m_unitNumber is the key for GetProgramTheaterObject_02, while the
			// unit array is always fetched as unit 0.
			global::Comm.Core.Api.GenericObjects.Master.MProgramTheater.MProgramTheaterObject mProgramTheater = global::SysMaster.GetProgramTheaterObject_02(m_unitNumber);
			int[] castTypes = mProgramTheater.cast_types;
			// Slot _i of the unit is paired with cast type _i of the program, so position decides
			// the role.
			for (int i = castTypes.Length, _i = 0; _i < i; _i++)
			{
				System.Nullable<long> cardNumber = teamCards[_i];
				if (!cardNumber.HasValue)
				{
					continue;
				}
				int castTypeInt = castTypes[_i];
				global::Sys.TheaterCasttypes casttype = (global::Sys.TheaterCasttypes)castTypeInt;
				if (casttype != Sys.TheaterCasttypes.Lead)
				{
					continue;
				}
				leadList.Add(cardNumber.Value);
			}
			return leadList;
		}
		return new System.Collections.Generic.List<long>() { m_currentLeadCardNum };
	}

	protected virtual System.Collections.Generic.List<long> getSameList()
	{
		//null渡しておけば計算してくれる
		return null;
	}

	/// <summary>
	/// Same slot-to-cast-type pairing as getLeadList, keeping Sublead slots. Null when the unit
	/// array is missing, an empty list when no slot matches.
	/// </summary>
	protected virtual System.Collections.Generic.List<long> getSubleadList()
	{
		//シアター以外は、サブリーダーという概念が存在しない
		if (m_unitType != UIDialogMemberChange.UnitType.Theatergoing)
		{
			return null;
		}
		System.Collections.Generic.List<long> subLeadList = new System.Collections.Generic.List<long>();
		System.Nullable<long>[] teamCards = global::SysUser.GetUnitArray(global::Sys.UnitType.Theatergoing, 0) ;
		if (teamCards == null)
		{
			return null;
		}
		global::Comm.Core.Api.GenericObjects.Master.MProgramTheater.MProgramTheaterObject mProgramTheater = global::SysMaster.GetProgramTheaterObject_02(m_unitNumber);
		int[] castTypes = mProgramTheater.cast_types;
		for (int i = castTypes.Length, _i = 0; _i < i; _i++)
		{
			System.Nullable<long> cardNumber = teamCards[_i];
			if (!cardNumber.HasValue)
			{
				continue;
			}
			int castTypeInt = castTypes[_i];
			global::Sys.TheaterCasttypes casttype = (global::Sys.TheaterCasttypes)castTypeInt;
			if (casttype != Sys.TheaterCasttypes.Sublead)
			{
				continue;
			}
			subLeadList.Add(cardNumber.Value);
		}
		return subLeadList;
	}

	/// <summary>
	/// Same pairing again, keeping Support slots. It returns null outside Theatergoing or when the
	/// unit array is missing.
	/// </summary>
	protected virtual System.Collections.Generic.List<long> getSupportList()
	{
		//シアター以外は、サポートという概念がそもそも存在しない
		if (m_unitType != UIDialogMemberChange.UnitType.Theatergoing)
		{
			return null;
		}
		System.Collections.Generic.List<long> supportList = new System.Collections.Generic.List<long>();
		System.Nullable<long>[] teamCards = global::SysUser.GetUnitArray(global::Sys.UnitType.Theatergoing, 0) ;
		if (teamCards == null)
		{
			return null;
		}
		global::Comm.Core.Api.GenericObjects.Master.MProgramTheater.MProgramTheaterObject mProgramTheater = global::SysMaster.GetProgramTheaterObject_02(m_unitNumber);
		int[] castTypes = mProgramTheater.cast_types;
		for (int i = castTypes.Length, _i = 0; _i < i; _i++)
		{
			System.Nullable<long> cardNumber = teamCards[_i];
			if (!cardNumber.HasValue)
			{
				continue;
			}
			int castTypeInt = castTypes[_i];
			global::Sys.TheaterCasttypes casttype = (global::Sys.TheaterCasttypes)castTypeInt;
			if (casttype != Sys.TheaterCasttypes.Support)
			{
				continue;
			}
			supportList.Add(cardNumber.Value);
		}
		return supportList;
	}

	/// <summary>
	/// The sort dialog is created once and reused on later presses. Its callback updates the label,
	/// stores the sort and the filter (per unit type through filterType), then re-sorts.
	/// </summary>
	protected virtual void inSortDialog()
	{
		if (m_dialogSort == null)
		{
			System.Action<global::CardSortFilterManager.SortType, global::CardSortFilterManager.FilterType> lsxParam0 = (so, fi) =>
			{
				lsx.SetLabelSortFilter(so, fi);
				m_sortType = so;
				filterType = fi;
				sort();
			};
			m_dialogSort = global::UIDialogManager.CreateSort(null, lsxParam0, App.UI.Fore, m_tagName);
		}
		m_dialogSort.In(m_sortType, filterType, null, null, null);
	}

	/// <summary>
	/// The card detail dialog is also created once and reused. The coefficient and badge only
	/// change how the card is shown.
	/// </summary>
	protected void inCardDetailDialog(long cardNum, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null, double? parameter_coefficient = null, UICardIcon.SeasonBadge seasonBadge = UICardIcon.SeasonBadge.None)
	{
		if (m_cardDetail == null)
		{
			m_cardDetail = global::UIDialogManager.CreateCardDetail(null, App.UI.Fore, m_tagName);
		}
		m_cardDetail.InUserCard(cardNum, finishDel, updateDel, parameter_coefficient, seasonBadge);

	}

	/// <summary>
	/// With a boost list and a boost entry for this card, the detail shows the badge from
	/// boost_type. The parsed coefficient is passed as well only when m_isBoostParam is set. Cards
	/// without an entry, or dialogs opened without a list, get no badge.
	/// </summary>
	private void onLongTap(long card_num)
	{
		if (m_eventBoostCardObjectList != null)
		{
			global::Comm.Core.Api.GenericObjects.User.UCard.UCardObject ucardObject = global::SysUser.GetCardObject(card_num);
			global::Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject eventBoostCardObject = global::SysMaster.GetBoostCardObject(m_eventBoostCardObjectList, ucardObject.card_id);
			if (eventBoostCardObject != null)
			{
				if (m_isBoostParam)
				{
					inCardDetailDialog(card_num, null, null, double.Parse(eventBoostCardObject.parameter_coefficient), (global::UICardIcon.SeasonBadge)eventBoostCardObject.boost_type);
				}
				else
				{
					inCardDetailDialog(card_num, null, null, null, (global::UICardIcon.SeasonBadge)eventBoostCardObject.boost_type);
				}
			}
			else
			{
				inCardDetailDialog(card_num, null, null, null, UICardIcon.SeasonBadge.None);
			}
		}
		else
		{
			inCardDetailDialog(card_num, null, null, null, UICardIcon.SeasonBadge.None);
		}
	}

	/// <summary>
	/// Runs only for Favorite. It reads which favorite slot (0 to 4) is selected from a preference,
	/// takes that card's character team and sets the menu background to the matching season. Others
	/// and the ensemble teams fall back to their base season.
	/// </summary>
	private void bgChange()
	{
		if (m_unitType != UIDialogMemberChange.UnitType.Favorite)
		{
			return;
		}
		int charaNumber = global::AppGlobalManager.GetInt("MypageMain_SelectCharaNumber", 0);
		long? cardNo = 0;
		switch (charaNumber)
		{
			case 0: { cardNo = global::SysUser.Instance.u_deck_favorite[0].card_no_1; break; }
			case 1: { cardNo = global::SysUser.Instance.u_deck_favorite[0].card_no_2; break; }
			case 2: { cardNo = global::SysUser.Instance.u_deck_favorite[0].card_no_3; break; }
			case 3: { cardNo = global::SysUser.Instance.u_deck_favorite[0].card_no_4; break; }
			case 4: { cardNo = global::SysUser.Instance.u_deck_favorite[0].card_no_5; break; }
		}
		// An empty selected slot falls back to card_no_1 of the first favorite deck.
		if (!cardNo.HasValue)
		{
			cardNo = global::SysUser.Instance.u_deck_favorite[0].card_no_1;
		}
		global::Comm.Core.Api.GenericObjects.User.UCard.UCardObject ucardObject = global::SysUser.GetCardObject(cardNo.Value);
		global::Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject mcharaObject = global::SysMaster.GetCharaObjectFromCardID(ucardObject.card_id);
		// Spring is also the result for any team type not listed below.
		global::Sys.TeamType teamType = global::Sys.TeamType.Spring;
		switch ((global::Sys.TeamType)mcharaObject.team_type)
		{
			case global::Sys.TeamType.Spring:
			case global::Sys.TeamType.Others:
			case global::Sys.TeamType.SpringEnsemble:
				teamType = global::Sys.TeamType.Spring;
				break;
			case global::Sys.TeamType.Summer:
			case global::Sys.TeamType.SummerEnsemble:
				teamType = global::Sys.TeamType.Summer;
				break;
			case global::Sys.TeamType.Autumn:
			case global::Sys.TeamType.AutumnEnsemble:
				teamType = global::Sys.TeamType.Autumn;
				break;
			case global::Sys.TeamType.Winter:
			case global::Sys.TeamType.WinterEnsemble:
				teamType = global::Sys.TeamType.Winter;
				break;
		}
		global::MonoSingleton<global::StaticMenu>.Instance.BgChange(teamType, true);
	}

	/// <summary>
	/// Hook for subclasses. It runs after the first sort and before the base In opens the dialog.
	/// </summary>
	protected virtual void beforeIn()
	{

	}

	/// <summary>
	/// Tap handler passed to CardIconManager.OnStart. It does nothing here, so a subclass must
	/// override it to act on a chosen card.
	/// </summary>
	protected virtual void onClick(long cardNumber)
	{

	}
}
