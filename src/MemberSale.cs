/*
 * Runs a screen where the player picks up to 20 owned cards, sees the coin total they would get
 * for them, and sells them through a confirmation chain. Init sets up the static menu, then builds
 * the card icons; once building finishes, the selection, buttons and sort callback are reset and
 * the panels animate in. Card taps, the onKame bulk pick and profile updates all change the
 * selection held in SaleInfo, then call selectCard to refresh the buttons, grey-out, frames and
 * badges. A sale runs onSale, then saleCheck, the CardSell API and saleResult, which plays a voice
 * and then calls reflection. Leaving through any menu path animates out, then release unloads the
 * voice cue sheets and deactivates the object.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using Comm;
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.Master;

using UCardObject = Comm.Core.Api.GenericObjects.User.UCard.UCardObject;
using MCardObject = Comm.Core.Api.GenericObjects.Master.MCard.MCardObject;
using MCharaObject = Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject;

public class MemberSale : MemberSortBtn {
    /// <summary>
    /// Hard cap on selected cards, shared by SaleInfo (list capacity, SelectMaxFlag, the "n/20"
    /// label) and onKame's bulk pick.
    /// </summary>
    const int MaxSelectCardCount = 20;
    //--------//------------------------------//--------//
    int m_saleVoiceCharaId;
    /// <summary>
    /// Chara ids whose voice cue sheets voiceSet has loaded, kept so release can unload them; a
    /// chara sold twice appears twice and is removed once per entry.
    /// </summary>
    List<int> m_voiceCharaIdList;
    //--------//------------------------------//--------//
    [Header("リンクアイテム")]
    [SerializeField] GameObject m_linkItem;
    [Header("スクロールビューカメラ")]
    [SerializeField] UIScrollViewCamera m_uiScrollViewCamera;
    [Header("アニメーショングループ")]
    [SerializeField] AnimatorGroup m_animatorGroup;
    [Header("ボタングループ")]
    [SerializeField] ButtonGroup m_buttonGroup;
    [Header("ソート表示物")]
    [SerializeField] SortDisplay m_sortDisplay;
    [Header("退団情報")]
    [SerializeField] SaleInfo m_saleInfo;
    //--------//------------------------------//--------//
    #region Lifecycle functions
    public MemberSale(): base() {
        // Created in the constructor rather than Awake so voiceSet and release always find a list.
        m_voiceCharaIdList = new List<int>();
    }
    //--------//------------------------------//--------//
    void Awake() {
        // Binds the three action buttons once on load; Init may run later, and the sort callback
        // is only bound there.
        m_buttonGroup.Awake(onKame, onClear, onSale);
    }
    //--------//------------------------------//--------//
    public void Init() {       
        staticMenuSet(MonoSingleton<StaticMenu>.Instance);
        // Must run after staticMenuSet: createCard's completion callback animates the screen in,
        // which should not happen before the menu handlers exist.
        createCard();
    }
    #endregion
    #region Private Functions
    void back() {
        // AnimOutAll blocks input first; the callback runs when the list panel finishes, then
        // tears down and returns to the member top scene.
        m_animatorGroup.AnimOutAll(()=>{
            App.Log("backList:From Sale");
            outAnimFinishDel();
            AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.Top);
            });
    }
    //--------//------------------------------//--------//
    void staticMenuSet(StaticMenu staticMenu_) {
        // タイトル
        staticMenu_.SetTitleBarText(MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title09, null, null, null), MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title09_FlowText01, null, null, null), MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title09_FlowText02, null, null, null), MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title09_FlowText03, null, null, null));
        // バックボタン
        staticMenu_.AddDelegate(back);
        // Begin, page-top and back all share the same teardown (outAnimFinishDel) before moving
        // on, so cue sheets and the profile delegate are always released whichever exit is used.
        staticMenu_.SetBeginDelegate(()=>{
            m_animatorGroup.AnimOutAll(()=>{
                outAnimFinishDel();
                staticMenu_.Finish();
                });
            });
        staticMenu_.SetPageTop(()=>{
            m_animatorGroup.AnimOutAll(()=>{
                outAnimFinishDel();
                AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.Top);
                });
            });
    }
    //--------//------------------------------//--------//
    void inAnimFinishDel() {
        // ユーザー操作を許可
        AppUICollider.Off();
    }
    //--------//------------------------------//--------//
    void outAnimFinishDel() {
        // Cleanup runs before deactivation so the voice cue sheets, the selection and the icon
        // manager state are cleared while the object is still active.
        release();
        // 非表示
        gameObject.SetActive(false);
    }
    //--------//------------------------------//--------//
    void createCard() {
        profileSetDel();
        // The last argument, -1, is passed through unchanged. The completion delegate resets
        // SaleInfo and the button group (which runs the first sort) before the panels animate in,
        // and input is only re-enabled in inAnimFinishDel after that animation.
        MonoSingleton<MemberManager>.Instance.CreateCard(m_linkItem, m_buttonGroup.SortType, m_buttonGroup.FilterType, m_uiScrollViewCamera, delegateSetting, delegate {
            m_saleInfo.Init();
            m_buttonGroup.Init(saleSettingSortFilter);
            m_animatorGroup.AnimInAll(inAnimFinishDel);
            }, m_buttonGroup.OrderType, m_buttonGroup.SortType, m_buttonGroup.FilterType, -1);
    }
    //--------//------------------------------//--------//
    void profileSetDel() {
        // Registered for the profile dialog: after a card's data is refreshed, a card now flagged
        // favorite_flag 1 is dropped from the selection with its frame and badge cleared,
        // otherwise the usual grey-out is restored; selectCard then rebuilds all selection
        // visuals.
        MonoSingleton<MemberDialogManager>.Instance.ProfileUpdateDelSet((long cardNum)=>{
            MonoSingleton<MemberManager>.Instance.CardDataUpdate(cardNum);
            UCardObject card = SysUser.GetCardObject(cardNum);
            if(card.favorite_flag == 1) {
                bool findSelect = m_saleInfo.FindSelectCardNum(cardNum);
                if(findSelect) {
                    m_saleInfo.SubSelect(cardNum);
                    List<long> cardNumList = new List<long>();
                    cardNumList.Add(cardNum);
                    MonoSingleton<CardIconManager>.Instance.SetSelectFrame(cardNumList, false);
                    MonoSingleton<CardIconManager>.Instance.SetBadgeCount(cardNumList, -1);
                }
            } else {
                cardGrayOutRelease();
            }
            selectCard();
        });
    }
    //--------//------------------------------//--------//
    void onSale() {
        App.Log("退団");
        List<long> cardNoList = new List<long>();
        // Collects every owned card number so the minimum-count check can compare what is owned
        // against what would be sold.
        for(int i = 0; i < SysUser.CardCount; ++i) {
            cardNoList.Add(SysUser.Instance.u_card[i].card_no);
        }
        // When CheckMinCardCout returns true, only the info dialog from minCheck is shown and
        // nothing is sold.
        if(MonoSingleton<MemberManager>.Instance.CheckMinCardCout(cardNoList, m_saleInfo.SelectCardNumList)) {
            minCheck();
            return;
        }
        // The first selected card with rarity 3 or higher opens a caution No/Yes dialog whose Yes
        // continues to saleCheck; with none, saleCheck runs at once.
        for(int i = 0; i < m_saleInfo.SelectCount; ++i) {
            UCardObject card = SysUser.GetCardObject(m_saleInfo.SelectCardNumList[i]);
            MCardObject cardObj = SysMaster.GetCardObject(card.card_id);
            if(cardObj.rarity >= 3) {
                string title = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title05, null, null, null);
                string text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text10, null, null, null);
                MonoSingleton<MemberDialogManager>.Instance.SimpleNoYesDialogOpen(title, text, UIDialog.Icon.Caution, saleCheck, null);
                return;
            }
        }
        saleCheck();
    }
    //--------//------------------------------//--------//
    void onClear() {
        App.Log("クリア");
        m_buttonGroup.SaleGrayedOut();
        m_buttonGroup.ClearGrayedOut();
        // Frames and badges are cleared before m_saleInfo.Init, since Init swaps in a new empty
        // list and the old numbers would be lost.
        MonoSingleton<CardIconManager>.Instance.SetSelectFrame(m_saleInfo.SelectCardNumList, false);
        MonoSingleton<CardIconManager>.Instance.SetBadgeCount(m_saleInfo.SelectCardNumList, -1);
        m_saleInfo.Init();
        cardGrayOutRelease();
    }
    //--------//------------------------------//--------//
    void onKame() {
        App.Log("亀吉選択ボタン");
        List<long> cardList = new List<long>();
        // Sorted by rarity descending, so when more than 20 cards match, the cap keeps the
        // highest-rarity ones.
        cardList = CardSortFilterManager.SortFilter(CardSortFilterManager.OrderType.Descending, CardSortFilterManager.SortType.Rarity, CardSortFilterManager.FilterType.Others, null, null);
        int cardCount = cardList.Count;
        List<long> kameList = new List<long>();
        for(int i = 0 ; i < cardCount ; ++i) {
            long cardNum = cardList[i];
            UCardObject card = SysUser.GetCardObject(cardNum);
            MCharaObject mChara = SysMaster.GetCharaObject(SysMaster.GetCardObject(card.card_id).chara_id);
            // Keeps only cards with chara_type 6 and favorite_flag 0, so favourited cards are
            // never picked in bulk.
            if(mChara.chara_type == 6 && card.favorite_flag == 0) {
                kameList.Add(cardNum);
            }
        }
        int kameCount = kameList.Count;
        if(kameCount == 0) {
            App.Log("「亀吉選択失敗」ダイアログ");
            string title = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title21, null, null, null);
            string text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text14, null, null, null);
            MonoSingleton<MemberDialogManager>.Instance.SimpleOkDialogOpen(title, text, UIDialog.Icon.Info, null);
            return;
        }
        App.Log("「亀吉選択確認」ダイアログ");
        // The previous selection's badges and frames are cleared before Init discards it, so the
        // bulk pick replaces the selection rather than adding to it.
        MonoSingleton<CardIconManager>.Instance.SetBadgeCount(m_saleInfo.SelectCardNumList, -1);
        MonoSingleton<CardIconManager>.Instance.SetSelectFrame(m_saleInfo.SelectCardNumList, false);
        m_saleInfo.Init();
        // Clamp to the cap: 25 matches select 20, 7 matches select 7.
        int max = kameCount >= MaxSelectCardCount ? MaxSelectCardCount : kameCount;
        for(int i = 0 ; i < max ; ++ i) {
            m_saleInfo.AddSelect(kameList[i]);
        }
        selectCard();
        // ダイアログ
        string title1 = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title20, null, null, null);
        string text1 = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text13, null, null, null);
        List<int> charaIdList = new List<int>();
        // Despite its name, charaIdList collects the card_id of each selected card, and that list
        // is what the confirm dialog receives.
        for(int i = 0, count = m_saleInfo.SelectCardNumList.Count; i < count; ++i) {
            charaIdList.Add(SysUser.GetCardObject(m_saleInfo.SelectCardNumList[i]).card_id);
        }
        MonoSingleton<MemberDialogManager>.Instance.ConfirmPartnerDialogOpen(charaIdList, title1, text1, UIDialog.Button.L_Po, null, null);
    }
    //--------//------------------------------//--------//
    int saleSettingSortFilter(CardSortFilterManager.OrderType selectOrderType_, CardSortFilterManager.SortType selectSortType_, CardSortFilterManager.FilterType selectFilterType_) {
        List<long> cardNumList = new List<long>();
        List<long> cardNumList2 = new List<long>();
        cardNumList = CardSortFilterManager.SortFilter(selectOrderType_, selectSortType_, selectFilterType_, null, null);
        int num = cardNumList.Count;
        // At the cap every card not selected is greyed, the same as cardGreyedOut: for example, 50
        // owned with 20 selected greys 30.
        if(m_saleInfo.SelectMaxFlag) {
            UCardObject[] cardArray = SysUser.Instance.u_card;
            // A null card array yields zero cards rather than an exception.
            int count = cardArray == null ? 0 : SysUser.Instance.u_card.Length;
            for(int i = 0 ; i < count ; ++ i) {
                cardNumList2.Add(cardArray[i].card_no);
            }
            MonoSingleton<CardIconManager>.Instance.SetGreyedOut(cardNumList2, false);
            // Removing the selected numbers leaves only the cards to grey, so selected cards stay
            // usable for deselecting.
            cardNumList2.RemoveAll(m_saleInfo.SelectCardNumList.Contains);
        } else {
            // Below the cap, MemberManager.GrayedOut decides which of the filtered cards are
            // greyed.
            cardNumList2 = MonoSingleton<MemberManager>.Instance.GrayedOut(cardNumList);
        }
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(cardNumList2, true);
        MonoSingleton<CardIconManager>.Instance.OnSort(cardNumList, selectSortType_, selectFilterType_);
        m_sortDisplay.Init(num);
        return num;
    }
    //--------//------------------------------//--------//
    void delegateSetting(long cardNum) {
        // FindSelectCardNum is checked first because SubSelect would decrement the count and
        // subtract the price even for a card not in the list.
        bool findSelect = m_saleInfo.FindSelectCardNum(cardNum);
        if(findSelect) {
            m_saleInfo.SubSelect(cardNum);
            List<long> cardNumList = new List<long>();
            cardNumList.Add(cardNum);
            MonoSingleton<CardIconManager>.Instance.SetSelectFrame(cardNumList, false);
            MonoSingleton<CardIconManager>.Instance.SetBadgeCount(cardNumList, -1);
        } else {
            m_saleInfo.AddSelect(cardNum);
        }
        selectCard();
    }
    //--------//------------------------------//--------//
    void selectCard() {
        // 選択が1体以上なら退団・クリアボタンを有効化
        if(m_saleInfo.SelectCount != 0) {
            m_buttonGroup.SaleGrayedOutRelease();
            m_buttonGroup.ClearGrayedOutRelease();
            // The first selected card's chara is remembered as the voice to play after a
            // successful sale; it keeps its last value when the selection empties.
            m_saleVoiceCharaId = SysMaster.GetCardObject(SysUser.GetCardObject(m_saleInfo.SelectCardNumList[0]).card_id).chara_id;
        } else {
            m_buttonGroup.SaleGrayedOut();
            m_buttonGroup.ClearGrayedOut();
        }
        // 選択最大数以下なら選択可とする
        if(m_saleInfo.SelectMaxFlag) {
            cardGreyedOut();
        } else {
            cardGrayOutRelease();
        }
        // カードの選択表示を切り替える
        MonoSingleton<CardIconManager>.Instance.SetBadgeCount(m_saleInfo.SelectCardNumList, -1);
        MonoSingleton<CardIconManager>.Instance.SetSelectFrame(m_saleInfo.SelectCardNumList, true);
        MonoSingleton<CardIconManager>.Instance.SetBadgeCount(m_saleInfo.SelectCardNumList);
    }
    //--------//------------------------------//--------//
    void cardGreyedOut() {
        UCardObject[] cardArray = SysUser.Instance.u_card;
        int count = cardArray == null ? 0 : SysUser.Instance.u_card.Length;
        List<long> cardNumList = new List<long>();
        for(int i = 0 ; i < count ; ++ i) {
            cardNumList.Add(cardArray[i].card_no);
        }
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(cardNumList, false);
        cardNumList.RemoveAll(m_saleInfo.SelectCardNumList.Contains);
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(cardNumList, true);
    }
    //--------//------------------------------//--------//
    void cardGrayOutRelease() {
        UCardObject[] cardArray = SysUser.Instance.u_card;
        int count = cardArray == null ? 0 : SysUser.Instance.u_card.Length;
        List<long> cardNumList = new List<long>();
        for(int i = 0 ; i < count ; ++ i) {
            cardNumList.Add(cardArray[i].card_no);
        }
        List<long> releaseCardNumList = new List<long>();
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(cardNumList, false);
        releaseCardNumList.AddRange(MonoSingleton<MemberManager>.Instance.GrayedOut(cardNumList));
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(releaseCardNumList, true);
    }
    //--------//------------------------------//--------//
    void saleResult() {
        // Refreshes the static menu after the sale API call succeeds.
        MonoSingleton<StaticMenu>.Instance.Refresh();
        // タイトル
        string title = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title15, null, null, null);
        // テキスト
        string strNum =  "[FF0099FF]" + MonoSingleton<MemberManager>.Instance.PossessionCoin;
        // The coin value gets the same colour prefix that setDisplay uses for non-zero numbers.
        string text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text08, strNum, null, null);
        // ダイアログを開く
        MonoSingleton<MemberDialogManager>.Instance.SimpleMiDialogOpen(title, text, UIDialog.Icon.Info, reflection, voiceSet);
    }
    //--------//------------------------------//--------//
    void voiceSet() {
        App.Log("CharaId:" + m_saleVoiceCharaId);
        StartCoroutine(voiceDownLoad(m_saleVoiceCharaId));
        // Recorded so release can unload the cue sheet when the screen is left.
        m_voiceCharaIdList.Add(m_saleVoiceCharaId);
    }
    //--------//------------------------------//--------//
    IEnumerator voiceDownLoad(int charaId) {
        SysSound.CueSheetInfo voiceCueSheetInfo = SysSound.GetCardVoice(charaId);
        // The ACB and AWB files are downloaded one after the other under the "Member" group; each
        // yield waits for its request.
        var request = AppResourceManager.Download(voiceCueSheetInfo.cueSheetAcbDownloadPath, "Member");
        yield return request;
        var request2 = AppResourceManager.Download(voiceCueSheetInfo.cueSheetAwbDownloadPath, "Member");
        yield return request2;
        // The cue sheet is registered and played only when both requests exist and neither reports
        // an error; otherwise nothing is played.
        if(request != null && request2 != null && request.IsError == false && request2.IsError == false) {
            AppCueSheet cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(voiceCueSheetInfo.cueSheetName, false, voiceCueSheetInfo.cueSheetPath);
            if(cueSheet != null) {
                cueSheet.playVoice("3");
            }
        }
    }
    //--------//------------------------------//--------//
    void minCheck() {
        string title = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title17, null, null, null);
        string text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text09, null, null, null);
        MonoSingleton<MemberDialogManager>.Instance.SimpleMiDialogOpen(title, text, UIDialog.Icon.Info, null, null);
    }
    //--------//------------------------------//--------//
    void reflection() {
        // Removes the sold cards from card data using the selection that was sold, before Init
        // discards that list.
        MonoSingleton<MemberManager>.Instance.CardDataRemove(m_saleInfo.SelectCardNumList);
        m_saleInfo.Init();
        m_buttonGroup.SaleGrayedOut();
        m_buttonGroup.ClearGrayedOut();
        // These run after Init, so they receive the new empty selection list.
        MonoSingleton<CardIconManager>.Instance.SetSelectFrame(m_saleInfo.SelectCardNumList, false);
        MonoSingleton<CardIconManager>.Instance.SetBadgeCount(m_saleInfo.SelectCardNumList, -1);
        // Re-sorting rebuilds the icon order without the removed cards, then the normal grey-out
        // is restored.
        m_buttonGroup.Sort();
        cardGrayOutRelease();
    }
    //--------//------------------------------//--------//
    void release() {
        // Unloads each cue sheet that voiceSet loaded, looked up again by chara id to get its
        // name.
        for(int i = 0, count = m_voiceCharaIdList.Count; i < count; ++i) {
            SysSound.CueSheetInfo info = SysSound.GetCardVoice(m_voiceCharaIdList[i]);
            MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(info.cueSheetName);
        }
        m_voiceCharaIdList.Clear();
        MonoSingleton<MemberDialogManager>.Instance.ProfileUpdateDelRemove();
        m_saleInfo.Init();
        MonoSingleton<CardIconManager>.Instance.OnEnd();
    }
    //--------//------------------------------//--------//
    void saleCheck() {
        // The sale confirmation shows the running coin total and the selected cards; only on
        // confirmation is CardSell called, and saleResult runs from its success callback.
        MonoSingleton<MemberDialogManager>.Instance.SaleCheckDialogOpen(m_saleInfo.SaleCoin, m_saleInfo.SelectCardNumList, ()=>{
            MonoSingleton<MemberAPIManager>.Instance.CardSell(m_saleInfo.SelectCardNumList, ()=>{
                saleResult();
            }, null);
        });
    }
    #endregion
    //--------//------------------------------//--------//
    [Serializable] class BtnSale : ButtonBase {
        [Header("退団ボタン")]
        [SerializeField] GameObject m_btnDecide;
        [Header("「退団」文字色")]
        [SerializeField] GameObject m_labelSBtn;
        [Header("「退団」背景色")]
        [SerializeField] GameObject m_btn;
        //--------//------------------------------//--------//
        public void GrayedOut() {
            // Applies the ON grey-out setting to the decide button, its label and its background
            // together through MemberManager.
            MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_btnDecide, m_labelSBtn, m_btn, MemberManager.BtnGrayedOutType.ON);
            }
        //--------//------------------------------//--------//
        public void GrayedOutRelease() {
            MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_btnDecide, m_labelSBtn, m_btn, MemberManager.BtnGrayedOutType.OFF);
            }
        }
    //--------//------------------------------//--------//
    [Serializable] class BtnClear : ButtonBase {
        [Header("クリアボタン")]
        [SerializeField] GameObject m_btnClear;
        [Header("「クリア」文字色")]
        [SerializeField] GameObject m_labelSBtn;
        [Header("「クリア」背景色")]
        [SerializeField] GameObject m_btn;
        //--------//------------------------------//--------//
        public void GrayedOut() {
            // Same grey-out pattern as BtnSale, applied to the clear button's three objects.
            MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_btnClear, m_labelSBtn, m_btn, MemberManager.BtnGrayedOutType.ON);
            }
        //--------//------------------------------//--------//
        public void GrayedOutRelease() {
            MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_btnClear, m_labelSBtn, m_btn, MemberManager.BtnGrayedOutType.OFF);
            }
        }
    //--------//------------------------------//--------//
    [Serializable] class SaleInfo {
        [Header("コイン")]
        [SerializeField] UILabel m_labelCoinNum;
        [Header("選択数")]
        [SerializeField] UILabel m_labelCountNum;
        //--------//------------------------------//--------//
        int m_basicVal;
        /// <summary>
        /// Each of these three fields holds the lookup key (the card's rarity) that salePriceCoin
        /// stores just before reading the matching property.
        /// </summary>
        int m_levelCoefficient;
        int m_exclusive;
        //--------//------------------------------//--------//
        int BasicVal {
            get {
                // Looks up the sales basic value by the key in m_basicVal; a missing key asserts
                // and yields 0, so that card adds nothing from this part to the total.
                Dictionary<int, int> basicVal = ApiCommManager.Instance.DataStoreReader.lowData.card.sales.basic_val;
                if(basicVal.ContainsKey(m_basicVal)) {
                    return basicVal[m_basicVal];
                } else {
                    App.Assert("basic_val KeyNotFaund");
                    return 0;
                }
            }
        }
        int LevelCoefficient {
            get {
                // Same lookup and 0 fallback as BasicVal, against the level-coefficient table.
                Dictionary<int, int> levelCoefficient = ApiCommManager.Instance.DataStoreReader.lowData.card.sales.level_coefficient;
                if(levelCoefficient.ContainsKey(m_levelCoefficient)) {
                    return levelCoefficient[m_levelCoefficient];
                } else {
                    App.Assert("level_coefficient KeyNotFaund");
                    return 0;
                }
            }
        }
        int Exclusive {
            get {
                // Same lookup and 0 fallback as BasicVal, against the exclusive price table used
                // for chara_type 6.
                Dictionary<int, int> exclusive = ApiCommManager.Instance.DataStoreReader.lowData.card.sales.exclusive;
                if(exclusive.ContainsKey(m_exclusive)) {
                    return exclusive[m_exclusive];
                } else {
                    App.Assert("exclusive KeyNotFaund");
                    return 0;
                }
            }
        }
        //--------//------------------------------//--------//
        public int SaleCoin {
            get;
            private set;
        }
        //--------//------------------------------//--------//
        public int SelectCount {
            get;
            private set;
        }
        //--------//------------------------------//--------//
        public List<long> SelectCardNumList {
            get;
            private set;
        }
        //--------//------------------------------//--------//
        public bool SelectMaxFlag {
            // True only at exactly 20; selectCard and saleSettingSortFilter use it to switch to
            // greying all unselected cards.
            get { return SelectCount == MaxSelectCardCount ? true : false; }
        }
        //--------//------------------------------//--------//
        public void Init() {
            // Replaces the list instead of clearing it, so a reference taken earlier keeps its old
            // contents.
            SelectCardNumList = new List<long>(MaxSelectCardCount);
            SaleCoin = 0;
            SelectCount = 0;
            setDisplay();
        }
        //--------//------------------------------//--------//
        void setDisplay() {
            string blueText = "[FF0099FF]";
            string whiteText = "[ffffff]";
            m_labelCoinNum.text = (SaleCoin == 0 ? whiteText : blueText) + SaleCoin;
            // Shows the count as "n/20"; a value of zero uses the white prefix and any other value
            // the blue one.
            m_labelCountNum.text = (SelectCount == 0 ? whiteText : blueText) + SelectCount + whiteText  + "/" + MaxSelectCardCount;
        }
        //--------//------------------------------//--------//
        public bool AddSelect(long cardNum_) {
            SelectCardNumList.Add(cardNum_);
            SaleCoin += salePriceCoin(cardNum_);
            SelectCount++;
            setDisplay();
            // 選択最大数以下確認
            return MaxSelectCardCount >= SelectCount ? true : false;
        }
        //--------//------------------------------//--------//
        public void SubSelect(long cardNum_) {
            // The price is recomputed on removal, so the total returns to its earlier value only
            // if the card's rarity and level are unchanged since it was added.
            SelectCardNumList.Remove(cardNum_);
            SaleCoin -= salePriceCoin(cardNum_);
            SelectCount--;
            setDisplay();
        }
        //--------//------------------------------//--------//
        int salePriceCoin(long cardNum_) {
            UCardObject card = SysUser.GetCardObject(cardNum_);
            MCardObject mCard = SysMaster.GetCardObject(card.card_id);
            MCharaObject mChara = SysMaster.GetCharaObject(mCard.chara_id);
            // chara_type 6 cards use a flat price from the exclusive table keyed by rarity. Other
            // cards use basic + coefficient × level: if rarity 2 mapped to basic 100 and
            // coefficient 10, a level 5 card would add 100 + 10 × 5 = 150.
            if(mChara.chara_type == 6) {
                // Exclusive計算
                m_exclusive = mCard.rarity;
                return Exclusive;
            } else {
                // カードでの計算
                m_basicVal = mCard.rarity;
                m_levelCoefficient = mCard.rarity;
                return BasicVal + (LevelCoefficient * card.card_level);
            }
        }
        //--------//------------------------------//--------//
        public bool FindSelectCardNum(long cardNum_) {
            // Scans only the first SelectCount entries, which matches the list length as long as
            // AddSelect and SubSelect are the only changes made.
            for(int i = 0 ; i < SelectCount ; ++ i) {
                if(cardNum_ == SelectCardNumList[i]) {
                    return true;
                }
            }
            return false;
        }
    }
    //--------//------------------------------//--------//
    [Serializable] class AnimatorGroup {
        [Header("アニメーション-SortBtn")]
        [SerializeField] AnimatorObject m_ctrlSortBtn;
        [Header("アニメーション-Info")]
        [SerializeField] AnimatorObject m_ctrlInfo;
        [Header("アニメーション-List")]
        [SerializeField] AnimatorObject m_ctrlList;
        //--------//------------------------------//--------//
        public void AnimInAll(Action finishDel_ = null) {
            // All three panels start together, but the finish callback is tied only to the list
            // panel's animation.
            m_ctrlSortBtn.In();
            m_ctrlInfo.In();
            m_ctrlList.In(()=>{
                if(finishDel_ != null) {
                    finishDel_.Invoke();
                }
            });
        }
        //--------//------------------------------//--------//
        public void AnimOutAll(Action finishDel_ = null) {
            // ユーザー操作を禁止
            AppUICollider.On();
            m_ctrlSortBtn.Out();
            m_ctrlInfo.Out();
            m_ctrlList.Out(()=>{
                if(finishDel_ != null) {
                    finishDel_.Invoke();
                }
            });
        }
    }
    //--------//------------------------------//--------//
    [Serializable] class ButtonGroup {
        [Header("亀吉ボタン")]
        [SerializeField] ButtonBase m_btnKame;
        [Header("クリアボタン")]
        [SerializeField] BtnClear m_btnClear;
        [Header("退団ボタン")]
        [SerializeField] BtnSale m_btnSale;
        [Header("ソートフィルターボタン")]
        [SerializeField] BtnSort m_btnSort;
        [Header("昇順降順ボタン")]
        [SerializeField] BtnOrder m_btnOrder;
        //--------//------------------------------//--------//
        public Action SaleGrayedOut {
            get {
                // These properties return the button methods as delegates, so callers write
                // SaleGrayedOut() to invoke them.
                return m_btnSale.GrayedOut;
            }
        }
        public Action SaleGrayedOutRelease {
            get {
                return m_btnSale.GrayedOutRelease;
            }
        }
        public Action ClearGrayedOut {
            get {
            return m_btnClear.GrayedOut;
            }
        }
        public Action ClearGrayedOutRelease {
            get {
            return m_btnClear.GrayedOutRelease;
            }
        }
        //--------//------------------------------//--------//
        public CardSortFilterManager.SortType SortType {
            get { return m_btnSort.SortType; }
        }
        //--------//------------------------------//--------//
        public CardSortFilterManager.FilterType FilterType {
            get { return m_btnSort.FilterType; }
        }
        //--------//------------------------------//--------//
        public CardSortFilterManager.OrderType OrderType {
            get { return m_btnSort.OrderType; }
        }
        //--------//------------------------------//--------//
        public void Awake(Action btnKameDel_, Action btnClearDel_, Action btnSaleDel_) {
            m_btnKame.Set(btnKameDel_);
            m_btnClear.Set(btnClearDel_);
            m_btnSale.Set(btnSaleDel_);

            m_btnSort.Awake();
            m_btnOrder.Awake();
        }
        //--------//------------------------------//--------//
        public void Init(Func<CardSortFilterManager.OrderType, CardSortFilterManager.SortType, CardSortFilterManager.FilterType, int> saleSettingSortFilter_) {
            // Both the sort and order buttons get the same callback so either change re-runs
            // saleSettingSortFilter.
            m_btnSort.settingSortFilterDel = saleSettingSortFilter_;
            m_btnOrder.settingSortFilterDel = saleSettingSortFilter_;
            // Sale and clear start disabled because Init is called on an empty selection.
            SaleGrayedOut();
            ClearGrayedOut();
            // Runs the first sort and passes the resulting card count into the sort button's
            // setup.
            int num = m_btnSort.Sort();
            m_btnSort.Init(num);
            m_btnOrder.Init();
        }
        //--------//------------------------------//--------//
        public void Sort() {
            // Re-runs the current sort, used after a sale so the removed cards leave the icon
            // list.
            m_btnSort.Sort();
        }
    }
}
