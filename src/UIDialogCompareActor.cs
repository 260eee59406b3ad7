/*
 * Lets the player compare the currently selected card with a candidate card picked from a scroll
 * list, then confirm with the right-hand button. Additional wires the list's callback to a card
 * detail dialog, beforeIn clears the choice before the dialog shows, and onClick toggles the
 * candidate. TargetCard_cardNum holds the candidate, with -1 meaning none. The before and after
 * panels are redrawn from it, the inherited boost list and the boost flag on each change.
 */
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;
using Comm.Core.Api.GenericObjects.User.UCard;
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIDialogCompareActor : UIDialogMemberChange
{
    protected UIDialogCompareActorMain m_scrollView;

    /// <summary>
    /// Set to -1 when no candidate is picked; initialization and onClick are the members here that
    /// change it.
    /// </summary>
    public long TargetCard_cardNum
    {
        get;
        private set;
    }

    public override void Additional<T>(Action<long> selectFinishDel, Action finishDel, string tagName)
    {
        base.Additional<T>(selectFinishDel, finishDel, tagName);
        this.m_scrollView = base.ui.GetComponent<UIDialogCompareActorMain>();
        // The scroll list reports a card number when that card's detail should open, and inDialog
        // turns it into a detail dialog.
        this.m_scrollView.Setup(tagName, delegate (long card_num)
        {
            this.inDialog(card_num);
        });
    }

    protected override void beforeIn()
    {
        this.initialization();
        // initialization runs first, so the panels and the button start with no candidate before
        // the list is filled.
        this.m_scrollView.BeforeIn(this.m_eventBoostCardObjectList, this.m_isBoostParam);
    }

    private void initialization()
    {
        this.TargetCard_cardNum = -1L;
        this.enablePosButton(false);
        this.drawBefore(this.m_currentSelectCardNum);
        this.drawAfter(this.TargetCard_cardNum);
    }

    protected override void onClick(long cardNumber)
    {
        CardIconManager.VirtualData virtualData = MonoSingleton<CardIconManager>.Instance.GetVirtualData(cardNumber);
        if (virtualData.tempData.greyedOut)
        {
            return;
        }
        // The previous candidate's frame is removed before any new frame is drawn. Clicking the
        // framed card again deselects it: with card 7 framed, a click on 7 resets
        // TargetCard_cardNum to -1 and disables the button.
        if (this.TargetCard_cardNum != -1L)
        {
            MonoSingleton<CardIconManager>.Instance.SetSelectFrame(new List<long>
            {
                this.TargetCard_cardNum
            }, false);
        }
        if (cardNumber == this.TargetCard_cardNum)
        {
            this.initialization();
        }
        else
        {
            this.TargetCard_cardNum = cardNumber;
            this.enablePosButton(true);
            this.drawBefore(this.m_currentSelectCardNum);
            this.drawAfter(this.TargetCard_cardNum);
            MonoSingleton<CardIconManager>.Instance.SetSelectFrame(new List<long>
            {
                this.TargetCard_cardNum
            }, true);
        }
    }

    private void drawAfter(long cardNum)
    {
        this.m_scrollView.DrawAfrer(cardNum, this.m_eventBoostCardObjectList, this.m_isBoostParam);
    }

    private void drawBefore(long cardNum)
    {
        this.m_scrollView.DrawBefore(cardNum, this.m_eventBoostCardObjectList, this.m_isBoostParam);
    }

    private void inDialog(long card_no)
    {
        UCardObject cardObject = SysUser.GetCardObject(card_no);
        MEventBoostCardObject boostCardObject = SysMaster.GetBoostCardObject(this.m_eventBoostCardObjectList, cardObject.card_id);
        if (boostCardObject != null)
        {
            if (this.m_isBoostParam)
            {
                // With boost parameters shown, the coefficient string is parsed with double.Parse
                // and passed along with the boost type, which is cast to a badge.
                this.inCardDetailDialog(card_no, null, null, new double?(double.Parse(boostCardObject.parameter_coefficient)), (UICardIcon.SeasonBadge)boostCardObject.boost_type);
            }
            else
            {
                this.inCardDetailDialog(card_no, null, null, null, (UICardIcon.SeasonBadge)boostCardObject.boost_type);
            }
        }
        else
        {
            this.inCardDetailDialog(card_no, null, null, null, UICardIcon.SeasonBadge.None);
        }
    }

    private void enablePosButton(bool enable)
    {
        UIDialogButton component = this.button.GetComponent<UIDialogButton>();
        component.EnableRight(enable);
    }
}
