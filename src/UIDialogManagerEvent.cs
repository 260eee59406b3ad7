/*
 * Exposes public static factories for event point dialogs. Each forwards its arguments unchanged
 * to a base class helper and returns the dialog that helper builds.
 */
using System;
using UnityEngine;
using Comm.Api;

public class UIDialogManagerEvent : UIDialogManagerBase
{
    // ***************************************************
    //  イベントポイントUI
    // 獲得ポイント(+付与ポイント) 現在ポイント
    public static UIDialogSimple CreateGetEventPt(long getNum, long? bonusPoint, long beforNum, long afterNum, Action outFinishDel, App.UI ui, string tagName)
    {
        return createGetEventPt(getNum, bonusPoint, beforNum, afterNum, outFinishDel, ui, tagName);
    }

    // 交換可能なハイスコア報酬一覧
    public static UIDialogEventPtReward CreateGetRewardEventPt(string title, Action outFinishDel, App.UI ui, string tagName)
    {
        return createGetRewardEventPt(title, outFinishDel, ui, tagName);
    }

    // 受け取ったハイスコア報酬一覧
    public static UIDialogRewardList CreateGetEventRewardList(int eventID, Action outFinishDel, App.UI ui, string tagName)
    {
        return createGetRewardList(eventID, outFinishDel, ui, tagName);
    }
}
