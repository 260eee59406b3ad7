/*
 * One unit row of five card slots. UnitInitData loads a deck from MemberManager by type and array
 * index into m_cardNum in display order, sets up each slot's UICard and calls the label callback.
 * Start wires a long tap on each slot to the profile dialog and a click to unitCheckSet, which
 * opens a selection or compare dialog unless the lesson flag blocks it. The chosen card goes to
 * changeChr, which swaps slots if that card is already in the deck. It then writes the slots back
 * to the deck data and sets the API manager's deck number. UnitClear empties the deck the same
 * way, and both report card lists to MemberManager.CardDataUpdate.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Comm.Core.Api.GenericObjects.User.UDeckLesson;
using Comm.Core.Api.GenericObjects.User.UDeckFavorite;
using Comm.Core.Api.GenericObjects.User.UDeckPerformance;
//----------------------
// <ユニット編成_ユニットアイテム>[MemberUnitItem]
//----------------------
[AddComponentMenu("Scripts/Members/MemberUnitItem")]
public class MemberUnitItem : MonoBehaviour
{
    #region 変数
    /// <summary>
    /// Shown or hidden from the nowLessonFlag argument of UnitInitData.
    /// </summary>
    public GameObject filter;

    public GameObject ctrl_Card01;
    public GameObject ctrl_Card02;
    public GameObject ctrl_Card03;
    public GameObject ctrl_Card04;
    public GameObject ctrl_Card05;
    public UISprite baseItem;

    /// <summary>
    /// Needs at least UnitLength entries; entry i is the view of slot i in m_cardNum.
    /// </summary>
    public GameObject[] ctrl_Cards;

    private const int UnitLength = 5;

    // コンポーネント
    UIScrollViewItem m_itemCs;

    //保存
    List<long?> m_cardNum = new List<long?>();
    /// <summary>
    /// Set by the dialog callbacks just before changeChr, which stores it into the selected slot.
    /// </summary>
    long? m_selectCardNum;

    /// <summary>
    /// Slot index of the last click allowed through unitCheckSet; changeChr replaces this slot.
    /// </summary>
    int m_selectNum;
    /// <summary>
    /// Index into the deck data arrays; the API deck number is this value plus one, so index 0 is
    /// deck 1.
    /// </summary>
    int m_unitArrayNum;
    /// <summary>
    /// deck_no from the loaded deck data, passed to the dialogs as the unit order.
    /// </summary>
    int m_unitNum;

    bool m_nowLessonFlag = false;

    Action m_labelUpdateDel;
    
    Sys.UnitType m_unitType;
    #endregion

    #region MonoBehaviour共通

    //------------
    // MonoBehaviourの共通メソッド
    //------------
    void Start()
    {
        m_itemCs = GetComponent<UIScrollViewItem>();
        // Handlers are attached once, here; they read m_cardNum when they fire, so they follow
        // later UnitInitData calls.
        buttonSetting();
    }

	#endregion

    #region 外部用メソッド

    /// <summary>
    /// 初期化処理
    /// </summary>
    public void UnitInitData(Sys.UnitType unitType,int num,Action del = null,bool nowLessonFlag = false)
    {
        if (m_labelUpdateDel != null)
        {
            m_labelUpdateDel = null;
        }

        m_unitType = unitType;
        m_labelUpdateDel = del;
        m_nowLessonFlag = nowLessonFlag;

        // The overlay is visible exactly when the lesson flag blocks editing.
        filter.SetActive(m_nowLessonFlag);

        // The list is rebuilt from scratch so it holds this deck's five slots in display order.
        m_cardNum.Clear();

        m_unitArrayNum = num;
		switch (m_unitType)
		{
			case Sys.UnitType.Lesson:
				{
                    var deckData = MonoSingleton<MemberManager>.Instance.LessonUnitData[m_unitArrayNum];

                    m_unitNum = deckData.deck_no;

                    // Slot order is 4, 2, 1, 3, 5: slot 0 holds card_no_4, slot 2 holds card_no_1.
                    // changeChr writes back with the same mapping.
                    m_cardNum.Add(deckData.card_no_4);
                    m_cardNum.Add(deckData.card_no_2);
                    m_cardNum.Add(deckData.card_no_1);
                    m_cardNum.Add(deckData.card_no_3);
                    m_cardNum.Add(deckData.card_no_5);
				}
				break;
			case Sys.UnitType.Performance:
				{
                    var deckData = MonoSingleton<MemberManager>.Instance.PerformanceUnitData[m_unitArrayNum];

                    m_unitNum = deckData.deck_no;

                    m_cardNum.Add(deckData.card_no_4);
                    m_cardNum.Add(deckData.card_no_2);
                    m_cardNum.Add(deckData.card_no_1);
                    m_cardNum.Add(deckData.card_no_3);
                    m_cardNum.Add(deckData.card_no_5);
                }
				break;
			case Sys.UnitType.Favorite:
				{
                    var deckData = MonoSingleton<MemberManager>.Instance.FavoriteUnitData[m_unitArrayNum];

                    m_unitNum = deckData.deck_no;

                    m_cardNum.Add(deckData.card_no_4);
                    m_cardNum.Add(deckData.card_no_2);
                    m_cardNum.Add(deckData.card_no_1);
                    m_cardNum.Add(deckData.card_no_3);
                    m_cardNum.Add(deckData.card_no_5);
                }
				break;
		}

		for (var i = 0; i < UnitLength; i++)
		{
			// A null card number is passed through, so the UICard is set up as an empty slot.
			ctrl_Cards[i].GetComponent<UICard>().Init(m_cardNum[i],"Member",m_unitType);
		}

        if (m_labelUpdateDel != null)
        {
            m_labelUpdateDel();
        }
	}
	
	public void UnitClear()
	{
        // Copies the cards before they are cleared, so MemberManager can be told which cards left
        // the deck.
        var loadingCardNumList = new List<long?>(m_cardNum);

        m_cardNum.Clear();

        switch (m_unitType)
        {
            case Sys.UnitType.Lesson:
                {
                    // Tells the API manager which deck changed, as a 1-based number.
                    MonoSingleton<MemberAPIManager>.Instance.LessonDeckNoSet = m_unitArrayNum + 1;

                    var deckData = MonoSingleton<MemberManager>.Instance.LessonUnitData[m_unitArrayNum];

                    deckData.card_no_1 = null;
                    deckData.card_no_2 = null;
                    deckData.card_no_3 = null;
                    deckData.card_no_4 = null;
                    deckData.card_no_5 = null;
                }
                break;
            case Sys.UnitType.Performance:
                {
                    MonoSingleton<MemberAPIManager>.Instance.PerformanseDeckNoSet = m_unitArrayNum + 1;

                    var deckData = MonoSingleton<MemberManager>.Instance.PerformanceUnitData[m_unitArrayNum];

                    deckData.card_no_1 = null;
                    deckData.card_no_2 = null;
                    deckData.card_no_3 = null;
                    deckData.card_no_4 = null;
                    deckData.card_no_5 = null;
                }
                break;
            case Sys.UnitType.Favorite:
                {
                    MonoSingleton<MemberAPIManager>.Instance.FavoriteDeckNoSet = m_unitArrayNum + 1;

                    var deckData = MonoSingleton<MemberManager>.Instance.FavoriteUnitData[m_unitArrayNum];

                    // For Favorite decks, an empty card_no_1 is stored as -1 rather than null;
                    // changeChr keeps the same convention.
                    deckData.card_no_1 = -1;
                    deckData.card_no_2 = null;
                    deckData.card_no_3 = null;
                    deckData.card_no_4 = null;
                    deckData.card_no_5 = null;
                }
                break;
        }

		for (var i = 0; i < UnitLength; i++)
		{
			// Refills with five nulls so the slot list keeps its length and every view shows an
			// empty card.
			m_cardNum.Add(null);
		}

		for (var i = 0; i < UnitLength; i++)
		{
			ctrl_Cards[i].GetComponent<UICard>().Init(m_cardNum[i],"Member",m_unitType);
		}

        MonoSingleton<MemberManager>.Instance.CardDataUpdate(loadingCardNumList);

        if (m_labelUpdateDel != null)
        {
            m_labelUpdateDel();
        }
    }

    /// <summary>
    /// 選択されたカードの種別でダイアログを分ける用
    /// </summary>
    void selectUnitCheck(long? cardNum)
    {
		// Dispatches on MemberManager's selected unit type, not on this item's m_unitType. Lesson
		// and Favorite open the select dialog and Performance opens the compare dialog; an empty
		// slot passes -1.
		switch (MonoSingleton<MemberManager>.Instance.m_selectUnit)
		{
			case Sys.UnitType.Lesson:
				if(cardNum != null)
				{
					setSelectActDialog((long)cardNum, UIDialogMemberChange.UnitType.Lesson, m_unitNum);
				}else{
					setSelectActDialog(-1, UIDialogMemberChange.UnitType.Lesson, m_unitNum);
				}
				break;
			case Sys.UnitType.Performance:
				if(cardNum != null)
				{
					setCompareActDialog((long)cardNum, UIDialogMemberChange.UnitType.Performance, m_unitNum);
				}else{
					setCompareActDialog(-1, UIDialogMemberChange.UnitType.Performance, m_unitNum);
				}
				break;
			case Sys.UnitType.Favorite:
				if(cardNum != null)
				{
					setSelectActDialog((long)cardNum, UIDialogMemberChange.UnitType.Favorite, m_unitNum);
				}else{
					setSelectActDialog(-1,  UIDialogMemberChange.UnitType.Favorite, m_unitNum);
				}
				break;
		}
    }

    #endregion

    #region 内部用メソッド

    void buttonSetting()
    {
        // For each slot, a long tap opens the profile of the card there; an empty slot only logs.
        LongTapHelper.Get(ctrl_Cards[0]).OnLongTap += () =>
        {
			if (m_cardNum[0] != null)
			{
				MonoSingleton<MemberDialogManager>.Instance.ProfileDialogOpen((long)m_cardNum[0]);	
			}else{
				App.Log("ブランクカードロングタップ");
			}
        };
        LongTapHelper.Get(ctrl_Cards[1]).OnLongTap += () =>
        {
            if (m_cardNum[1] != null)
			{
				MonoSingleton<MemberDialogManager>.Instance.ProfileDialogOpen((long)m_cardNum[1]);	
			}else{
				App.Log("ブランクカードロングタップ");
			}
        };
        LongTapHelper.Get(ctrl_Cards[2]).OnLongTap += () =>
        {
            if (m_cardNum[2] != null)
			{
				MonoSingleton<MemberDialogManager>.Instance.ProfileDialogOpen((long)m_cardNum[2]);
			}else{
				App.Log("ブランクカードロングタップ");
			}
        };
        LongTapHelper.Get(ctrl_Cards[3]).OnLongTap += () =>
        {
            if (m_cardNum[3] != null)
			{
				MonoSingleton<MemberDialogManager>.Instance.ProfileDialogOpen((long)m_cardNum[3]);	
			}else{
				App.Log("ブランクカードロングタップ");
			}
        };
        LongTapHelper.Get(ctrl_Cards[4]).OnLongTap += () =>
        {
            if (m_cardNum[4] != null)
			{
				MonoSingleton<MemberDialogManager>.Instance.ProfileDialogOpen((long)m_cardNum[4]);
			}else{
				App.Log("ブランクカードロングタップ");
			}
        };

        // Each click passes its fixed slot index, 0 to 4, to unitCheckSet.
        AppClickSoundEventClick.Get(ctrl_Cards[0]).onClick += (go) =>
		{
			unitCheckSet(0);
		};
        AppClickSoundEventClick.Get(ctrl_Cards[1]).onClick += (go) =>
		{
            unitCheckSet(1);
		};
        AppClickSoundEventClick.Get(ctrl_Cards[2]).onClick += (go) =>
		{
            unitCheckSet(2);
		};
        AppClickSoundEventClick.Get(ctrl_Cards[3]).onClick += (go) =>
		{
            unitCheckSet(3);
		};
        AppClickSoundEventClick.Get(ctrl_Cards[4]).onClick += (go) =>
		{
            unitCheckSet(4);
		};
    }

    void unitCheckSet(int selectNum)
    {
        // While the lesson flag is set, a click only shows a caution dialog and leaves the slot
        // and m_selectNum unchanged.
        if (!m_nowLessonFlag)
        {
            m_selectNum = selectNum;
            selectUnitCheck(m_cardNum[m_selectNum]);
        }
        else
        {
            var title = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title19);
            var text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text12);

            MonoSingleton<MemberDialogManager>.Instance.SimpleMiDialogOpen(title,text,UIDialog.Icon.Caution);
        }   
    }

    void changeChr(long cardNum)
    {
        /// <summary>
        /// ローディング前に選択していたリスト配列
        /// </summary>
        var loadingCard = new List<long?>(m_cardNum);

        // The new card is shown in the selected slot before the list and deck data are updated.
        ctrl_Cards[m_selectNum].GetComponent<UICard>().Init(cardNum, "Member",m_unitType);

        // A result other than -1 is used as the slot index where this card already sits in the
        // same deck.
        var sumDeckCheck01 = SysUser.SumUnitCardCheck(cardNum, m_unitType, m_unitArrayNum+1);

        if (sumDeckCheck01 != -1)
        {
            //nullご対応
			var temp = m_cardNum[m_selectNum];
            // Swap case: the old card of the selected slot moves to where the chosen card was.
            // Example: the card is in slot 3 and slot 1 is tapped, so slot 3 gets slot 1's old
            // card.
            ctrl_Cards[sumDeckCheck01].GetComponent<UICard>().Init(temp, "Member",m_unitType);

            //配列変更して同期とる為、typeごとに個別で変更して統一して反映
            m_cardNum.RemoveAt(sumDeckCheck01);
            m_cardNum.Insert(sumDeckCheck01,temp);
        }

        //配列変更して同期とる為、typeごとに個別で変更して統一して反映
        m_cardNum.RemoveAt(m_selectNum);
        // Removing and inserting at the same index keeps the list at five entries while replacing
        // the slot.
        m_cardNum.Insert(m_selectNum, m_selectCardNum);

        switch (m_unitType)
        {
            case Sys.UnitType.Lesson:
                {
                    MonoSingleton<MemberAPIManager>.Instance.LessonDeckNoSet = m_unitArrayNum + 1;

                    var deckData = MonoSingleton<MemberManager>.Instance.LessonUnitData[m_unitArrayNum];

					// For Lesson and Performance, a -1 slot value is stored as null, with the same
					// 4, 2, 1, 3, 5 slot mapping as UnitInitData.
					if (m_cardNum[0] == -1)
						deckData.card_no_4 = null;
					else
						deckData.card_no_4 = m_cardNum[0];

					if (m_cardNum[1] == -1)
						deckData.card_no_2 = null;
					else
						deckData.card_no_2 = m_cardNum[1];

					if (m_cardNum[2] == -1)
						deckData.card_no_1 = null;
					else
						deckData.card_no_1 = m_cardNum[2];

					if (m_cardNum[3] == -1)
						deckData.card_no_3 = null;
					else
						deckData.card_no_3 = m_cardNum[3];

					if (m_cardNum[4] == -1)
						deckData.card_no_5 = null;
					else
						deckData.card_no_5 = m_cardNum[4];
				}
                break;
            case Sys.UnitType.Performance:
                {
                    MonoSingleton<MemberAPIManager>.Instance.PerformanseDeckNoSet = m_unitArrayNum + 1;

                    var deckData = MonoSingleton<MemberManager>.Instance.PerformanceUnitData[m_unitArrayNum];

                    if (m_cardNum[0] == -1)
						deckData.card_no_4 = null;
					else
						deckData.card_no_4 = m_cardNum[0];

					if (m_cardNum[1] == -1)
                        deckData.card_no_2 = null;
                    else
						deckData.card_no_2 = m_cardNum[1];

					if (m_cardNum[2] == -1)
						deckData.card_no_1 = null;
					else
						deckData.card_no_1 = m_cardNum[2];

					if (m_cardNum[3] == -1)
						deckData.card_no_3 = null;
					else
						deckData.card_no_3 = m_cardNum[3];

					if (m_cardNum[4] == -1)
						deckData.card_no_5 = null;
					else
						deckData.card_no_5 = m_cardNum[4];
                }
                break;
			case Sys.UnitType.Favorite:
				{
					MonoSingleton<MemberAPIManager>.Instance.FavoriteDeckNoSet = m_unitArrayNum + 1;

					var deckData = MonoSingleton<MemberManager>.Instance.FavoriteUnitData[m_unitArrayNum];

					if (m_cardNum[0] == -1)
						deckData.card_no_4 = null;
					else
						deckData.card_no_4 = m_cardNum[0];

					if (m_cardNum[1] == -1)
						deckData.card_no_2 = null;
					else
						deckData.card_no_2 = m_cardNum[1];

					// Favorite card_no_1 takes -1 for both -1 and null, so an empty lead slot
					// matches the value UnitClear writes.
					if (m_cardNum[2] == -1 || m_cardNum[2] == null)
						deckData.card_no_1 = -1;
					else
						deckData.card_no_1 = (long) m_cardNum[2];

					if (m_cardNum[3] == -1)
						deckData.card_no_3 = null;
					else
						deckData.card_no_3 = m_cardNum[3];

					if (m_cardNum[4] == -1)
						deckData.card_no_5 = null;
					else
						deckData.card_no_5 = m_cardNum[4];
				}
				break;
        }

        // loadingCard now holds the five old entries followed by the five new ones, ten in all.
        loadingCard.AddRange(m_cardNum);

        MonoSingleton<MemberManager>.Instance.CardDataUpdate(loadingCard);

        if(m_labelUpdateDel != null)
        {
            m_labelUpdateDel();
        }
    }

    /// <summary>
    /// The dialog callback receives the chosen card number, stores it and applies it through
    /// changeChr.
    /// </summary>
    void setSelectActDialog(long cardNum, UIDialogMemberChange.UnitType unitType, int unitOrder)
    {
        MonoSingleton<MemberDialogManager>.Instance.SelectActDialogOpen(cardNum, unitType, unitOrder, (selectCardNum) =>
        {
            m_selectCardNum = selectCardNum;
            changeChr(selectCardNum);
        });
    }

    void setCompareActDialog(long cardNum, UIDialogMemberChange.UnitType unitType, int unitOrder)
    {
        var favorite = false;

        // favorite becomes true only for Performance decks at array index 0 to 2 whose card_no_1
        // equals the tapped card; it is passed to the compare dialog.
        if (m_unitType == Sys.UnitType.Performance)
        {
            if (m_unitArrayNum <= 2)
            {
                if (MonoSingleton<MemberManager>.Instance.PerformanceUnitData[m_unitArrayNum].card_no_1 == cardNum)
                {
                    favorite = true;
                }
            }
        }

        MonoSingleton<MemberDialogManager>.Instance.CompareActDialogOpen(cardNum, unitType, unitOrder, (selectCardNum) =>
        {
            m_selectCardNum = selectCardNum;
            changeChr(selectCardNum);
        },favorite);
    }
    #endregion
}
