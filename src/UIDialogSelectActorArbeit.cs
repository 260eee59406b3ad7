/*
 * Card picker for the work spot slots that lists cards passing the Main filter. It greys out the
 * currently selected card and, when another slot holds a partner, every listed card of that
 * partner's character. Clicking a card that is not greyed out closes the dialog with that card
 * number.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIDialogSelectActorArbeit : UIDialogMemberChange
{
    private long m_partner;

    private readonly List<CardSortFilterManager.FilterType?> m_defaultFilterList = new List<CardSortFilterManager.FilterType?>()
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
        null,
      };

    public override void Additional<T>(System.Action<long> selectFinishDel, System.Action finishDel, string tagName)
    {
        base.Additional<T>(selectFinishDel, finishDel, tagName);
    }

    protected override void sort()
    {
        lsx.SetOrderSprite(m_currentOrderType == CardSortFilterManager.OrderType.Descending);
        // Main is passed alongside the user's filter, matching the Main filter that getDisplayList
        // uses.
        List<CardSortFilterManager.FilterType> filterList = new List<CardSortFilterManager.FilterType> { m_filterType, CardSortFilterManager.FilterType.Main };
        List<long> l = CardSortFilterManager.SortFilter(m_currentOrderType, m_sortType, filterList, m_eventBoostCardObjectList);
        // When some cards are greyed out, the list goes through getGrayedOutListSort before it is
        // handed to the icon manager; the count label and blank text use the length of the
        // unreordered list.
        if (m_grayedOutList != null && m_grayedOutList.Count > 0)
        {
            MonoSingleton<CardIconManager>.Instance.OnSort(getGrayedOutListSort(l), getSortType(m_unitType, m_unitNumber), filterType);
        }
        else
        {
            MonoSingleton<CardIconManager>.Instance.OnSort(l, getSortType(m_unitType, m_unitNumber), filterType);
        }
        lsx.SetHaveLabel(l.Count);
        lsx.blankText.gameObject.SetActive(l.Count == 0);
    }

    protected override void pressSort(GameObject go)
    {
        inSortDialog();
    }

    protected override List<long> getDisplayList()
    {
        return CardSortFilterManager.SortFilter(m_currentOrderType, m_sortType, CardSortFilterManager.FilterType.Main, m_eventBoostCardObjectList);
    }

    protected override List<long> getGreyedOutList(bool temp)
    {
        List<long> list = new List<long>();
        list.Add(m_currentSelectCardNum);

        // Without work spot data, only the selected card is greyed out.
        if (SysUser.Instance.u_deck_workspot == null) { return list; }

        long card_num1 = SysUser.Instance.u_deck_workspot[0].card_no_1;
        long card_num2 = SysUser.Instance.u_deck_workspot[0].card_no_2;
        long partner = 0;

        // Only the first work spot entry's two slots are read. With one slot filled, the other
        // card becomes the partner only when nothing is selected (-1); for example, slots (0, 42)
        // with selection -1 give partner 42. With both slots filled, the partner is the slot not
        // holding the selection, so slots (10, 20) with selection 10 give partner 20. A selection
        // matching neither slot is logged and leaves partner at zero.
        if (card_num1 == 0 && card_num2 == 0) { return list; }
        else if (card_num1 == 0 && card_num2 != 0)
        {
            if (m_currentSelectCardNum == -1) { partner = card_num2; }
            else { return list; }
        }
        else if (card_num1 != 0 && card_num2 == 0)
        {
            if (m_currentSelectCardNum == -1) { partner = card_num1; }
            else { return list; }
        }
        else
        {
            if (m_currentSelectCardNum == card_num1) { partner = card_num2; }
            else if (m_currentSelectCardNum == card_num2) { partner = card_num1; }
            else
            {
                App.Log("予期しない分岐に入りました。選んだカードのCardNumは :" + m_currentSelectCardNum + "ですが、");
                App.Log("出稼ぎ一枠目のカードのCardNumは :" + card_num1);
                App.Log("出稼ぎ二枠目のカードのCardNumは :" + card_num2);
                App.Log("です。----------------------------");
            }
        }

        if (partner == 0) { return list; }

        // Kept for getSameList, which removes it from the greyed list.
        m_partner = partner;

        int card_id = SysUser.GetCardObject(partner).card_id;
        int chara_id = SysMaster.GetCardObject(card_id).chara_id;

        List<long> displayList = getDisplayList();
        int length = displayList.Count;

        // Every displayed card sharing the partner's character id is greyed out, which also
        // catches the partner card when it is displayed.
        for (int i = 0; i < length; ++i)
        {
            CardIconManager.VirtualData virtualData = MonoSingleton<CardIconManager>.Instance.GetVirtualData(displayList[i]);
            int c_id = SysMaster.GetCardObject(virtualData.card_id).chara_id;
            if (c_id == chara_id)
            {
                list.Add(virtualData.card_num);
            }
        }

        return list;
    }

    protected override List<long> getSameList()
    {
        // Leaves just the cards that share the partner's character, minus the selected card and
        // the partner.
        List<long> list = getGreyedOutList(true);

        list.Remove(m_currentSelectCardNum);
        list.Remove(m_partner);

        return list;
    }

    protected override void onClick(long cardNum)
    {
        if (MonoSingleton<CardIconManager>.Instance.GetVirtualData(cardNum).tempData.greyedOut == false)
        {
            Out(delegate (GameObject go)
            {
                if (m_selectFinishDel != null)
                {
                    m_selectFinishDel(cardNum);
                }
                if (m_finishDel != null)
                {
                    m_finishDel();
                }
            });
        }
    }
}
