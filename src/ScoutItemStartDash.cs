/*
 * Sets up a start-dash scout banner from a scout id and an end date given as year, month and day
 * in termDateList. OnStart fills the title, the deadline, the remaining days and hours, the
 * balances and the labels, then decides which of the two buttons can be tapped from the user's
 * limited-scout records for this scout. Button 1 opens a paid-diamond ten-draw dialog. Button 2
 * opens the choice-scout dialog, first fetching the change list from the server when ScoutManager
 * has no card id list yet.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Comm.Api;
using PrideRia;
using XLua;


[Hotfix]
public class ScoutItemStartDash : MonoBehaviour
{
    public GameObject labelSTitle;

    public GameObject ctrlLimitLabelLimit;

    public GameObject labelText;

    public GameObject btnInfo;
    public GameObject imgBnr;

    public GameObject ctrlDiaPayLabelNum;
    public GameObject ctrlTicketLabelNum;

    public GameObject btn01;
    public GameObject btn01CtrlBtnLabelInfo;
    public GameObject btn01CtrlBtnLabelNum;
    public GameObject btn01CtrlBtnFilter;

    public GameObject btn02;
    public GameObject btn02CtrlBtnLabelInfo;
    public GameObject btn02CtrlBtnLabelLimit;
    public GameObject btn02CtrlBtnFilter;

    public GameObject ctrlIndicator;

    // Use this for initialization
    void Awake()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// termDateList must hold at least three entries, read as year, month and day at indexes 0, 1
    /// and 2.
    /// </summary>
    public void OnStart(int scoutId_, List<int> termDateList)
    {
        App.Log("ScoutItemStarDash:OnStart");
        var masterScoutData = SysMaster.GetScoutObject(scoutId_);	//master情報を取得

        labelSTitle.GetComponent<UILabel>().text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Scout, masterScoutData.scout_name_id);

        // The shown deadline is built from indexes 1 and 2 as month/day followed by a fixed 23:59,
        // with the year left out.
        string limit = termDateList[1] + "/" + termDateList[2] + " 23:59";
        ctrlLimitLabelLimit.GetComponent<UILabel>().text = Sys.GetFixedString(ctrlLimitLabelLimit.GetComponent<UILabel>(), limit);

        labelText.GetComponent<UILabel>().text = SysString.GetD_ScoutText((int)masterScoutData.scout_explanation_id);

        ctrlDiaPayLabelNum.GetComponent<UILabel>().text = ScoutManager.instance.DiamondPurchase.ToString();
        // This banner shows choice medals in the ticket slot, not premium medals.
        ctrlTicketLabelNum.GetComponent<UILabel>().text = ScoutManager.instance.choiceMedal.ToString();

        btn01CtrlBtnLabelInfo.GetComponent<UILabel>().text = Sys.GetFixedString(btn01CtrlBtnLabelInfo.GetComponent<UILabel>(), SysString.GetCommon(FixedStringAppStringCmn.ID.ChoiceMedal));
        btn01CtrlBtnLabelNum.GetComponent<UILabel>().text = masterScoutData.purchase_consume.ToString();

        btn02CtrlBtnLabelInfo.GetComponent<UILabel>().text = Sys.GetFixedString(btn02CtrlBtnLabelInfo.GetComponent<UILabel>(), SysString.GetCommon(FixedStringAppStringCmn.ID.ChoiceMedal));

        //残り時間取得
        DateTime today_ = AppUser.Date;
        // The end moment is 23:59:00 on the given day; an out-of-range month or day makes the
        // DateTime constructor throw.
        DateTime termDate_ = new DateTime(termDateList[0], termDateList[1], termDateList[2], 23, 59, 0);
        TimeSpan ts_ = (termDate_ - today_);

        // Only the Days and Hours parts of the difference are shown: an end at 23:59 with the
        // clock at 10:00 two days earlier gives 2 days and 13 hours, and the 59 minutes are
        // dropped.
        btn02CtrlBtnLabelLimit.GetComponent<UILabel>().text = Sys.GetFixedString(btn02CtrlBtnLabelLimit.GetComponent<UILabel>(), ts_.Days, ts_.Hours);
        if (SysUser.Instance.u_scout_limited != null)
        {
            int len = SysUser.Instance.u_scout_limited.Length;
            List<int> limitedTypeList = new List<int>();

            for (int i = 0; i < len; i++)
            {
                // Only records for this scout id are kept.
                if (SysUser.Instance.u_scout_limited[i].scout_id == scoutId_)
                {
                    limitedTypeList.Add(SysUser.Instance.u_scout_limited[i].limited_period_type);
                }
            }

            int limitCount = limitedTypeList.Count;

            // Default state before the records are read: button 1 usable, button 2 greyed out and
            // not tappable.
            btn01CtrlBtnFilter.SetActive(false);
            btn02CtrlBtnFilter.SetActive(true);

            btn01.GetComponent<BoxCollider>().enabled = true;
            btn02.GetComponent<BoxCollider>().enabled = false;

            for (int j = 0; j < limitCount; j++)
            {
                App.Log("type : " + limitedTypeList[j]);
                // A used paid ten-draw swaps the buttons, locking button 1 and opening button 2,
                // unless the user's choice medals are below the ticket cost.
                if (limitedTypeList[j] == (int)ScoutLimitedType.FIRST_PURCHASE_TEN_GACHA)
                {
                    App.Log("有償10連ガチャ利用済み");
                    btn01CtrlBtnFilter.SetActive(true);
                    btn02CtrlBtnFilter.SetActive(false);

                    btn01.GetComponent<BoxCollider>().enabled = false;
                    btn02.GetComponent<BoxCollider>().enabled = true;

                    if (masterScoutData.ticket_consume_num != null && ScoutManager.instance.choiceMedal < (int)masterScoutData.ticket_consume_num)//チョイスメダルの枚数比較
                    {
                        btn02CtrlBtnFilter.SetActive(true);
                        btn02.GetComponent<BoxCollider>().enabled = false;
                    }
                }
                else if (limitedTypeList[j] == (int)ScoutLimitedType.CHOICE_SCOUT)
                {
                    App.Log("チョイススカウト利用済み");
                    btn01CtrlBtnFilter.SetActive(true);
                    btn02CtrlBtnFilter.SetActive(true);
                    btn01.GetComponent<BoxCollider>().enabled = false;
                    btn02.GetComponent<BoxCollider>().enabled = false;
                    break;
                }
            }
        }
        else
        {
            // With no records, the button filters and colliders are not set here.
            App.Log("SysUser.Instance.u_scout_limited is Null");
        }

        //説明書
        AppClickSoundEventClick.Get(btnInfo).onClick += (go) =>	//説明書ボタン押下
        {
            App.Log("btnInfo");
            string url = Comm.ApiCommManager.Instance.DataStoreReader.configData.url_scout + "?scout_id=" + scoutId_;
            App.Log("url:" + url);
            ScoutManager.instance.ScoutDetailDialogOpen(url, null);
        };
        AppClickSoundEventClick.Get(btn01).onClick += (go) =>	//ボタン1押下
        {
            string tmpStr_1 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2152);//スカウト開始
            string tmpStr_2 = SysString.GetCommon(FixedStringAppStringCmn.ID.PaidDiamomd);
            string tmpStr_3 = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2169), tmpStr_2, masterScoutData.purchase_consume, SysString.GetCommon(FixedStringAppStringCmn.ID.UnitPiece), 10);//を*0*使用してスカウトを行います。よろしいですか？
            string tmpStr_4 = "IconJewel";
            // Paid ten-draw: the confirm text uses a count of 10, and the dialog weighs the cost
            // against the paid-diamond balance only.
            ScoutManager.instance.ScoutDialog(tmpStr_1, tmpStr_3, tmpStr_2, tmpStr_4, ScoutManager.instance.DiamondPurchase, masterScoutData.purchase_consume.Value, scoutId_, (int)ScoutType_StartDash.No1, (int)DiaFree_Label.No1, 0);
            App.Log("btn01");
        };
        AppClickSoundEventClick.Get(btn02).onClick += (go) =>	//ボタン2押下
        {
            // When ScoutManager has no card id list, the change list is requested first and the
            // dialog opens only on an OK status; any other status shows the network error dialog
            // instead.
            if (ScoutManager.instance._startDashScoutCardIdList == null)
            {
                SysRequestScout.ChangeList(scoutId_, (statusCode) =>
                {
                    if (statusCode != enStatusCode.OK)
                    {
                        DialogNetworkError.OpenTop(statusCode);
                        return;
                    }
                    StartCoroutine(ScoutManager.instance.startDashChoiceScoutDialogOpen(Comm.ApiCommManager.Instance.DataStoreReader.ScoutChangelist.body.scout_card_id_list, scoutId_));
                });
            }
            else
            {
                // Both paths read the card ids from the stored ScoutChangelist response, not from
                // _startDashScoutCardIdList.
                StartCoroutine(ScoutManager.instance.startDashChoiceScoutDialogOpen(Comm.ApiCommManager.Instance.DataStoreReader.ScoutChangelist.body.scout_card_id_list, scoutId_));
            }
            App.Log("btn02");
        };
    }
}
