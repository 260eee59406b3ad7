/*
 * Runs the bloom screen, where one base card is bloomed by using one other owned card of the same
 * bloom group as material. Init loads the base card number and builds the card list; the list's
 * selection callback feeds selectCard, which tracks a single partner card in
 * m_currentPartnerCardNum and pushes it to MemberEvolutionInfo. That info panel reports back
 * through two callbacks that gray out or re-enable the bloom button. Pressing the button runs a
 * card-count check, an optional warning when the material's bloom is higher, and a final
 * confirmation before the bloom request and the staging scene. Every exit path plays the out
 * animation and then releases selection state and deactivates this object.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// メンバー：開花
/// </summary>
public class MemberEvolution : MemberCommonBase
{

    #region Fields

    [HeaderAttribute("リンクアイテム")]
    [SerializeField]
    private GameObject m_linkItem;

    [HeaderAttribute("カード枚数ラベル")]
    [SerializeField]
    private UILabel m_labelCardNum;

    [HeaderAttribute("ブランクテキスト")]
    [SerializeField]
    private GameObject m_blankText;

    [SerializeField, HeaderAttribute("スクロールビューカメラ")]
    private UIScrollViewCamera m_uiScrollViewCamera;

    [SerializeField, HeaderAttribute("開花するボタン")]
    private BtnEvolution m_btnEvolution;

    [System.Serializable]
    private class BtnEvolution : ButtonBase
    {

        #region Fields

        [HeaderAttribute("開花するボタン")]
        [SerializeField]
        private GameObject m_btnDecide;

        [SerializeField, HeaderAttribute("「開花する」文字色")]
        private GameObject m_labelSBtn;

        [SerializeField, HeaderAttribute("「開花する」背景色")]
        private GameObject m_btn;

        #endregion

        #region Methods

        /// <summary>
        /// Both helpers pass the same three objects to the shared MemberManager routine and differ
        /// only in the ON/OFF flag.
        /// </summary>
        public void GrayedOut()
        {
            MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_btnDecide, m_labelSBtn, m_btn, MemberManager.BtnGrayedOutType.ON);
        }

        public void GrayedOutRelease()
        {
            MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_btnDecide, m_labelSBtn, m_btn, MemberManager.BtnGrayedOutType.OFF);
        }

        #endregion

    }

    [HeaderAttribute("アニメーショングループ")]
    [SerializeField]
    private AnimatorGroup m_animatorGroup;

    [System.Serializable]
    private class AnimatorGroup
    {

        #region Fields

        [HeaderAttribute("アニメーション-Info")]
        [SerializeField]
        private AnimatorObject m_ctrlInfo;

        [HeaderAttribute("アニメーション-List")]
        [SerializeField]
        private AnimatorObject m_ctrlList;

        #endregion

        #region Methods

        /// <summary>
        /// The info animation is started without a callback, so finishDel_ fires when the list
        /// animation ends; the info animation may still be running then.
        /// </summary>
        public void AnimInAll(System.Action finishDel_ = null)
        {
            m_ctrlInfo.In();
            m_ctrlList.In(() =>
            {
                if (finishDel_ != null)
                {
                    finishDel_();
                }
            });
        }

        public void AnimOutAll(System.Action finishDel_ = null)
        {
            // Turns the UI collider on before the out animations start; inAnimFinishDel turns it
            // off again once a later in animation has finished.
            AppUICollider.On();
            m_ctrlInfo.Out();
            m_ctrlList.Out(() =>
            {
                if (finishDel_ != null)
                {
                    finishDel_();
                }
            });
        }

        #endregion

    }

    [HeaderAttribute("カード情報")]
    [SerializeField]
    private GameObject m_ctrlInfo;

    [HeaderAttribute("ソート表示物")]
    [SerializeField]
    private SortDisplay m_sortDisplay;

    /// <summary>
    /// Holds the current order, sort and filter types and calls evolutionSettingSortFilter whenever
    /// it re-sorts, because Init installs that delegate.
    /// </summary>
    private SortFilter m_sortFilter = new SortFilter();

    /// <summary>
    /// card_id of the base card, read in createCard and later passed to the staging scene as
    /// "rearCardId".
    /// </summary>
    private int m_rearBaseCardId;

    /// <summary>
    /// Number of the selected material card, or NonSelectNum when none is selected; only one
    /// partner can be selected at a time.
    /// </summary>
    private long m_currentPartnerCardNum;

    private long m_baseCardNum;

    private MemberEvolutionInfo m_evolutionInfo;

    private const long NonSelectNum = -1;

    #endregion

    #region Methods

    /// <summary>
    /// 初期化設定
    /// </summary>
    private void Awake()
    {
        // Registered once in Awake, so re-opening the screen through Init does not add the handler
        // again.
        m_btnEvolution.Set(onEvolutionButton);
    }

    /// <summary>
    /// 開放する
    /// </summary>
    public void Init()
    {
        // The delegate must be set before createCard, since the list build and every later Sort go
        // through it.
        m_sortFilter.settingSortFilterDel = evolutionSettingSortFilter;

        staticMenuSet(MonoSingleton<StaticMenu>.Instance);
        {
            // The base card number must be loaded before createCard, which reads it for the card
            // id, the info panel and the list filter.
            m_baseCardNum = MonoSingleton<MemberManager>.Instance.LoadCardNum();

            createCard();
        }
    }

    /// <summary>
    /// 戻る処理
    /// </summary>
    private void back()
    {
        // The scene jump waits for the out animation, and outAnimFinishDel runs first so the
        // selection frame and profile delegate are cleared before leaving.
        m_animatorGroup.AnimOutAll(() =>
        {
            App.Log("backTop:From Evolution");

            outAnimFinishDel();
            // listType is set before JumpScene so the list screen opens in its Evolution mode.
            AppScene<AppSceneMember>.Instance.listType = AppSceneMember.ListType.Evolution;
            AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.List);
        });
    }

    /// <summary>
    /// StaticMenuの各種設定
    /// </summary>
    /// <param name="staticMenu_">Static menu.</param>
    private void staticMenuSet(StaticMenu staticMenu_)
    {
        staticMenu_.SetTitleBarText(
            MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title07)
            , MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title07_FlowText01)
            , MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title07_FlowText02)
            , MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title07_FlowText03));

        staticMenu_.AddDelegate(back);

        // The begin, page-top and back handlers share one pattern: play the out animation, release
        // and deactivate, then navigate.
        staticMenu_.SetBeginDelegate(() =>
        {
            m_animatorGroup.AnimOutAll(() =>
            {
                outAnimFinishDel();
                staticMenu_.Finish();
            });
        });

        staticMenu_.SetPageTop(() =>
        {
            m_animatorGroup.AnimOutAll(() =>
            {
                outAnimFinishDel();
                AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.Top);
            });
        });
    }

    /// <summary>
    /// リンクアイテム内のスクロールビュー内にカードを生成する
    /// </summary>
    private void createCard()
    {
        // Taken from the base card at list-build time, before any bloom request is made from this
        // screen.
        m_rearBaseCardId = SysUser.GetCardObject(m_baseCardNum).card_id;

        // Installed before the list exists so profile edits made from the list can refresh card
        // data and the sort.
        profileSetDel();

        MonoSingleton<MemberManager>.Instance.CreateCard(m_linkItem, m_sortFilter.SortType, m_sortFilter.FilterType, m_uiScrollViewCamera
        , delegateSetting
        , () =>
        {
            // This callback runs after the card icons are created; resetting the selection here
            // means no stale partner carries over from a previous visit.
            m_currentPartnerCardNum = NonSelectNum;

            m_evolutionInfo = m_ctrlInfo.GetComponent<MemberEvolutionInfo>();
            m_evolutionInfo.Init(m_baseCardNum, () =>
            {
                m_btnEvolution.GrayedOut();
            }, () =>
            {
                m_btnEvolution.GrayedOutRelease();
            });

            // Showing the panel with NonSelectNum displays the base card alone; setCoin returns
            // false when no user card matches, which grays out the bloom button.
            m_evolutionInfo.SetInfo(m_currentPartnerCardNum);

            m_sortFilter.Sort();

            // Listの表示
            m_animatorGroup.AnimInAll(inAnimFinishDel);
        }
        , m_sortFilter.OrderType, m_sortFilter.SortType, m_sortFilter.FilterType, m_baseCardNum, getBaseSameCardNumList);
    }

    /// <summary>
    /// リストから選択した際に、リスト・実行ボタンがあるControllerに情報を送る処理
    /// </summary>
    /// <param name="cardNum">カード番号</param>
    private void delegateSetting(long cardNum)
    {
        selectCard(cardNum);
    }

    /// <summary>
    /// Inアニメーションの終了処理
    /// </summary>
    private void inAnimFinishDel()
    {
        // The argument is passed straight to AppUICollider.Off.
        AppUICollider.Off(1);
    }

    /// <summary>
    /// Outアニメーション終了処理
    /// </summary>
    private void outAnimFinishDel()
    {
        release();
        // Deactivating here is why each exit route must call outAnimFinishDel after its animation.
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 解放処理
    /// </summary>
    private void release()
    {
        selectCardRelease();

        // Removes the callback added in profileSetDel.
        MonoSingleton<MemberDialogManager>.Instance.ProfileUpdateDelRemove();
        MonoSingleton<CardIconManager>.Instance.OnEnd();
    }

    /// <summary>
    /// プロフィール編集で必要な、プロフィール番号からユーザーデータを編集するデリゲートを設定する
    /// </summary>
    private void profileSetDel()
    {
        MonoSingleton<MemberDialogManager>.Instance.ProfileUpdateDelSet((long cardNum) =>
        {
            MonoSingleton<MemberManager>.Instance.CardDataUpdate(cardNum);

            // 選択中のカードがお気に入りに設定された場合は選択を解除
            var card = SysUser.GetCardObject(cardNum);
            // Only acts when the edited card is the current partner and is now flagged as a
            // favorite.
            if(card.favorite_flag == 1
            && m_currentPartnerCardNum != NonSelectNum
            && m_currentPartnerCardNum == cardNum)
            {
                selectCardRelease();
                // selectCardRelease has already set the field to NonSelectNum, so this call gets
                // NonSelectNum, matches it as the "same card" and resets the info panel to the
                // no-selection state.
                selectCard(m_currentPartnerCardNum);
            }

            // Re-sorting reruns evolutionSettingSortFilter, so the grayed-out state and order
            // reflect the edited card.
            m_sortFilter.Sort();

        });
    }

    /// <summary>
    /// 選択したカードの開花素材を選択解放する
    /// </summary>
    private void selectCardRelease()
    {
        // Nothing to clear when no partner is selected, so calling this twice is harmless.
        if (m_currentPartnerCardNum != NonSelectNum)
        {
            List<long> releaseSelectCards = new List<long> { m_currentPartnerCardNum };

            MonoSingleton<CardIconManager>.Instance.SetSelectFrame(releaseSelectCards, false);
            m_currentPartnerCardNum = NonSelectNum;
        }
    }

    /// <summary>
    /// ソート、フィルタ、ソートタイプの設定
    /// </summary>
    /// <returns>The sort filter.</returns>
    /// <param name="selectOrderType_">Select order type.</param>
    /// <param name="selectSortType_">Select sort type.</param>
    /// <param name="selectFilterType_">Select filter type.</param>
    private int evolutionSettingSortFilter(CardSortFilterManager.OrderType selectOrderType_, CardSortFilterManager.SortType selectSortType_, CardSortFilterManager.FilterType selectFilterType_)
    {
        var retList = new List<long>();
        var grayedLsit = new List<long>();

        var cardNumList = CardSortFilterManager.SortFilter(selectOrderType_, selectSortType_
                                                         , selectFilterType_, null, null);

        // Keeps only cards in the base card's bloom group; the base card itself belongs to that
        // group, so it is removed on the next line.
        retList = getBaseSameCardNumList(cardNumList, m_baseCardNum);

        retList.Remove(m_baseCardNum);

        // The count is taken before reordering and includes grayed-out cards; it is both returned
        // and shown by the sort display.
        int retListCount = retList.Count;
        const CardSortFilterManager.SortType HighlightSortType = CardSortFilterManager.SortType.BloomCount;

        // All candidates are un-grayed first so a card that is no longer ineligible does not keep
        // an old grey state.
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(retList, false);

        grayedLsit = MonoSingleton<MemberManager>.Instance.GrayedOut(retList);

        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(grayedLsit, true);

        List<long> grayedOutList = new List<long>();

        for (int retCount = 0; retCount < retListCount; retCount++)
        {
            long selectCardNum = retList[retCount];

            if (grayedLsit.Contains(selectCardNum))
            {
                grayedOutList.Add(selectCardNum);
            }
        }

        // Moves grayed-out cards to the end while keeping the relative order of both parts; for
        // example [5, 7, 9] with 7 grayed becomes [5, 9, 7].
        retList.RemoveAll(grayedOutList.Contains);

        retList.AddRange(grayedOutList);

        MonoSingleton<CardIconManager>.Instance.OnSort(retList, HighlightSortType);

        m_sortDisplay.Init(retListCount);

        return retListCount;
    }

    /// <summary>
    /// 開花させる基準の同じカードと開花先のリストを取得する
    /// </summary>
    /// <returns>The base same card number list.</returns>
    /// <param name="cardNumList">Card number list.</param>
    /// <param name="baseCardNum">Base card number.</param>
    private List<long> getBaseSameCardNumList(List<long> cardNumList, long baseCardNum)
    {
        var retList = new List<long>();

        int cardListCount = cardNumList.Count;

        Comm.Core.Api.GenericObjects.User.UCard.UCardObject baseCard = SysUser.GetCardObject(baseCardNum);
        // The base master card is looked up once outside the loop; each candidate is compared by
        // bloom_group_id only.
        Comm.Core.Api.GenericObjects.Master.MCard.MCardObject baseMCard = SysMaster.GetCardObject(baseCard.card_id);

        for (int cCount = 0; cCount < cardListCount; cCount++)
        {
            Comm.Core.Api.GenericObjects.User.UCard.UCardObject targetCard = SysUser.GetCardObject(cardNumList[cCount]);
            Comm.Core.Api.GenericObjects.Master.MCard.MCardObject targetMCard = SysMaster.GetCardObject(targetCard.card_id);

            // Cards from other bloom groups are dropped, and the input order is kept for matches.
            if (baseMCard.bloom_group_id == targetMCard.bloom_group_id)
            {
                retList.Add(cardNumList[cCount]);
            }
        }

        return retList;
    }

    /// <summary>
    /// 開花演出再生
    /// </summary>
    private void productionPlay()
    {
        App.Log("開花演出再生");

        object baseCardID = m_baseCardNum;
        object stagingCategory = 0;    // 開花 (AppSceneMemberStaging: 0 Evolution, 1 LevelUp, 2 ParamUp)
        object cardId = m_rearBaseCardId;

        // Values are boxed as objects under fixed key names, which is how the Member_Game screen
        // receives them.
        var parameters = new[]
        {
            new KeyValuePair<string, object>("stagingCategory"    , stagingCategory)
            , new KeyValuePair<string, object>("baseCardNum"        , baseCardID)
            , new KeyValuePair<string, object>("rearCardId"         , cardId)
        };

        App.Log("演出シーンへ遷移：開花");
        AppSceneManager.Next(AppScreen.ScreenType.Member_Game, parameters);
    }

    /// <summary>
    /// 「開花するボタン」処理
    /// </summary>
    private void onEvolutionButton()
    {
        App.Log("開花する！");

        // List側で選択したカードナンバー
        var selectCards = new List<long>();

        // 所持しているカードナンバー
        var haveCards = new List<long>();

        // Only the chosen partner is treated as consumed in the minimum card count check.
        selectCards.Add(m_currentPartnerCardNum);

        for (int idx = 0; idx < SysUser.CardCount; idx++)
        {
            haveCards.Add(SysUser.Instance.u_card[idx].card_no);
        }

        // When the check returns true, the minimum-count dialog is shown and no bloom request is
        // sent.
        if (MonoSingleton<MemberManager>.Instance.CheckMinCardCout(haveCards, selectCards))
        {
            minCheck();
            return;
        }

        // Both bloom stages come from master data through each user card's card_id.
        int baseEvoNum = SysMaster.GetCardObject(SysUser.GetCardObject(m_baseCardNum).card_id).bloom;
        int addEvoNum = SysMaster.GetCardObject(SysUser.GetCardObject(m_currentPartnerCardNum).card_id).bloom;

        // Equal stages go straight to the final confirmation; only a higher material stage adds
        // the warning step.
        if(baseEvoNum < addEvoNum)
        { 
            var titleString = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title12);
            var coneString = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text07);

            MonoSingleton<MemberDialogManager>.Instance.SimpleNoYesDialogOpen(titleString, coneString, UIDialog.Icon.Caution, () =>
            {
                // 素材の方が開花段階が高いと警告、YESを押したら最終確認へ
                bloomCheck();
            }, () =>
            {
                // Passing the current partner into selectCard hits its same-card branch, so
                // choosing No also clears the selection.
                selectCard(m_currentPartnerCardNum);
                return;
            });
        }
        else
        { 
            bloomCheck();
        }
    }

    /// <summary>
    /// 進化演出の最終確認
    /// </summary>
    private void bloomCheck()
    {
        var titleString = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title11);
        var coneString = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text06);

        MonoSingleton<MemberDialogManager>.Instance.SimpleNoYesDialogOpen(titleString, coneString, UIDialog.Icon.Info, () =>
        {
            // The bloom request goes out only on Yes; productionPlay is passed as the completion
            // callback, and No does nothing.
            MonoSingleton<MemberAPIManager>.Instance.CardBloom(m_baseCardNum, m_currentPartnerCardNum, productionPlay);
        }
        , null
        );
    }

    /// <summary>
    /// 所持カード枚数が最低数を下回るので次へ進めない
    /// </summary>
    private void minCheck()
    {
        var titleString = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title17);
        var coneString = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text09);

        // The dialog is informational, with no callbacks, so the selection is kept after it
        // closes.
        MonoSingleton<MemberDialogManager>.Instance.SimpleMiDialogOpen(titleString,
                                                                        coneString,
                                                                        UIDialog.Icon.Info, null, null, true);
    }

    /// <summary>
    /// スクロールビュー内のカード選択時
    /// </summary>
    /// <param name="cardNum_">Card number.</param>
    private void selectCard(long cardNum_)
    {
        // 前回選択していたものを解放
        if (m_currentPartnerCardNum != NonSelectNum)
        {
            var releaseCards = new List<long> { m_currentPartnerCardNum };

            MonoSingleton<CardIconManager>.Instance.SetSelectFrame(releaseCards, false);
        }

        // 前回と同じカードの場合選択解除
        if (m_currentPartnerCardNum == cardNum_)
        {
            var releaseCards = new List<long> { cardNum_ };

            MonoSingleton<CardIconManager>.Instance.SetSelectFrame(releaseCards, false);

            m_evolutionInfo.SetInfo(NonSelectNum);
            m_currentPartnerCardNum = NonSelectNum;
        }
        else
        {
            var setCards = new List<long> { cardNum_ };

            MonoSingleton<CardIconManager>.Instance.SetSelectFrame(setCards, true);

            // Setting the info panel also sends the gray-out or release callback based on the coin
            // check.
            m_evolutionInfo.SetInfo(cardNum_);
            m_currentPartnerCardNum = cardNum_;
        }
    }

    #endregion

}
