/*
 * Runs a card sort-and-filter dialog with two rows of up to ten buttons. In picks the option lists
 * to show, falling back to the defaults, records the starting sort and filter, and highlights
 * their buttons. It then lays out and labels both rows. Each enabled button's click calls onSort
 * or onFilter with its slot index, which clears the row, lights that slot and updates the current
 * type that callers read. Additional must run first, since it binds the button container.
 */
using System;
using System.Collections.Generic;

public class UIDialogSort : UIDialog
{
	/// <summary>
	/// Number of button slots per row; slots past the end of a display list are disabled.
	/// </summary>
	private const int ButtonCount = 10;

	private UIDialogSortBtn10Item m_sortBtnMain;

	/// <summary>
	/// Lists in effect for the current In call; a null entry marks a slot with no option.
	/// </summary>
	private List<CardSortFilterManager.SortType?> m_sortList;

	private List<CardSortFilterManager.FilterType?> m_filterList;

	private readonly List<CardSortFilterManager.SortType?> m_defaultSortList = new List<CardSortFilterManager.SortType?>
	{
		CardSortFilterManager.SortType.Rarity,
		CardSortFilterManager.SortType.CardIntimacy,
		CardSortFilterManager.SortType.CardLevel,
		CardSortFilterManager.SortType.GetDate,
		CardSortFilterManager.SortType.BloomCount,
		CardSortFilterManager.SortType.SpecialTrainingLevel,
		CardSortFilterManager.SortType.Total,
		CardSortFilterManager.SortType.Comedy,
		CardSortFilterManager.SortType.Action,
		CardSortFilterManager.SortType.Serious
	};

	/// <summary>
	/// The null entry leaves slot 4 disabled, so the season filters sit in slots 5 to 8.
	/// </summary>
	private readonly List<CardSortFilterManager.FilterType?> m_defaultFilterList = new List<CardSortFilterManager.FilterType?>
	{
		CardSortFilterManager.FilterType.None,
		CardSortFilterManager.FilterType.Comedy,
		CardSortFilterManager.FilterType.Action,
		CardSortFilterManager.FilterType.Serious,
		null,
		CardSortFilterManager.FilterType.Spring,
		CardSortFilterManager.FilterType.Summer,
		CardSortFilterManager.FilterType.Autumn,
		CardSortFilterManager.FilterType.Winter,
		CardSortFilterManager.FilterType.TeamTypeOthers
	};

	public CardSortFilterManager.SortType currentSortType
	{
		get;
		private set;
	}

	public CardSortFilterManager.FilterType currentFilterType
	{
		get;
		private set;
	}

	public void Additional()
	{
		m_sortBtnMain = ui.GetComponent<UIDialogSortBtn10Item>();
		// With hideInactive off, NGUI's grid also positions inactive children, so each button
		// keeps its slot when others are switched off.
		m_sortBtnMain.GetSortUIGrid().hideInactive = false;
		m_sortBtnMain.GetFilterUIGrid().hideInactive = false;
	}

	public void In(CardSortFilterManager.SortType initSortType, CardSortFilterManager.FilterType initFilterType, List<CardSortFilterManager.SortType?> displaySort = null, List<CardSortFilterManager.FilterType?> displayFilter = null, GameObjectDelegate finishDel = null)
	{
		// These lists serve the index lookups in getSortNum and getFilterNum; displayButton gets
		// the raw arguments and applies the same defaults itself.
		m_sortList = ((displaySort != null) ? displaySort : m_defaultSortList);
		m_filterList = ((displayFilter != null) ? displayFilter : m_defaultFilterList);
		currentSortType = initSortType;
		currentFilterType = initFilterType;
		// Highlighting looks up slots in m_sortList and m_filterList, so they must be assigned
		// above first.
		selectButton(initSortType, initFilterType);
		displayButton(displaySort, displayFilter);
		base.In(finishDel, null);
	}

	private void selectButton(CardSortFilterManager.SortType sortType, CardSortFilterManager.FilterType filterType)
	{
		onSort(getSortNum(sortType), sortType);
		onFilter(getFilterNum(filterType), filterType);
	}

	private void onSort(int arrayNum, CardSortFilterManager.SortType sortType)
	{
		// currentSortType changes only when the slot is not lit after the row is cleared; the
		// passed type is stored, not the list entry at arrayNum.
		m_sortBtnMain.sortList.AllBtnSpriteOff();
		if (!m_sortBtnMain.sortList.button[arrayNum].IsSpriteOn)
		{
			m_sortBtnMain.sortList.button[arrayNum].SpriteOn(true);
			currentSortType = sortType;
		}
	}

	private void onFilter(int arrayNum, CardSortFilterManager.FilterType filterType)
	{
		// Same order as onSort: clear the row, then light the slot and record the filter type.
		m_sortBtnMain.filterList.AllBtnSpriteOff();
		if (!m_sortBtnMain.filterList.button[arrayNum].IsSpriteOn)
		{
			m_sortBtnMain.filterList.button[arrayNum].SpriteOn(true);
			currentFilterType = filterType;
		}
	}

	private void displayButton(List<CardSortFilterManager.SortType?> displaySort = null, List<CardSortFilterManager.FilterType?> displayFilter = null)
	{
		displaySortButton(displaySort);
		displayFilterButton(displayFilter);
	}

	private void displaySortButton(List<CardSortFilterManager.SortType?> displaySort = null)
	{
		List<CardSortFilterManager.SortType?> list = displaySort;
		if (displaySort == null)
		{
			list = m_defaultSortList;
		}
		int count = list.Count;
		for (int i = 0; i < count; i++)
		{
			// temp copies i so each click delegate keeps its own slot index instead of the loop
			// variable's final value; sortType is declared inside the loop, so each delegate also
			// captures its own entry.
			int temp = i;
			// Assumes the list has no more than ButtonCount entries, since each index maps
			// straight to button[i].
			UIDialogSortBtn10Item.Button button = m_sortBtnMain.sortList.button[i];
			CardSortFilterManager.SortType? sortType = list[i];
			if (!sortType.HasValue)
			{
				// A null entry disables its slot and gets no label or delegate.
				button.Enable(false);
				continue;
			}
			button.Enable(true);
			button.SetString(getSortString(sortType.Value));
			button.SetDelegate(delegate
			{
				onSort(temp, sortType.Value);
			});
		}
		// Disables leftover slots; for example, a list of 6 sorts turns off slots 6 to 9.
		for (int j = count; j < ButtonCount; j++)
		{
			UIDialogSortBtn10Item.Button button2 = m_sortBtnMain.sortList.button[j];
			button2.Enable(false);
		}
		m_sortBtnMain.GetSortUIGrid().Reposition();
	}

	private void displayFilterButton(List<CardSortFilterManager.FilterType?> displayFilter = null)
	{
		List<CardSortFilterManager.FilterType?> list = displayFilter;
		if (displayFilter == null)
		{
			list = m_defaultFilterList;
		}
		int count = list.Count;
		for (int i = 0; i < count; i++)
		{
			int temp = i;
			UIDialogSortBtn10Item.Button button = m_sortBtnMain.filterList.button[i];
			CardSortFilterManager.FilterType? filterType = list[i];
			if (!filterType.HasValue)
			{
				button.Enable(false);
				continue;
			}
			button.Enable(true);
			button.SetString(getFilterString(filterType.Value));
			button.SetDelegate(delegate
			{
				// Clicking passes this slot's index, which matches what getFilterNum finds for the
				// same type in m_filterList.
				onFilter(temp, filterType.Value);
			});
		}
		// The default filter list has 10 entries, so this loop does nothing for it; a shorter
		// custom list disables the rest.
		for (int j = count; j < ButtonCount; j++)
		{
			UIDialogSortBtn10Item.Button button2 = m_sortBtnMain.filterList.button[j];
			button2.Enable(false);
		}
		m_sortBtnMain.GetFilterUIGrid().Reposition();
	}

	private string getSortString(CardSortFilterManager.SortType sortType)
	{
		// Sort types not listed below get an empty label.
		string empty = string.Empty;
		switch (sortType)
		{
		case CardSortFilterManager.SortType.Rarity:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.Rarity);
		case CardSortFilterManager.SortType.CardIntimacy:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.Closeness);
		case CardSortFilterManager.SortType.CardLevel:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.Level);
		case CardSortFilterManager.SortType.GetDate:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.Join);
		case CardSortFilterManager.SortType.BloomCount:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.Blooming);
		case CardSortFilterManager.SortType.SpecialTrainingLevel:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.TrainingCount);
		case CardSortFilterManager.SortType.Total:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.TotalActing);
		case CardSortFilterManager.SortType.Comedy:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.Co);
		case CardSortFilterManager.SortType.Action:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.Ac);
		case CardSortFilterManager.SortType.Serious:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.Sr);
		default:
			return empty;
		}
	}

	private int getSortNum(CardSortFilterManager.SortType sortType)
	{
		// Returns the first slot holding sortType, so Total gives 6 with the default list; if no
		// slot matches, slot 0 is used.
		int num = m_sortList.Count;
		for (int i = 0; i < num; i++)
		{
			CardSortFilterManager.SortType? sortType2 = m_sortList[i];
			if (sortType2.HasValue && sortType2.Value == sortType && sortType2.HasValue)
			{
				return i;
			}
		}
		return 0;
	}

	private string getFilterString(CardSortFilterManager.FilterType filterType)
	{
		string empty = string.Empty;
		switch (filterType)
		{
		case CardSortFilterManager.FilterType.None:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.All);
		case CardSortFilterManager.FilterType.Comedy:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.Category_Co);
		case CardSortFilterManager.FilterType.Action:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.Category_Ac);
		case CardSortFilterManager.FilterType.Serious:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.Category_Sr);
		case CardSortFilterManager.FilterType.Spring:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.ClassSpring);
		case CardSortFilterManager.FilterType.Summer:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.ClassSummer);
		case CardSortFilterManager.FilterType.Autumn:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.ClassAutumn);
		case CardSortFilterManager.FilterType.Winter:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.ClassWinter);
		case CardSortFilterManager.FilterType.TeamTypeOthers:
			return SysString.GetCommon(FixedStringAppStringCmn.ID.Other);
		default:
			return empty;
		}
	}

	private int getFilterNum(CardSortFilterManager.FilterType filterType)
	{
		// Null slots are skipped but still counted, so with the default list Spring gives 5, not
		// 4; a type that is absent falls back to slot 0.
		int num = m_filterList.Count;
		for (int i = 0; i < num; i++)
		{
			CardSortFilterManager.FilterType? filterType2 = m_filterList[i];
			if (filterType2.HasValue && filterType2.Value == filterType && filterType2.HasValue)
			{
				return i;
			}
		}
		return 0;
	}
}
