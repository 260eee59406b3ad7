/*
 * Runs the flow for spending a consumable item or diamonds to restore LP, SP or EXP, as a chain of
 * dialogs that open one after another. PressUseItem and PressUseJewel fill the shared m_item
 * record through setItem or setDiamond, then inConfirmUse builds a confirmation text and opens the
 * reused two-button dialog, whose Yes button runs the stored ok action (lastCheck). lastCheck runs
 * isErrorCheck for a full gauge or too few diamonds and then sends the matching SysRequestRecover
 * request. On success, response refreshes the status, closes the confirmation and any open
 * recovery dialog, and shows the LP/SP or EXP result, with the rank-up screen first when the
 * stored shop response flags a rank up. Every dialog is created on first use and cached in a
 * field, and each step reads m_item, so it must be filled before inConfirmUse runs.
 */
using System;
using Comm;
using Comm.Api;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.Shop.Exp.Response;
using UnityEngine;
using static Sys;

/// <summary>
/// Ui ダイアログ リカバリー マネージャー.
/// リカバリー処理案件に対して、ダイアログ周りの制御管理を行う
/// </summary>
public class UIDialogRecoverManager : MonoSingleton<UIDialogRecoverManager>
{
    /// <summary>
    /// Two-button confirmation dialog, created by inSimpleNePo and then reused. Error and result
    /// steps chain onward from its Out callback, so they depend on it having been opened for the
    /// current confirmation.
    /// </summary>
    public UIDialogSimple uiDialogSimpleNePo;
    /// <summary>
    /// Result dialogs created by inResultLPSP and inResultEXP on first use. The tag and refresh
    /// callback they get at creation stay with them for later uses.
    /// </summary>
    public UIDialogLPResult uiDialogLPResult;
    public UIDialogEXPResult uiDialogEXPResult;
    /// <summary>
    /// One-button notice dialog used for the time-out and full-gauge messages, built once by
    /// inSimpleMi.
    /// </summary>
    public UIDialogSimple uiDialogSimpleMi;
    /// <summary>
    /// Rank-up screen, built once by InRankUp with the TagName current at that moment.
    /// </summary>
    public UIDialogRankUp uiDialogRankUp;
    /// <summary>
    /// Purchase dialog, which resetOpenBuyJewel destroys and recreates.
    /// </summary>
    public UIDialogBuy uiDialogBuyJewel;

    /// <summary>
    /// アイテム或はダイヤ、使用情報
    /// </summary>
    public UseItemInfo m_item;

    /// <summary>
    /// Record of the pending use. setItem and setDiamond overwrite it in place, the confirmation
    /// texts read it, and it is handed whole to the SysRequestRecover calls and to the result
    /// dialogs' In.
    /// </summary>
    public class UseItemInfo
    {
        /// <summary>
        /// アイテム回復、ダイヤ回復
        /// </summary>
        public RecoverType recoverType;

        /// <summary>
        /// 効果タイプ=LP,SP,EXP
        /// </summary>
        public ItemEffectType effectType;

        /// <summary>
        /// アイテムID、ダイヤが出力した場合の値はnull
        /// </summary>
        public int? ID;

        /// <summary>
        /// アイテム名称
        /// </summary>
        public string itemName;

        /// <summary>
        /// アイテム単位
        /// </summary>
        public string unitString;

        /// <summary>
        /// アイテムタイプ文言、SP,LP,EXP
        /// </summary>
        public string typeString;

        /// <summary>
        /// アイテム有効期限
        /// </summary>
        public string limit;

        /// <summary>
        /// アイテム効果値
        /// </summary>
        public int value;

        /// <summary>
        /// 手持ち上限
        /// </summary>
        public int haveNum;

        /// <summary>
        /// 使用個数
        /// </summary>
        public int count;
    }

    /// <summary>
    /// ダイヤの使用最小数「1」
    /// </summary>
    private const int MinDiamondUsage = 1;

    /// <summary>
    /// ダイヤの使用最大数「5」
    /// </summary>
    private const int MaxDiamondUsage = 5;

    /// <summary>
    /// アイテムの初期選択値は「1」
    /// </summary>
    private const int DefaultItemCount = 1;

    /// <summary>
    /// アイテムの使用可能最大数は「5」
    /// </summary>
    private const int MaxItemUsage = 5;

    /// <summary>
    /// タグ名
    /// </summary>
    public string TagName { get; set; }

    /// <summary>
    /// Passed to the result dialogs when they are first created and set as FinishOut of the notice
    /// dialog. A delegate is passed by value, so a result dialog keeps the callback held at its
    /// creation, while inTimeOut and inFull read the current value.
    /// </summary>
    public Action OnRefreshCallBack;

    /// <summary>
    /// Action the Yes button of the confirmation dialog runs. inSimpleNePo replaces it on every
    /// call, and the button closure reads it only when clicked, so one cached dialog can serve
    /// item, diamond and EXP confirmations.
    /// </summary>
    private Action ok;

    public int TempSpValue { get; set; }

    public int TempDiamondValue { get; set; }

    /// <summary>
    /// Rank held before an EXP request, set in RequestEXP so that inResultEXP can pass it to the
    /// rank-up screen as the earlier rank.
    /// </summary>
    public int LastRank { get; set; }

    /// <summary>
    /// スタミナ回復ダイアログ用ベース
    /// </summary>
    private UIDialogRecoverBase baseDialog;
    /// <summary>
    /// スタミナ回復ダイアログ用ベース
    /// </summary>
    public UIDialogRecoverBase BaseDialog
    {
        get { return baseDialog; }
        set { baseDialog = value; }
    }

    /// <summary>
    /// SP回復ダイアログ用ベース
    /// </summary>
    private UIDialogRecoverSP baseDialogSP;
    /// <summary>
    /// SP回復ダイアログ用ベース
    /// </summary>
    public UIDialogRecoverSP BaseDialogSP
    {
        get { return baseDialogSP; }
        set { baseDialogSP = value; }
    }

    /// <summary>
    /// Read through the data store on every access rather than cached. inResultEXP reads its
    /// rank-up fields after an EXP request has returned OK.
    /// </summary>
    public Root Respose { get { return ApiCommManager.Instance.DataStoreReader.ShopExp; } }

    //--------------------ここからスタミナ エナドリ関数 --------------------

    /// <summary>
    /// アイテムを使用ボタンが押された
    /// </summary>
    /// <param name="itemID">アイテムID</param>
    /// <param name="count">選択している数値</param>
    public void PressUseItem(int itemID, int count = DefaultItemCount)
    {
        // The default tag is applied only while TagName is null. Because dialogs are cached, the
        // tag in effect when each dialog is first created is the one it keeps.
        if (TagName == null)
        {
            this.TagName = "TagDynamic";
        }
        // m_item must be filled before inConfirmUse, which reads effectType to choose the dialog.
        this.setItem(itemID, count);

        //使用前確認ダイアログを開く
        MonoSingleton<UIDialogRecoverManager>.Instance.inConfirmUse(RecoverType.Item);
    }

    /// <summary>
    /// ダイヤを使用ボタンが押された
    /// </summary>
    /// <param name="useNum">選択している数値</param>
    /// <param name="effectType">効果タイプ</param>
    public void PressUseJewel(int useNum, ItemEffectType effectType)
    {
        if (TagName == null)
        {
            this.TagName = "TagDynamic";
        }
        setDiamond(useNum, effectType);

        //使用前確認ダイアログを開く
        MonoSingleton<UIDialogRecoverManager>.Instance.inConfirmUse(RecoverType.Diamond);
    }

    /// <summary>
    /// アイテム情報の設定
    /// </summary>
    private void setItem(int itemID, int count)
    {
        // The record is created once and then reused, so every field this method does not assign
        // keeps its earlier value.
        if (m_item == null)
        {
            m_item = new UseItemInfo();
        }

        // The user copy supplies the expiry date and held count. The master copy supplies the
        // category, effect type and effect value.
        var uitem = SysUser.GetItemObject(itemID);
        var mitem = SysMaster.GetItemObject(itemID);

        var itemcategory = mitem.item_category;
        //消費アイテム
        if (itemcategory != 1)
        {
            // The assert text reports a call for something other than a consumable (category 1).
            // The fields below are assigned after it regardless.
            App.Assert("回復マネージャーが消費アイテム以外に対して呼び出されています // itemid : " + itemID);
        }

        m_item.recoverType = RecoverType.Item;
        // This effect type later picks the confirmation text, the error checks and which request
        // lastCheck sends.
        m_item.effectType = (ItemEffectType)mitem.effect_type;
        m_item.ID = itemID;
        m_item.count = count;
        m_item.itemName = SysString.GetItemName(itemID);
        m_item.unitString = SysString.GetCommon(FixedStringAppStringCmn.ID.UnitPiece);
        m_item.typeString = SysString.GetItemTypeString(m_item.effectType);
        m_item.limit = uitem.consume_date;
        // Truncated to int. For LP items inConfirmItem reads it as a percentage of LpMax, and for
        // EXP items it is the EXP amount shown and passed to GetRankUpNum.
        m_item.value = (int)mitem.effect_value.Value;
        m_item.haveNum = uitem.num;
    }

    /// <summary>
    /// ダイヤ情報の設定
    /// </summary>
    private void setDiamond(int useNum, ItemEffectType effectType)
    {
        if (m_item == null)
        {
            m_item = new UseItemInfo();
        }

        // Accepted counts are 1 through 5. For example, 0 or 6 reaches the assert.
        if (useNum < MinDiamondUsage || MaxDiamondUsage < useNum)
        {
            App.Assert("ダイヤの使用は" + MinDiamondUsage + "～" + MaxDiamondUsage + "の間に限られます");
        }

        m_item.recoverType = RecoverType.Diamond;
        m_item.effectType = effectType;
        // A null ID marks the use as diamonds, and inConfirmItem checks this before its ID switch.
        // value is 0 because the diamond texts use count, LpMax or SpMax instead.
        m_item.ID = null;
        m_item.count = useNum;
        m_item.itemName = SysString.Diamond;
        m_item.unitString = SysString.GetCommon(FixedStringAppStringCmn.ID.UnitPiece);
        m_item.typeString = SysString.GetItemTypeString(m_item.effectType);
        m_item.limit = string.Empty;
        m_item.value = 0;
    }

    /// <summary>
    /// 「使用する」確認ダイアログを開く
    /// </summary>
    public void inConfirmUse(RecoverType itemType)
    {
        // Item uses split by effect, with EXP items getting their own text. Diamond uses always go
        // to inConfirmDiamond. Any other RecoverType opens nothing.
        switch (itemType)
        {
            case RecoverType.Item:
                if (m_item.effectType == ItemEffectType.EXP)
                {
                    inConfirmEXPItem();
                }
                else
                {
                    inConfirmItem();
                }
                break;
            case RecoverType.Diamond:
                inConfirmDiamond();
                break;
        }
    }

    /// <summary>
    /// アイテム使用最終確認ダイアログを開く
    /// </summary>
    private void inConfirmItem()
    {
        // When set, the SP/EXP amount shown below becomes 5 instead of the chosen count.
        bool bExplosion = false;
        if (m_item.ID != null)
        {
            // Only IDs 37 and 7 set bExplosion.
            switch ((int)m_item.ID.Value)
            {
                //炸裂エナドリ
                case 37:
                case 7:
                    bExplosion = true;
                    break;
            }
        }

        string titleName = m_item.itemName;
        int showCount = m_item.count;
        string useUnit = m_item.unitString;
        string reserveType = m_item.typeString;

        int reserveCount = 0;
        if (m_item.effectType == ItemEffectType.LP)
        {
            // Dividing by 100.0 makes the math floating point, so the percentage is not cut to
            // zero first. For example, value 50 with LpMax 120 gives 50 / 100.0 * 120 = 60.
            // Integer math would give 50 / 100 = 0.
            reserveCount = (int)(m_item.value / 100.0 * AppUser.LpMax);
        }
        else
        {
            // For non-LP items the amount shown is the chosen count, or 5 for the IDs above.
            reserveCount = bExplosion ? 5 : m_item.count;
        }

        string baseMessage = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Text02_01);
        string title = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Title02_01);
        // The format arguments are, in order: name {0}, count {1}, unit {2}, type {3} and amount
        // {4}.
        string content = string.Format(baseMessage, titleName, showCount, useUnit, reserveType, reserveCount);
        // Stored as the Yes action by inSimpleNePo, so accepting leads to lastCheck.
        Action okDel = delegate()
            {
                MonoSingleton<UIDialogRecoverManager>.Instance.lastCheck();
            };

        MonoSingleton<UIDialogRecoverManager>.Instance.inSimpleNePo(title, content, okDel);
    }

    /// <summary>
    /// ダイヤ使用最終確認ダイアログを開く
    /// </summary>
    private void inConfirmDiamond()
    {
        string content = string.Empty;
        // The SP case that ends exactly at 5 uses a separate text showing the gap to SpMax. For
        // example, Sp 3 with count 2 gives 5 and shows SpMax - 3. Otherwise the amount is the
        // count for SP and LpMax for LP.
        if (m_item.effectType == ItemEffectType.SP && AppUser.Sp + m_item.count == 5)
        {
            //結晶が100％になる場合
            content = string.Format(
                SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Text02_02),
                m_item.itemName,
                AppUser.SpMax - AppUser.Sp,
                m_item.unitString,
                m_item.typeString);
        }
        else
        {
            //通常実行処理
            content = string.Format(
                SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Text02_01),
                m_item.itemName,
                m_item.count,
                m_item.unitString,
                m_item.typeString,
                (m_item.effectType == ItemEffectType.SP) ? m_item.count : AppUser.LpMax);
        }

        // Yes runs lastCheck directly, as in the other confirmations.
        MonoSingleton<UIDialogRecoverManager>.Instance.inSimpleNePo(
            SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Title02_02),
            content,
            lastCheck);
    }

    /// <summary>
    /// EXPアイテム使用最終確認ダイアログを開く
    /// </summary>
    private void inConfirmEXPItem()
    {
        var titleName = m_item.itemName;
        var PieceUnit = SysString.GetCommon(FixedStringAppStringCmn.ID.UnitPiece);
        var reserveTypeString = SysString.GetCommon(FixedStringAppStringCmn.ID.GetExp);
        var reserveValue = m_item.value;

        var rankUpNumString = string.Empty;
        // When the EXP value gives a nonzero rank-up count, a line with that count fills
        // placeholder {4}. Otherwise {4} is the empty string.
        var rankUpNum = SysUser.GetRankUpNum(m_item.value);
        if (rankUpNum != 0)
        {
            var rankUpMessage = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Rankup_Text);
            rankUpNumString = String.Format(rankUpMessage, rankUpNum);
        }

        var baseText = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Exp_Text01);
        var baseTitle = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Exp_Title01);
        // The chosen count is not among the arguments. Only the name, unit, EXP label, EXP value
        // and optional rank-up line are shown.
        var fullText = string.Format(baseText, titleName, PieceUnit, reserveTypeString, reserveValue, rankUpNumString);

        MonoSingleton<UIDialogRecoverManager>.Instance.inSimpleNePo(baseTitle, fullText, lastCheck);
    }

    //--------------------ここから回復リクエスト用関数 --------------------

    /// <summary>
    /// 使用前確認ダイアログ「OK」ボタンを押した時の最終チェック
    /// </summary>
    private void lastCheck()
    {
        // isErrorCheck has already closed the confirmation and queued its own follow-up dialog
        // when it returns true, so no request is sent.
        if (isErrorCheck())
        {
            return;
        }

        // Effect types other than LP, SP and EXP fall through and send no request.
        if (m_item.effectType == ItemEffectType.LP)
        {
            //--LP回復
            RequestLP();
        }
        else if (m_item.effectType == ItemEffectType.SP)
        {
            //--SP回復
            RequestSP();
        }
        else if(m_item.effectType == ItemEffectType.EXP)
        {
            //--EXP回復
            RequestEXP();
        }
    }

    /// <summary>
    /// エラーチェック
    /// </summary>
    /// <returns>エラーならtrue</returns>
    private bool isErrorCheck()
    {
        //満タンチェック
        if (m_item.effectType == ItemEffectType.LP)
        {
            // Closes the confirmation, then opens the full-gauge notice from the Out callback, so
            // the two dialogs are not shown together.
            if (AppUser.Lp >= AppUser.LpMax)
            {
                uiDialogSimpleNePo.Out(
                    delegate(GameObject go) { MonoSingleton<UIDialogRecoverManager>.Instance.inFull(); });
                return true;
            }
        }
        else if (m_item.effectType == ItemEffectType.SP)
        {
            if (AppUser.Sp >= AppUser.SpMax)
            {
                uiDialogSimpleNePo.Out(
                    delegate(GameObject go) { MonoSingleton<UIDialogRecoverManager>.Instance.inFull(); });
                return true;
            }
        }

        //ダイヤが足りているか
        if (m_item.recoverType == RecoverType.Diamond)
        {
            // True when diamonds are short. Closes the confirmation and opens the shortage dialog.
            if (lackDiamondNum())
            {
                uiDialogSimpleNePo.Out(
                    delegate(GameObject go)
                    {
                        MonoSingleton<UIDialogRecoverManager>.Instance.inLackJewel();
                    });
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// ダイヤが足りているか確認
    /// </summary>
    /// <returns>足りなければtrue</returns>
    private bool lackDiamondNum()
    {
        bool bLack = false;
        switch (m_item.effectType)
        {
            // Only LP and SP compare the count. For example, DiamondCount 2 with count 3 is short.
            // Any other effect type reports no shortage.
            case ItemEffectType.LP:
            case ItemEffectType.SP:
                bLack = (SysUser.DiamondCount < m_item.count);
                break;

        }

        return bLack;
    }

    /// <summary>
    /// LP回復リクエスト
    /// </summary>
    private void RequestLP()
    {
        // The callback maps the server status. OK shows the results. ConsumeLimit and UpperLimit
        // close the confirmation and open the time-out or full notice. Any other code opens the
        // network error dialog without closing the confirmation.
        SysRequestRecover.Lp(m_item, delegate(enStatusCode statusCode)
        {
            switch (statusCode)
            {
                case enStatusCode.OK:
                    response();
                    break;

                case enStatusCode.ConsumeLimit:
                    uiDialogSimpleNePo.Out(
                        delegate(GameObject go)
                        {
                            inTimeOut();
                        });
                    break;

                case enStatusCode.UpperLimit:
                    uiDialogSimpleNePo.Out(
                        delegate(GameObject go)
                        {
                            inFull();
                        });
                    break;

                default:
                    DialogNetworkError.OpenTop(statusCode);
                    break;
            }
        });
    }

    /// <summary>
    /// SP回復リクエスト
    /// </summary>
    private void RequestSP()
    {
        // Same status mapping as RequestLP, applied to SP.
        SysRequestRecover.Sp(m_item, delegate(enStatusCode statusCode)
        {
            switch (statusCode)
            {
                case enStatusCode.OK:
                    response();
                    break;

                case enStatusCode.ConsumeLimit:
                    uiDialogSimpleNePo.Out(
                        delegate(GameObject go)
                        {
                            inTimeOut();
                        });
                    break;

                case enStatusCode.UpperLimit:
                    uiDialogSimpleNePo.Out(
                        delegate(GameObject go) { inFull(); });
                    break;

                default:
                    DialogNetworkError.OpenTop(statusCode);
                    break;
            }
        });
    }

    /// <summary>
    /// EXP回復リクエスト
    /// </summary>
    private void RequestEXP()
    {
        // Read before the request so the earlier rank is still available once the result comes
        // back.
        LastRank = SysUser.Instance.u_status.player_rank;
        // EXP maps only OK. ConsumeLimit and UpperLimit go to the network error dialog here.
        SysRequestRecover.Exp(m_item, delegate(enStatusCode statusCode)
        {
            switch (statusCode)
            {
                case enStatusCode.OK:
                    response();
                    break;

                default:
                    DialogNetworkError.OpenTop(statusCode);
                    break;
            }
        });
    }

    /// <summary>
    /// レスポンス処理
    /// </summary>
    private void response()
    {
        // Copied into a local so the nested close callbacks test the effect type in effect when
        // the response arrived.
        var effType = m_item.effectType;
        
        // Menu and user status are refreshed before any result dialog opens, so the results see
        // updated values.
        MonoSingleton<StaticMenu>.Instance.Refresh();
        MonoSingleton<AppUser>.Instance.RefreshStatus();

        // BaseDialog takes priority over BaseDialogSP. In each case the steps are: close the
        // confirmation, then close the recovery dialog, then open the result.
        if (MonoSingleton<UIDialogRecoverManager>.Instance.BaseDialog != null)
        {
            //スタミナリカバリダイアログを閉じて からU-2回復結果（LP,SP）ダイアログを表示
            uiDialogSimpleNePo.Out(
                delegate(GameObject go)
                {
                    if (effType == ItemEffectType.EXP)
                    {
                        //リカバリダイアログを閉じてからEXP回復結果ダイアログを表示
                        MonoSingleton<UIDialogRecoverManager>.Instance.BaseDialog.Out(
                            delegate(GameObject ou) { MonoSingleton<UIDialogRecoverManager>.Instance.inResultEXP(); });
                    }
                    else
                    {
                        //リカバリダイアログを閉じてから回復結果ダイアログを表示
                        MonoSingleton<UIDialogRecoverManager>.Instance.BaseDialog.Out(
                            delegate(GameObject ou)
                            {
                                MonoSingleton<UIDialogRecoverManager>.Instance.inResultLPSP();
                            });

                    }
                });
        }
        else if (MonoSingleton<UIDialogRecoverManager>.Instance.BaseDialogSP != null)
        {
            //SPリカバリダイアログを閉じて からU-2回復結果（LP,SP）ダイアログを表示
            uiDialogSimpleNePo.Out(
                delegate(GameObject go)
                {
                    // This path always opens the LP/SP result, even when the effect is EXP.
                    MonoSingleton<UIDialogRecoverManager>.Instance.BaseDialogSP.Out(
                        delegate(GameObject ou) { MonoSingleton<UIDialogRecoverManager>.Instance.inResultLPSP(); });
                });
        }
        else
        {
            // With no recovery dialog open, the result opens as soon as the confirmation has
            // closed.
            if (effType == ItemEffectType.EXP)
            {
                //リカバリダイアログがないため、直接EXP回復結果ダイアログを表示
                uiDialogSimpleNePo.Out(
                    delegate(GameObject ou) { MonoSingleton<UIDialogRecoverManager>.Instance.inResultEXP(); });
            }
            else
            {
                //リカバリダイアログがないため、直接回復結果ダイアログを表示
                uiDialogSimpleNePo.Out(
                    delegate(GameObject ou) { MonoSingleton<UIDialogRecoverManager>.Instance.inResultLPSP(); });
            }
        }
    }

    /// <summary>
    /// LP,SPの回復実行終了ダイアログを開く
    /// </summary>
    private void inResultLPSP()
    {
        // Created on first use with the current refresh callback and tag, then reopened with the
        // latest m_item.
        if (uiDialogLPResult == null)
        {
            uiDialogLPResult = UIDialogManager.CreateResultLpSp(this.OnRefreshCallBack, App.UI.Front, TagName);
        }
        uiDialogLPResult.In(m_item);
    }
    
    private void inResultEXP()
    {
        if (uiDialogEXPResult == null)
        {
            uiDialogEXPResult = UIDialogManager.CreateResultEXP(this.OnRefreshCallBack, App.UI.Front, TagName);
        }
        // The flag value 1 sends the player through the rank-up screen first. The EXP result then
        // opens as its finish delegate.
        if (Respose.body.rank_up_flag == 1)
        {
            MonoSingleton<AppUser>.Instance.RefreshStatus();

            // rank_up_event_info is read without a null check, while rank_up and its
            // item_event_info are checked and default to null.
            var rankUpEventInfo = Respose.body.rank_up_event_info;
            ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] itemEventInfoObject = null ;
            if (Respose.body.rank_up != null && Respose.body.rank_up.item_event_info != null)
            {
                itemEventInfoObject = Respose.body.rank_up.item_event_info;
            }
            // LastRank is the earlier rank and the refreshed SysUser rank is the later one. The
            // four open flags come straight from the response.
            InRankUp(
                    delegate
                    {
                        uiDialogEXPResult.In(m_item);
                    },
                    LastRank,
                    SysUser.Instance.u_status.player_rank,
                    rankUpEventInfo.story_open_flag,
                    rankUpEventInfo.program_open_flag,
                    rankUpEventInfo.spot_open_flag,
                    rankUpEventInfo.friend_open_flag,
                    itemEventInfoObject
                    );
        }
        else
        {
            uiDialogEXPResult.In(m_item);
        }
    }
    
    /// <summary>
    /// LP,SP,ダイヤ不足ダイアログを開く
    /// </summary>
    private void inLackJewel()
    {
        // Title and body of the shortage dialog. Its Yes action is the purchase chain built below.
        var firstMessage = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Title05);
        var secondMessage = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Text08);

        // Yes closes the confirmation, then the open recovery dialog, then opens the purchase
        // dialog. When neither recovery dialog is set, nothing opens after the confirmation
        // closes.
        Action OkDel = delegate()
        {
            uiDialogSimpleNePo.Out(delegate(GameObject go)
            {
                if (BaseDialog != null)
                {
                    BaseDialog.Out(delegate(GameObject go2)
                    {
                        InBuyJewel();
                    });
                }
                else if (BaseDialogSP != null)
                {
                    BaseDialogSP.Out(delegate(GameObject go2)
                    {
                        InBuyJewel();
                    });
                }
            });
        };
        MonoSingleton<UIDialogRecoverManager>.Instance.inSimpleNePo(firstMessage, secondMessage, OkDel);
    }

    /// <summary>
    /// ジェム購入ダイアログを開く（スタミナ回復ダイアログから直接開く）
    /// </summary>
    public void InBuyJewel()
    {
        // Registers resetOpenBuyJewel as the purchase dialog's update hook before opening it.
        UIDialogBuyMain.updateDialogFun = resetOpenBuyJewel;
        openBuyJewel();
    }

    /// <summary>
    /// ジェム購入ダイアログをリセットから開く
    /// </summary>
    private void resetOpenBuyJewel()
    {
        // Closes the current purchase dialog, destroys it and builds a new one inside the close
        // callback. With none cached, it just opens one.
        if (uiDialogBuyJewel != null)
        {
            uiDialogBuyJewel.Out(delegate(GameObject go)
            {
                delBuyJewel();
                openBuyJewel();
            });
        }
        else
        {
            openBuyJewel();
        }
    }

    /// <summary>
    /// ジェム購入ダイアログを削除
    /// </summary>
    private void delBuyJewel()
    {
        if (uiDialogBuyJewel != null)
        {
            // The field is cleared so that openBuyJewel creates a fresh one.
            GameObject.Destroy(uiDialogBuyJewel.gameObject);
            uiDialogBuyJewel = null;
        }
    }

    /// <summary>
    /// ジェム購入ダイアログを開く
    /// </summary>
    private void openBuyJewel()
    {
        if (uiDialogBuyJewel == null)
        {
            // Built once with an empty callback and the current tag, then opened with null for
            // both arguments.
            uiDialogBuyJewel = UIDialogManager.CreateBuy(delegate
            {
            }, App.UI.Front, TagName);
        }

        uiDialogBuyJewel.In(null, null);
    }

    /// <summary>
    /// 時間切れダイアログを開く
    /// </summary>
    private void inTimeOut()
    {
        var titleName = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Title04);
        var uiString = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Text06);
        // The item name is the only value formatted into the time-out text.
        var realUiString = string.Format(uiString, m_item.itemName);

        // Closing the notice runs OnRefreshCallBack through FinishOut.
        MonoSingleton<UIDialogRecoverManager>.Instance.inSimpleMi(titleName, realUiString, this.OnRefreshCallBack);
    }

    /// <summary>
    /// 上限到達ダイアログを開く
    /// </summary>
    private void inFull()
    {
        var typeName = m_item.typeString;
        var titleName = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Title04);
        // The type label (LP, SP or EXP) from m_item is formatted into the full-gauge text.
        var uiString = string.Format(SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Text07), typeName);

        MonoSingleton<UIDialogRecoverManager>.Instance.inSimpleMi(titleName, uiString, this.OnRefreshCallBack);
    }

    /// <summary>
    /// ランクアップ演出を開く
    /// </summary>
    /// <param name="finishDel">終了デリゲート</param>
    /// <param name="beforeRank">変化前のランク</param>
    /// <param name="afterRank">変化後のランク</param>
    /// <param name="isOpenNewMainStory">新規メインストーリー開放フラグ 1:開放 / 0:開放なし</param>
    /// <param name="isOpenNewAct">新規ACT開放フラグ 1:開放 / 0:開放なし</param>
    /// <param name="isOpenNewArbeitSpot">新規アルバイトスポット開放フラグ 1:開放 / 0:開放なし</param>
    /// <param name="isUpMaxFriend">増加可能フレンド最大数UPフラグ 1:UP / 0:UPなし</param>
    /// <param name="itemEventInfoObject">アイテムイベント情報</param>
    public void InRankUp(Action finishDel, 
                        int beforeRank, 
                        int afterRank, 
                        int isOpenNewMainStory,
                        int isOpenNewAct, 
                        int isOpenNewArbeitSpot, 
                        int isUpMaxFriend,
                        ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] itemEventInfoObject = null
                    )
    {
        // Built on first use and reused for every later rank up.
        if (uiDialogRankUp == null)
        {
            uiDialogRankUp = UIDialogManager.CreateRankUp(TagName);
        }
        uiDialogRankUp.In(finishDel, beforeRank, afterRank, isOpenNewMainStory, isOpenNewAct, isOpenNewArbeitSpot, isUpMaxFriend, itemEventInfoObject);
    }

    /// <summary>
    /// Ne表記ダイアログを開く
    /// </summary>
    private void inSimpleNePo(string titleText, string uiText, Action okDel)
    {
        // Built once with empty title and text, which are filled on every call below. No only
        // closes the dialog. Yes only runs ok and does not close it itself, so each ok chain
        // closes it through its own Out calls.
        if (uiDialogSimpleNePo == null)
        {
            this.uiDialogSimpleNePo = UIDialogManager.CreateSimple_Ne_Po(
                UIDialog.Icon.Caution,
                string.Empty,
                string.Empty,
                SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_No),
                delegate(GameObject obj)
                {
                    this.uiDialogSimpleNePo.Out();
                },
                SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Yes),
                delegate(GameObject obj)
                {
                    if (this.ok != null)
                    {
                        this.ok();
                    }
                },
                App.UI.Fore, TagName);

        }
        // Title, text and ok are replaced before In, so a reused dialog never shows the previous
        // confirmation.
        this.uiDialogSimpleNePo.title.label.text = titleText;
        this.uiDialogSimpleNePo.Text = uiText;
        this.ok = okDel;
        this.uiDialogSimpleNePo.In();
    }

    /// <summary>
    /// Mi表記ダイアログを開く
    /// </summary>
    private void inSimpleMi(string titleText, string uiText, Action finishDel)
    {
        // Built once. Its Close button only closes the dialog, and the follow-up runs through
        // FinishOut.
        if (uiDialogSimpleMi == null)
        {
            this.uiDialogSimpleMi = UIDialogManager.CreateSimple_Mi(
                UIDialog.Icon.Caution,
                string.Empty,
                string.Empty,
                SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
                delegate(GameObject obj)
                {
                    this.uiDialogSimpleMi.Out();
                },
                App.UI.Fore, TagName);
        }

        this.uiDialogSimpleMi.title.label.text = titleText;
        this.uiDialogSimpleMi.Text = uiText;
        // Reassigned on every call, so the latest finishDel runs when this notice closes.
        this.uiDialogSimpleMi.FinishOut = finishDel;
        this.uiDialogSimpleMi.In();
    }
}
