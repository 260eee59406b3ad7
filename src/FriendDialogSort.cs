/*
 * Chooses, stores and applies the sort order of friend lists. The sort type and direction are kept
 * as ints in AppGlobalManager under two keys, and Sort reads both to order a list in place. The
 * dialog reuses a six-button filter prefab and binds five buttons, by index, to the five SortType
 * values. A tap records the choice in a static field, which onOk saves. Setup disables the
 * friend-term button for non-friend lists and moves a stored friend-term choice to last login.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class FriendDialogSort : FriendDialog 
{
	/// <summary>
	/// Keys under which the sort type and direction are stored as ints.
	/// </summary>
	const string SortTypeKey = "FriendDialogSort_SortType";
	const string ScendingTypeKey = "FriendDialogSort_ScendingType";

    /// <summary>
    /// The declaration order is part of the contract. Value i is button i in init and setType, and
    /// these ints are what get stored, so reordering changes both the mapping and the meaning of
    /// saved settings.
    /// </summary>
    public enum SortType
    {
        LastLogin,
        Rank,
        Rarity,
        Lv,
		FriendTerm
    }

	// 昇降か降順かのタイプ
	public enum ScendingType
	{
		/// <summary>
		/// Being 0, Descending is what GetScendingType returns when nothing is stored.
		/// </summary>
		Descending,
		Ascending	
	}

    UIDialogSortBtn6Item m_ui;
    List<UIDialogSortBtn6Item.Button> m_buttons = new List<UIDialogSortBtn6Item.Button>();

	/// <summary>
	/// Static, so it survives between dialog instances. It holds the highlighted type until onOk
	/// saves it; the initial 0 is LastLogin.
	/// </summary>
	static int m_currentTypeId = 0;

    /// <summary>
    /// Every comparison is y.CompareTo(x), so dir 1 puts the largest value first and dir -1 flips
    /// it. Example: ranks x=3 and y=5 give a positive result, so 5 comes first; with dir -1 it is
    /// negative and 3 comes first. A tie on one key falls through to the next key. List.Sort is
    /// unstable, so entries equal on every key may come out in any order. A stored int outside the
    /// enum matches no case and leaves the list as it was.
    /// </summary>
    public static void Sort(ref List<FriendData> datas)
    {
		var type = GetSortType();
		int dir  = GetScendingType()==ScendingType.Descending?1:-1;
        switch (type)
        {
			case SortType.LastLogin:
				// Keys in turn: last login date, rank, favorite rarity, leader card level.
				datas.Sort((x, y) => 
	            {
					if (y.dateLogin.CompareTo(x.dateLogin) == 0)
					{
						if (y.rank.CompareTo(x.rank) == 0)
						{
							if (y.favorite.rarity.CompareTo(x.favorite.rarity) == 0)
							{
								if (y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv) == 0)
								{
									return y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv)*dir;
								}
								return y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv)*dir;
							}
							return y.favorite.rarity.CompareTo(x.favorite.rarity)*dir;
						}
	                    return y.rank.CompareTo(x.rank)*dir;
					}
                    return y.dateLogin.CompareTo(x.dateLogin)*dir;
                });
			break;
			
			case SortType.Rank:
				// Keys in turn: rank, last login date, rarity, leader level.
				datas.Sort((x, y) => 
	            {
					if (y.rank.CompareTo(x.rank) == 0)
					{
						if (y.dateLogin.CompareTo(x.dateLogin) == 0)
						{
							if (y.favorite.rarity.CompareTo(x.favorite.rarity) == 0)
							{
								if (y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv) == 0)
								{
									return y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv)*dir;
								}
								return y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv)*dir;
							}
							return y.favorite.rarity.CompareTo(x.favorite.rarity)*dir;
						}
	                    return y.dateLogin.CompareTo(x.dateLogin)*dir;
					}
                    return y.rank.CompareTo(x.rank)*dir;
                });
			break;
			
			case SortType.Rarity:
				// Keys in turn: rarity, last login date, rank, leader level.
				datas.Sort((x, y) => 
	            {
					if (y.favorite.rarity.CompareTo(x.favorite.rarity) == 0)
					{
						if (y.dateLogin.CompareTo(x.dateLogin) == 0)
						{
							if (y.rank.CompareTo(x.rank) == 0)
							{
								if (y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv) == 0)
								{
									return y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv)*dir;
								}
								return y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv)*dir;
							}
		                    return y.rank.CompareTo(x.rank)*dir;
						}
	                    return y.dateLogin.CompareTo(x.dateLogin)*dir;
					}
                    return y.favorite.rarity.CompareTo(x.favorite.rarity)*dir;
                });
			break;

			case SortType.Lv:
				// Keys in turn: leader level, last login date, rank, rarity.
				datas.Sort((x, y) => 
	            {
					if (y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv) == 0)
					{
						if (y.dateLogin.CompareTo(x.dateLogin) == 0)
						{
							if (y.rank.CompareTo(x.rank) == 0)
							{
								if (y.favorite.rarity.CompareTo(x.favorite.rarity) == 0)
								{
									return y.favorite.rarity.CompareTo(x.favorite.rarity)*dir;
								}
								return y.favorite.rarity.CompareTo(x.favorite.rarity)*dir;
							}
		                    return y.rank.CompareTo(x.rank)*dir;
						}
	                    return y.dateLogin.CompareTo(x.dateLogin)*dir;
					}
                    return y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv)*dir;
                });
			break;

			case SortType.FriendTerm:
				// Keys in turn: friend date, then the same chain as LastLogin.
				datas.Sort((x, y) => 
	            {
					if (y.dateFriend.CompareTo(x.dateFriend) == 0)
					{
						if (y.dateLogin.CompareTo(x.dateLogin) == 0)
						{
							if (y.rank.CompareTo(x.rank) == 0)
							{
								if (y.favorite.rarity.CompareTo(x.favorite.rarity) == 0)
								{
									if (y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv) == 0)
									{
										return y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv)*dir;
									}
									return y.favorite.CardLeader.lv.CompareTo(x.favorite.CardLeader.lv)*dir;
								}
								return y.favorite.rarity.CompareTo(x.favorite.rarity)*dir;
							}
		                    return y.rank.CompareTo(x.rank)*dir;
						}
	                    return y.dateLogin.CompareTo(x.dateLogin)*dir;
					}
                    return y.dateFriend.CompareTo(x.dateFriend)*dir;
                });
			break;
        }
    }

    #region constructor

    public FriendDialogSort()
    {
    }

    #endregion

    #region creator
    /// <summary>
    /// Wraps the coroutine in a LoadingRequest and leaves running it to the caller.
    /// </summary>
    public static LoadingRequest CreateIn(Action<FriendDialogSort> del, System.Action finishDel = null)
    {
        return new LoadingRequest(create(del, finishDel));
    }

	/// <summary>
	/// Unlike create, reads req.Dialog right away without yielding on the request.
	/// </summary>
	public static void CreateInSync(Action<FriendDialogSort> del, System.Action finishDel = null)
	{
			var req = FriendDialog.CreateDialog(
				          UIDialog.Window.Middle, 
				          UIDialog.Icon.None, 
				          UIDialog.Button.L_Ne_Po, 
				          SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Sort_Title01),
				          "Prefab/UI/Dialog/DialogContM_FilterBtn6.prefab",
				          App.UI.Front
			          );
			var d = req.Dialog;
			var ui = d.ui.GetComponent<UIDialogSortBtn6Item>();

			// In NGUI's UIGrid, hideInactive false makes inactive children still count when the
			// grid lays out.
			ui.grid.grid.hideInactive = false;
			
			{
		        var obj = d.ui;
		        // The component is added to the dialog's UI object at runtime, and init has to run
		        // before del so the caller can call Setup.
		        var c = obj.AddComponent<FriendDialogSort>();
		        c.init(ui);
		        c.SetDialogOkCancel(d, finishDel);
		        del(c);
			}
			d.In();
	}

    static IEnumerator create(Action<FriendDialogSort> del, System.Action finishDel)
    {
        var req = FriendDialog.CreateDialog(
                      UIDialog.Window.Middle, 
                      UIDialog.Icon.None, 
                      UIDialog.Button.L_Ne_Po, 
                      SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Sort_Title01),
                      "Prefab/UI/Dialog/DialogContM_FilterBtn6.prefab",
                      App.UI.Front
        );
        yield return req;

        var d = req.Dialog;
        var ui = d.ui.GetComponent<UIDialogSortBtn6Item>();

        var obj = d.ui;
        var c = obj.AddComponent<FriendDialogSort>();
        c.init(ui);
        c.SetDialogOkCancel(d, finishDel);
        del(c);
        d.In();
    }
    #endregion

    protected override bool onCancel()
    {
        return true;
    }

    protected override bool onOk()
    {
		// Only the sort type is saved; the direction is untouched by this dialog.
		AppGlobalManager.SetInt (SortTypeKey, m_currentTypeId);
        return true;
    }

    /// <summary>
    /// Binds only btn_01 to btn_05. Each button's list index is cast to SortType, so button i
    /// selects type i.
    /// </summary>
    void init(UIDialogSortBtn6Item ui)
    {
        m_ui = ui;
        m_ui.Label.text = SysString.GetCommon(FixedStringAppStringCmn.ID.DispPriority);
        m_buttons.Add(m_ui.grid.btn_01);
        m_buttons.Add(m_ui.grid.btn_02);
        m_buttons.Add(m_ui.grid.btn_03);
        m_buttons.Add(m_ui.grid.btn_04);
        m_buttons.Add(m_ui.grid.btn_05);

        m_ui.EnableFilterBtn6(false);
        {
			var count = m_buttons.Count;
			for(int i = 0;i < count;i++)
            {
                var it = m_buttons[i];
                // type is declared inside the loop, so each click handler captures its own value
                // rather than the final one.
                SortType type = (SortType)Enum.ToObject(typeof(SortType), i);

                it.GetEL().onClick += (go) => { setType(type); };

				it.Set(getSortName(type)); 
            }
        }
    }

	/// <summary>
	/// FriendTerm is offered only on friend lists, so other list types get LastLogin written back.
	/// Example: stored 4 with a non-Friend itemType stores 0.
	/// </summary>
	public static void SetSortType(AppSceneFriend.ItemType itemType)
	{
		var type = GetSortType();
		if(itemType != AppSceneFriend.ItemType.Friend && type == SortType.FriendTerm)
			type = SortType.LastLogin;

		AppGlobalManager.SetInt (SortTypeKey, (int)type);
	}

	public static SortType GetSortType()
	{
		// The default 0 means LastLogin when nothing has been saved.
		int sortTypeId = AppGlobalManager.GetInt (SortTypeKey, 0);
		return (SortType)Enum.ToObject (typeof(SortType), sortTypeId);
	}

	public static void SetScendingType(ScendingType type)
	{
		AppGlobalManager.SetInt (ScendingTypeKey, (int)type);
	}

	public static ScendingType GetScendingType()
	{
		int scendingTypeId = AppGlobalManager.GetInt (ScendingTypeKey, 0);
		return (ScendingType)Enum.ToObject (typeof(ScendingType), scendingTypeId);
	}

	public static string SortName{get{ return getSortName(GetSortType());}}

	static string getSortName(SortType type)
    {
		switch(type)
		{
		case SortType.LastLogin: return SysString.GetCommon(FixedStringAppStringCmn.ID.LastLogin);
		case SortType.Rank:      return SysString.GetCommon(FixedStringAppStringCmn.ID.Rank);
		case SortType.Rarity:    return SysString.GetCommon(FixedStringAppStringCmn.ID.Rarity);
		case SortType.Lv:        return SysString.GetCommon(FixedStringAppStringCmn.ID.Level);
		case SortType.FriendTerm:return SysString.GetFriend(FixedStringAppStringFriend.ID.Friend_Term);
		}

        // Reached only for ints outside the five named values.
        return null;
    }

	/// <summary>
	/// Needs init first, since it indexes m_buttons[4], the FriendTerm button. It starts from the
	/// saved type, not m_currentTypeId, so an unsaved earlier tap is discarded. The LastLogin
	/// fallback is only highlighted, not stored.
	/// </summary>
	public void Setup(AppSceneFriend.ItemType itemType)
	{
		int sortTypeId = AppGlobalManager.GetInt (SortTypeKey, 0);
		var type = (SortType)Enum.ToObject (typeof(SortType), sortTypeId);

		var btn = m_buttons[4];
		if (itemType == AppSceneFriend.ItemType.Friend) 
		{
			btn.Enable(true);
			m_ui.grid.grid.Reposition();
		} 
		else
		{
			btn.Enable(false);
			m_ui.grid.grid.Reposition();
			
			if (type == SortType.FriendTerm) 
			{
				type = SortType.LastLogin;
			}
		}
		
		setType(type);
	}

    /// <summary>
    /// Highlights only the button whose index equals the type. The choice is kept in the static
    /// field and is stored only when onOk runs.
    /// </summary>
    void setType(SortType type)
    {
        int typeInt = (int)type;
		m_currentTypeId = typeInt;

		var count = m_buttons.Count;
        for (int i = 0; i < count; i++)
        {
            m_buttons[i].SpriteOn(i == typeInt);
        }
    }
}
