/*
 * Sets up one normal scout banner: OnStart reads the master record for the scout id, fills the
 * title, balance and cost labels, builds the card list through ScoutManager, and wires the info
 * button and four draw buttons to ScoutManager dialogs or calls. Button 1 is greyed out when the
 * user holds a first-purchase-limited record, and button 4 when premium medals fall short of the
 * ticket cost. OnStart ends by handing updateMethod to Update, which then rotates the card
 * carousel on a timer; before OnStart runs, Update does nothing.
 */
using UnityEngine;
using System;
using Comm.Api;
using PrideRia;
using XLua;
using Comm.Core.Api.GenericObjects.Master.MScout;

[Hotfix]
public class ScoutItemNormal : MonoBehaviour
{
    public GameObject scrollViewWrap;

    public GameObject labelSTitle;

    public GameObject ctrlLimitLabelLimit;
    public GameObject ctrlLimit;

    public GameObject btnInfo;
    public GameObject imgBnr;

    public GameObject ctrlDiaPayLabelNum;
    public GameObject ctrlDiaFreeLabelNum;
    public GameObject ctrlTicketLabelNum;

    public GameObject btn01;
    public GameObject btn01CtrlBtnLabelNum;
    public GameObject btn01CtrlBtnFilter;

    public GameObject btn02;
    public GameObject btn02CtrlBtnLabelNum;

    public GameObject btn03;
    public GameObject btn03CtrlBtnLabelNum;

    public GameObject btn04;
    public GameObject btn04CtrlBtnLabelNum;
    public GameObject btn04CtrlBtnFilter;

    public GameObject ctrlIndicator;

    private UICenterOnChild _UICenterOnChild;

    /// <summary>
    /// Card objects returned by ScoutManager for the carousel, indexed by the same position that
    /// _scrollCount walks through.
    /// </summary>
    private GameObject[] _cardList;
    /// <summary>
    /// Number of cards in the carousel; the default 6 is replaced in OnStart by the length of the
    /// scout's card_resources, and it bounds _scrollCount.
    /// </summary>
    private int _cardCreateCount = 6;
    /// <summary>
    /// Index of the card to center on the next auto-scroll step, wrapping from _cardCreateCount - 1
    /// back to 0.
    /// </summary>
    private int _scrollCount = 0;
    /// <summary>
    /// Makes the first update scroll at once instead of waiting a full interval.
    /// </summary>
    private bool _firstFlag = true;
    /// <summary>
    /// Seconds gathered since the last auto-scroll, compared against _autoScrollTime, which is 5
    /// seconds.
    /// </summary>
    private float _autoScrollTimeCount = 0f;
    private float _autoScrollTime = 5F;
    private bool _finishFlag = false;

    /// <summary>
    /// Per-frame work run by Update; it stays null until OnStart finishes, so the carousel never
    /// scrolls before _cardList and _UICenterOnChild are set.
    /// </summary>
    private Action _updateDel;

    // Use this for initialization
    void Awake()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (_updateDel != null)
        {
            _updateDel();
        }
    }

    public void OnStart(int scoutId_)
    {
        // All labels and button handlers below read from this master record, and the handlers keep
        // it captured for later clicks.
        MScoutObject masterScoutData = SysMaster.GetScoutObject(scoutId_);	//master情報を取得

        labelSTitle.GetComponent<UILabel>().text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Scout, masterScoutData.scout_name_id);

        ctrlLimit.SetActive(false);

        //ダイアモンド(有料)
        ctrlDiaPayLabelNum.GetComponent<UILabel>().text = ScoutManager.instance.DiamondPurchase.ToString();
        //ダイアモンド(無料)
        ctrlDiaFreeLabelNum.GetComponent<UILabel>().text = ScoutManager.instance.DiamondFree.ToString();
        //チケット
        ctrlTicketLabelNum.GetComponent<UILabel>().text = ScoutManager.instance.premiumMedal.ToString();
        //ボタン1
        btn01CtrlBtnLabelNum.GetComponent<UILabel>().text = masterScoutData.purchase_consume.ToString();
        //ボタン2
        btn02CtrlBtnLabelNum.GetComponent<UILabel>().text = masterScoutData.consume_once.ToString();
        //ボタン3
        btn03CtrlBtnLabelNum.GetComponent<UILabel>().text = masterScoutData.consume_continuously.ToString();
        //ボタン4
        btn04CtrlBtnLabelNum.GetComponent<UILabel>().text = masterScoutData.ticket_consume_num.ToString();

        _UICenterOnChild = scrollViewWrap.transform.gameObject.GetComponent<UICenterOnChild>();

        //表示させるカードの枚数取得
        _cardCreateCount = masterScoutData.card_resources.Length;

        // The array is sized from the card count and handed to ScoutManager, whose returned array
        // becomes _cardList; updateMethod indexes it from 0 up to _cardCreateCount - 1.
        _cardList = new GameObject[_cardCreateCount];

        _cardList = ScoutManager.instance.ScrollViewInScrollViewCardCreate(_cardList, scrollViewWrap, scoutId_);

        //説明書
        AppClickSoundEventClick.Get(btnInfo).onClick += (go) =>	//説明書ボタン押下
        {
            App.Log("btnInfo");
            // The info page address is the configured scout URL with the scout id as a query
            // parameter, e.g. id 12 gives url_scout followed by "?scout_id=12".
            string url = Comm.ApiCommManager.Instance.DataStoreReader.configData.url_scout + "?scout_id=" + scoutId_;
            App.Log("url:" + url);
            ScoutManager.instance.ScoutDetailDialogOpen(url, null);
        };

        //期間限定初回購入１０連ダイアモンド(有料)
        if (SysUser.Instance.u_scout_limited != null)
        {
            int count = SysUser.Instance.u_scout_limited.Length;

            for (int i = 0; i < count; i++)
            {
                int type = SysUser.Instance.u_scout_limited[i].limited_period_type;
                App.Log("type : " + type);
                // A first-purchase-limited record greys out button 1 and turns off its collider so
                // taps no longer reach it; nothing in this method turns it back on.
                if (type == (int)ScoutLimitedType.FIRST_PURCHASE_LIMITED)
                {
                    btn01CtrlBtnFilter.SetActive(true);
                    btn01.GetComponent<BoxCollider>().enabled = false;
                }
            }
        }

        AppClickSoundEventClick.Get(btn01).onClick += (go) =>	//ボタン1押下
        {
            string tmpStr_1 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2152);//スカウト開始
            string tmpStr_2 = SysString.GetCommon(FixedStringAppStringCmn.ID.PaidDiamomd);
            // The confirm text is filled with the currency name, the cost, the unit word and a
            // draw count of 1, and ScoutDialog gets the paid-diamond balance alongside the cost.
            string tmpStr_3 = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2169), tmpStr_2, masterScoutData.purchase_consume, SysString.GetCommon(FixedStringAppStringCmn.ID.UnitPiece), 1);//を*0*使用してスカウトを行います。よろしいですか？
            string tmpStr_4 = "IconJewel";
            ScoutManager.instance.ScoutDialog(tmpStr_1, tmpStr_3, tmpStr_2, tmpStr_4, ScoutManager.instance.DiamondPurchase, masterScoutData.purchase_consume.Value, scoutId_, (int)ScoutType_Normal.No1, (int)DiaFree_Label.No1, 0);
            App.Log("btn01");
        };
        AppClickSoundEventClick.Get(btn02).onClick += (go) =>	//ボタン2押下
        {
            string tmpStr_1 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2152);//スカウト開始
            string tmpStr_2 = SysString.GetCommon(FixedStringAppStringCmn.ID.Diamond);
            string tmpStr_3 = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2169), tmpStr_2, masterScoutData.consume_once, SysString.GetCommon(FixedStringAppStringCmn.ID.UnitPiece), 1);//を*0*使用してスカウトを行います。よろしいですか？
            string tmpStr_4 = "IconJewel";
            // Button 2 charges from DiamondAll rather than the paid balance, with the single-draw
            // cost consume_once.
            ScoutManager.instance.ScoutDialog(tmpStr_1, tmpStr_3, tmpStr_2, tmpStr_4, ScoutManager.instance.DiamondAll, masterScoutData.consume_once.Value, scoutId_, (int)ScoutType_Normal.No2, (int)DiaFree_Label.No2, 0);
            App.Log("btn02");
        };
        AppClickSoundEventClick.Get(btn03).onClick += (go) =>	//ボタン3押下
        {
            int tutoInt = SysUser.Instance.main_tutorial_id;

            // During the DiceSet tutorial step the confirm dialog is skipped: the tutorial cursor
            // and filter are hidden, and the scout request goes out directly with the Gacha10 act
            // status.
            if (tutoInt == (int)MainTutorial.TutorialId.DiceSet)
            {
                //ActStatusコール
                int actStatusType_ = (int)MainTutorial.ActStatus.Gacha10;
                int scouType_ = (int)ScoutType_Normal.No2;
                MonoSingleton<TutorialMainManager>.Instance.OffCursor();
                MonoSingleton<TutorialMainManager>.Instance.OffFilter();
                ScoutManager.instance.ScoutResultCommunication(scoutId_, actStatusType_, scouType_, 0);
            }
            else
            {
                string tmpStr_1 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2152);//スカウト開始
                string tmpStr_2 = SysString.GetCommon(FixedStringAppStringCmn.ID.Diamond);
                // Outside the tutorial, button 3 is the ten-draw, so the format count is 10 and
                // the cost is consume_continuously, charged against DiamondAll.
                string tmpStr_3 = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2169), tmpStr_2, masterScoutData.consume_continuously, SysString.GetCommon(FixedStringAppStringCmn.ID.UnitPiece), 10);//を*0*使用してスカウトを行います。よろしいですか？
                string tmpStr_4 = "IconJewel";
                ScoutManager.instance.ScoutDialog(tmpStr_1, tmpStr_3, tmpStr_2, tmpStr_4, ScoutManager.instance.DiamondAll, masterScoutData.consume_continuously.Value, scoutId_, (int)ScoutType_Normal.No3, (int)DiaFree_Label.No2, 0);
            }

            App.Log("btn03");
        };
        AppClickSoundEventClick.Get(btn04).onClick += (go) =>	//ボタン4押下
        {
            string tmpStr_1 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2152);//スカウト開始
            string tmpStr_2 = SysString.GetCommon(FixedStringAppStringCmn.ID.PremiumMedal);
            string tmpStr_3 = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2169), tmpStr_2, masterScoutData.ticket_consume_num, SysString.GetCommon(FixedStringAppStringCmn.ID.UnitSheet), 1);//を*0*使用してスカウトを行います。よろしいですか？
            string tmpStr_4 = "IconJewel";
            // Button 4 pays with premium medals, using the sheet unit word and ticket_consume_num
            // as the cost.
            ScoutManager.instance.ScoutDialog(tmpStr_1, tmpStr_3, tmpStr_2, tmpStr_4, ScoutManager.instance.premiumMedal, masterScoutData.ticket_consume_num.Value, scoutId_, (int)ScoutType_Normal.No4, (int)DiaFree_Label.No1, 0);
            App.Log("btn04");
        };

        // The null check comes first so the cast only runs on a set value; with no ticket cost in
        // the master record, button 4 stays enabled.
        if (masterScoutData.ticket_consume_num != null && ScoutManager.instance.premiumMedal < (int)masterScoutData.ticket_consume_num)//プレミアムメダルの枚数比較
        {
            btn04.GetComponent<BoxCollider>().enabled = false;
            btn04CtrlBtnFilter.SetActive(true);
        }

        // Assigned last, so the first Update after this call finds every field ready and, because
        // _firstFlag is true, centers card 0 at once.
        _updateDel = updateMethod;
    }

    /// <summary>
    /// Runs every frame through _updateDel; every 5 seconds, or on the first frame, it centers the
    /// next card and asks ScoutManager to rescale the current card and the previous one.
    /// </summary>
    private void updateMethod()
    {
        //自動スクロール
        _autoScrollTimeCount += Time.deltaTime;
        if (_autoScrollTimeCount >= _autoScrollTime || _firstFlag)
        {
            // leftCount is the index of the previously centered card, wrapping backwards: with 4
            // cards, _scrollCount 0 gives leftCount 3, and _scrollCount 2 gives 1.
            int leftCount = _scrollCount;
            //親リストを下に回した場合の分岐
            if (leftCount != 0)
            {
                leftCount -= 1;
            }
            else
            {
                leftCount = _cardCreateCount - 1;
            }

            _UICenterOnChild.CenterOn(_cardList[_scrollCount].transform);
            StartCoroutine(ScoutManager.instance.ScrollViewInScrollViewCardScaleChange(_cardList, _scrollCount, leftCount));
            // After the step the index advances and wraps: with 4 cards, 3 becomes 4, which is not
            // below 4, so it resets to 0.
            _scrollCount++;
            if (_cardCreateCount <= _scrollCount)
            {
                _scrollCount = 0;
            }
            // The timer resets to zero rather than subtracting the interval, so any time beyond 5
            // seconds is dropped.
            _autoScrollTimeCount = 0f;
            _firstFlag = false;
        }
    }
}
