/*
 * Drives the performance-deck page of the member screen. Init shows the panel and stores a label
 * callback. On first open it creates the unit items through UnitCreate and hooks the scroll camera
 * so the current deck index follows the visible page. Each refresh reads that deck from SysUser,
 * passes its name and cards to the callback, sets genre sprites by index and updates the
 * link-skill count and lead-card skill text. The recommend button opens a dialog whose choice is
 * ranked by PerformanceRecommended and written into the deck's five slots. Relase resets the
 * index, so the next Init runs the first-open setup again.
 */
using UnityEngine;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;
using Comm.Core.Api.GenericObjects.Master.MCard;
using System;

public class MemberUnitPerformance : MemberUnitCommon
{
    #region const
    /// <summary>
    /// Plate sprites for unit items, picked by item index 0 to 2 in performanceUnitSet.
    /// </summary>
    private const string PlateType01= "Mb_PlateType_01";
    private const string PlateType02 = "Mb_PlateType_02";
    private const string PlateType03 = "Mb_PlateType_03";

    /// <summary>
    /// Panel backgrounds chosen by deck index in typeChange; PanelTypeNormal is the fallback for
    /// any index outside 0 to 2.
    /// </summary>
    private const string PanelType01 = "Mb_PanelType_01";
    private const string PanelType02 = "Mb_PanelType_02";
    private const string PanelType03 = "Mb_PanelType_03";
    private const string PanelTypeNormal = "Panel02";

    /// <summary>
    /// Genre icons set alongside the panels in typeChange; its default case clears the icon with
    /// string.Empty.
    /// </summary>
    private const string IconType01 = "Icon_Type01";
    private const string IconType02 = "Icon_Type02";
    private const string IconType03 = "Icon_Type03";
    private const string IconTypeNone = "";

    /// <summary>
    /// Loaded lazily by LinkSkillButton the first time link skills are computed.
    /// </summary>
    private const string SkillLinkAsset = "ScriptableObject/Skill/SkillLink.asset";

    /// <summary>
    /// Sentinel for no deck selected; performanceInit compares against it to tell a first open from
    /// a repeat.
    /// </summary>
    private const int CurrentLessonUnitEmpty = -1;
    #endregion

    #region serialize
    [SerializeField, Header("スクロールビューカメラ")]
    UIScrollViewCamera m_uiScrollViewCamera;

    [Header("ボタングループ"), SerializeField]
    ButtonGroup m_buttonGroup;

    [SerializeField, Header("ユニット作成")]
    UnitCreate m_unitCreate;

    [Header("属性によって色が変わるスプライト"), SerializeField]
    UISprite m_genreType;
    [SerializeField]
    UISprite m_panelBase; 
    #endregion

    #region field
    /// <summary>
    /// Holds no state, so one instance serves every recommend request.
    /// </summary>
    PerformanceRecommended m_performanceRecommended = new PerformanceRecommended();
    /// <summary>
    /// Set by Init and called from updateLabelSet with the deck index, deck name, the deck's card
    /// numbers and false.
    /// </summary>
    Action<int, string, List<long?>, bool> m_unitLabelSetDel;

    /// <summary>
    /// Zero-based index into PerformanceUnitData, kept in step with the scroll page (page minus
    /// one).
    /// </summary>
    int m_currentPerformanceUnitNum = CurrentLessonUnitEmpty;
    #endregion

    #region property
    Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] PerformanceUnitData
    {
        get
        {
            return SysUser.Instance.u_deck_performance;
        }
    }
    #endregion

    #region Unit DeckType
    /// <summary>
    /// Button handlers are bound once here; Init and Relase do not bind them again.
    /// </summary>
    public void Awake()
    {
        m_buttonGroup.Awake(onRecommend);
    }

    /// <summary>
    /// Acts only when the object is inactive, so calling Init while the panel is shown keeps the
    /// old delegate and does nothing.
    /// </summary>
    public void Init(Action <int, string, List<long?>, bool> del)
    {
        if (!this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(true);
            if (m_unitLabelSetDel != null)
            {
                m_unitLabelSetDel = null;
            }
            m_unitLabelSetDel = del;
            performanceInit();
        }
    }

    /// <summary>
    /// Besides hiding the panel, this resets the skill toggle to Star and clears the deck index,
    /// which makes the next performanceInit rebuild the units.
    /// </summary>
    public void Relase()
    {
        m_currentPerformanceUnitNum = CurrentLessonUnitEmpty;
        this.gameObject.SetActive(false);
        m_uiScrollViewCamera.Refresh();

        m_buttonGroup.Release();
    }
    #endregion

    #region performenceUnit
    /// <summary>
    /// The first-open branch sets the index to 0 before anything reads PerformanceUnitData, so
    /// updateLabelSet below shows deck 0. The button group and labels are refreshed on every open.
    /// </summary>
    void performanceInit()
    {
        if (m_currentPerformanceUnitNum == CurrentLessonUnitEmpty)
        {
            m_currentPerformanceUnitNum = 0;

            // Subscribes to page changes so swiping moves the current deck index.
            currentUnitNumCheck();

            // Runs as a coroutine; UnitCreate calls performanceUnitSet back for each item it
            // builds.
            StartCoroutine(m_unitCreate.Init(Sys.UnitType.Performance,m_uiScrollViewCamera, updateLabelSet, performanceUnitSet));
        }
        m_buttonGroup.Init();
        updateLabelSet();
    }

    /// <summary>
    /// Per-item setup: items 0, 1 and 2 get their plate sprite, while any higher num keeps whatever
    /// sprite the item already had. The item is then initialised with updateLabelSet as its change
    /// callback.
    /// </summary>
    void performanceUnitSet(MemberUnitItem unitItem_, int num)
    {
        Action<string> callback = (str) =>
        {
            unitItem_.baseItem.spriteName = str;
        };

        switch (num)
        {
            case 0:
                callback(PlateType01);
                break;
            case 1:
                callback(PlateType02);
                break;
            case 2:
                callback(PlateType03);
                break;
        }
        unitItem_.UnitInitData(Sys.UnitType.Performance, num, updateLabelSet);
    }

    void onRecommend()
    {
        MonoSingleton<MemberDialogManager>.Instance.UnitGenreRecommendDialogOpen(recommendSet);
    }

    /// <summary>
    /// Maps the current deck index to a genre (index 0 is Comedy, 1 Action, 2 Serious, anything
    /// else All) so the recommender can lift one matching card to the top. Recommended always
    /// returns five entries, so indexes 0 to 4 below are always present.
    /// </summary>
    void recommendSet(MemberRecommendDigest.SelectParam selectParam_, MemberRecommendDigest.SelectAttribute selectAttribute_)
    {
        var recommend = new List<long>();

        MemberRecommendDigest.SelectAttribute unitType = MemberRecommendDigest.SelectAttribute.All;
        switch (m_currentPerformanceUnitNum)
        {
            case (int)SpriteType.Comedy:
                unitType = MemberRecommendDigest.SelectAttribute.Comedy;
                break;
            case (int)SpriteType.Action:
                unitType = MemberRecommendDigest.SelectAttribute.Action;
                break;
            case (int)SpriteType.Serious:
                unitType = MemberRecommendDigest.SelectAttribute.Serious;
                break;
        }

        recommend = m_performanceRecommended.Recommended(selectParam_,selectAttribute_, unitType);
        
        var performanceData = PerformanceUnitData[m_currentPerformanceUnitNum];
        // Snapshot of the deck's cards taken before the slots are overwritten, so the previous
        // members can still be passed to CardDataUpdate.
        var cacheData = new List<long?>(SysUser.GetUnitArray(Sys.UnitType.Performance, performanceData.deck_no));

        //編成データUPDATE
        performanceData.card_no_1 = recommend[0];
        performanceData.card_no_2 = recommend[1];
        performanceData.card_no_3 = recommend[2];
        performanceData.card_no_4 = recommend[3];
        performanceData.card_no_5 = recommend[4];

        // Deck numbers here are one-based: index 0 is sent as 1.
        MonoSingleton<MemberAPIManager>.Instance.PerformanseDeckNoSet = (m_currentPerformanceUnitNum + 1);

        //カードポジションデータ更新
        MonoSingleton<MemberManager>.Instance.CardDataUpdate(recommend);
        MonoSingleton<MemberManager>.Instance.CardDataUpdate(cacheData);

        // Only the current unit item is rebuilt, and its callback refreshes the labels.
        m_unitCreate.UnitItemList[m_currentPerformanceUnitNum].UnitInitData(Sys.UnitType.Performance,m_currentPerformanceUnitNum, updateLabelSet);
    }


    void currentUnitNumCheck()
    {
        // Pages are one-based, so page 1 selects deck index 0.
        m_uiScrollViewCamera.pageChangeCallBack += (index) =>
            {
                m_currentPerformanceUnitNum = (index - 1);
                updateLabelSet();
            };
    }

    /// <summary>
    /// Reads the current deck, reports it through the Init callback, then recolours the panel and
    /// refreshes both skill buttons. For example, index 2 shows the third deck with the Serious
    /// icon and panel.
    /// </summary>
    void updateLabelSet()
    {
        var performanceData = PerformanceUnitData[m_currentPerformanceUnitNum];
        List<long?> unitExp = new List<long?>(SysUser.GetUnitArray(Sys.UnitType.Performance, performanceData.deck_no));
        m_unitLabelSetDel(m_currentPerformanceUnitNum, performanceData.deck_name, unitExp, false);

        typeChange(m_currentPerformanceUnitNum);
        m_buttonGroup.LinkSkillSet(m_currentPerformanceUnitNum);

        // The first card slot is treated as the lead; setting it immediately redraws the skill
        // text in the current Star or Adlib mode.
        m_buttonGroup.LeadCardNum = unitExp[0];
    }

    /// <summary>
    /// Index 0, 1 and 2 follow SpriteType (Comedy, Action, Serious); any other index gets no icon
    /// and the normal panel.
    /// </summary>
    void typeChange(int currentUnitNum)
    {
        switch (currentUnitNum)
        {
            case (int)SpriteType.Comedy:
                m_genreType.spriteName = IconType01;
                m_panelBase.spriteName = PanelType01;
                break;
            case (int)SpriteType.Action:
                m_genreType.spriteName = IconType02;
                m_panelBase.spriteName = PanelType02;
                break;
            case (int)SpriteType.Serious:
                m_genreType.spriteName = IconType03;
                m_panelBase.spriteName = PanelType03;
                break;
            default:
                m_genreType.spriteName = string.Empty;
                m_panelBase.spriteName = PanelTypeNormal;
                break;
        }
    }

    #endregion
    #region sortFilter
    class PerformanceRecommended
    {
        /// <summary>
        /// Ranks the user's cards and returns exactly five card numbers, padded with -1. If the
        /// user has no card list at all, it returns five -1 entries.
        /// </summary>
        public List<long> Recommended(MemberRecommendDigest.SelectParam selectParam_, MemberRecommendDigest.SelectAttribute selectAttribute_, MemberRecommendDigest.SelectAttribute unitType_)
        {      
            if (SysUser.Instance.u_card == null)
            {
                var empty = new List<long> { -1, -1, -1, -1, -1 };
                return empty;
            }

            var score = new List<long>();
            var targetCards = new List<long>();
            // Three base sort keys; the genre switch inserts one more at the front, giving four
            // keys to match the four orders: the first three descending and TeamType ascending.
            var sortKind = new List<CardSortFilterManager.SortType> { CardSortFilterManager.SortType.Rarity, CardSortFilterManager.SortType.CardLevel, CardSortFilterManager.SortType.TeamType };
            var sortOrder = new List<CardSortFilterManager.OrderType> { CardSortFilterManager.OrderType.Descending, CardSortFilterManager.OrderType.Descending, CardSortFilterManager.OrderType.Descending, CardSortFilterManager.OrderType.Ascending };

            // ジャンルで並び変え
            switch (selectAttribute_)
            {
                case MemberRecommendDigest.SelectAttribute.All:
                    {
                        sortKind.Insert(0, CardSortFilterManager.SortType.Total);
                        break;
                    }
                case MemberRecommendDigest.SelectAttribute.Comedy:
                    {
                        sortKind.Insert(0, CardSortFilterManager.SortType.Comedy);
                        break;
                    }
                case MemberRecommendDigest.SelectAttribute.Action:
                    {
                        sortKind.Insert(0, CardSortFilterManager.SortType.Action);
                        break;
                    }
                case MemberRecommendDigest.SelectAttribute.Serious:
                    {
                        sortKind.Insert(0, CardSortFilterManager.SortType.Serious);
                        break;
                    }
                default:
                    {
                        // An unknown genre only asserts, leaving sortKind with three keys against
                        // four orders.
                        App.Assert("SelectGenreが正しく設定されていません");
                        break;
                    }
            }

            //VP-UP枠のカードを優先的に並び変え
            if (selectParam_ == MemberRecommendDigest.SelectParam.Boost)
            {
                List<MEventBoostCardObject> eventBoostCardList = null;

                eventBoostCardList = new List<MEventBoostCardObject>();
                var allEventBoostCard = SysMaster.Instance.m_event_boost_card;
                eventBoostCardList.AddRange(allEventBoostCard);

                //現在ブーストされているキャラを上位に設定する
                var bestSeasonCards = CardSortFilterManager.SortFilter(sortOrder, sortKind, CardSortFilterManager.FilterType.BestSeason, eventBoostCardList);
                var nonBestSeasonCards = CardSortFilterManager.SortFilter(sortOrder, sortKind, CardSortFilterManager.FilterType.NonBestSeason, eventBoostCardList);
                // Drops cards already in the best-season list, so no card is listed twice.
                nonBestSeasonCards.RemoveAll(bestSeasonCards.Contains);
                score.AddRange(bestSeasonCards);
                score.AddRange(nonBestSeasonCards);
            }
            else
            {
                // Without Boost, the whole collection is sorted with no filter.
                score = CardSortFilterManager.SortFilter(sortOrder, sortKind, CardSortFilterManager.FilterType.None);
            }

            // 学園アイドルハンターのKizuna以上を除外
            int cardCnt = score.Count;
            var GAIDdeleteCards = new List<long>();
            for (int index = 0; index < cardCnt; index++)
            {
                var charaType = SysMaster.GetCharaObject(SysMaster.GetCardObject(SysUser.GetCardObject(score[index]).card_id).chara_id).chara_type;
                if (charaType == (int)Sys.CharaType.GAID_Kizuna || charaType == (int)Sys.CharaType.GAID_Friend)
                {
                    GAIDdeleteCards.Add(score[index]);
                }
            }
            score.RemoveAll(GAIDdeleteCards.Contains);

            // Recounted after removal, so the loops and padding below use the reduced size.
            cardCnt = score.Count;

            // ソートされているリストの選択された種類のカードを性能ユニットに設定しやすいように一番上に持ってくる
            Sys.AttrType unitTypeAttr = Sys.AttrType.Comedy;
            switch (unitType_)
            {
                case MemberRecommendDigest.SelectAttribute.Comedy:
                    unitTypeAttr = Sys.AttrType.Comedy;
                    break;
                case MemberRecommendDigest.SelectAttribute.Action:
                    unitTypeAttr = Sys.AttrType.Action;
                    break;
                case MemberRecommendDigest.SelectAttribute.Serious:
                    unitTypeAttr = Sys.AttrType.Serious;
                    break;
                default:
                    break;
            }
            if (unitType_ != MemberRecommendDigest.SelectAttribute.All)
            {
                // Moves only the first card whose attribute matches the deck's genre to the front
                // and keeps the rest in order. For example, [A, B, C] with only C matching becomes
                // [C, A, B].
                for (int index = 0; index < cardCnt; index++)
                {
                    var card = SysUser.GetCardObject(score[index]);
                    var mCard = SysMaster.GetCardObject(card.card_id);
                    if ((int)unitTypeAttr == mCard.attr_type)
                    {
                        var n = score[index];
                        score.RemoveAt(index);
                        score.Insert(0, n);
                        break;
                    }
                }
            }

            // 上5つをおすすめとして追加
            if (cardCnt >= 5)
            {
                for (int i = 0; i < 5; i++)
                {
                    targetCards.Add(score[i]);
                }
            }
            else
            {
                // The inner loop copies every card and leaves i at cardCnt, and each outer pass
                // then adds one -1. With cardCnt 2 the result is [s0, s1, -1, -1, -1]; with 0 it
                // is five -1 entries.
                for (int i = 0; i < 5; i++)
                {
                    for (; i < cardCnt; i++)
                    {
                        targetCards.Add(score[i]);
                    }
                    targetCards.Add(-1);
                }
            }
            return targetCards;
        }
    }
    #endregion

    #region linkSkill
    [Serializable]
    class LinkSkillButton : ButtonBase
    {
        [SerializeField, Header("ポップ")]
        GameObject m_ctrlPop;
        [SerializeField, Header("ラベル")]
        UILabel m_labelNum;

        // リンクスキルのキャラ一覧
        List<SysUser.SkillParamator> m_skillLinkList;
        SkillLinkDataSet m_skillLinkDataSet;

        /// <summary>
        /// The data set is loaded on first access and reused afterwards.
        /// </summary>
        private SkillLinkDataSet SkillLinkDataSet
        {
            get
            {
                if (m_skillLinkDataSet == null)
                {
                    var data = AppResourceManager.Load<SkillLinkDataSet>(SkillLinkAsset, "Member");
                    m_skillLinkDataSet = data;
                }
                return m_skillLinkDataSet;
            }
        }

        public void Awake()
        {
            Set(onLinkSkill);
        }

        /// <summary>
        /// The deck number is passed one-based. An empty result hides the pop-up badge; otherwise
        /// the badge shows the count.
        /// </summary>
        public void LinsSkillSet(int currentUnitNum_)
        {
            m_skillLinkList = SysUser.GetLinkSkillParamator(currentUnitNum_ + 1, SkillLinkDataSet.skillLinkDataList);
            int cnt = 0;
            cnt = m_skillLinkList.Count;
            if (cnt == 0)
            {
                m_ctrlPop.SetActive(false);
            }
            else
            {
                m_ctrlPop.SetActive(true);
                m_labelNum.text = cnt.ToString();
            }
        }

        /// <summary>
        /// Opens the dialog with the list from the latest LinsSkillSet, which is null until that
        /// has run once.
        /// </summary>
        void onLinkSkill()
        {
            MonoSingleton<MemberDialogManager>.Instance.LinkSkillDialogOpen(m_skillLinkList);
        }
    }
    #endregion
    #region activeChange
    [Serializable]
    class ActiveChangeButton : ButtonBase
    {
        [SerializeField, Header("スキルタイプ")]
        UILabel m_skillType;
        [SerializeField, Header("スキル名")]
        UILabel m_skillName;
        [SerializeField, Header("スキル詳細")]
        UILabel m_skillInfo;

        enum ActiveSkill
        {
            Star,
            Adlib,
        }
        ActiveSkill m_activeSkill = ActiveSkill.Star;

        long? m_leadCardNum;
        /// <summary>
        /// Assigning a lead card redraws the text in whichever mode is currently active.
        /// </summary>
        public long? LeadCardNum
        {
            get
            {
                return m_leadCardNum;
            }
            set
            {
                m_leadCardNum = value;
                changeSkill(m_activeSkill);
            }
        }

        public void Awake()
        {
            Set(onActiveChange);
        }

        public void Init()
        {
            changeSkill(m_activeSkill);
        }

        /// <summary>
        /// Resets the mode without redrawing; the next Init draws the Star view.
        /// </summary>
        public void Release()
        {
            m_activeSkill = ActiveSkill.Star;
        }

        void onActiveChange()
        {
            // Each press flips the mode and redraws it.
            m_activeSkill = (m_activeSkill == ActiveSkill.Star ? ActiveSkill.Adlib : ActiveSkill.Star);
            changeSkill(m_activeSkill);
        }

        void changeSkill(ActiveSkill activeSkill_)
        {
            switch (activeSkill_)
            {
                case ActiveSkill.Star:
                    starSkillSet();
                    break;
                case ActiveSkill.Adlib:
                    adlibSkillSet();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills in star-skill name and effect at the card's star level. If there is no lead card
        /// or the card has no star skill, the name and effect labels are cleared.
        /// </summary>
        void starSkillSet()
        {
            m_skillType.text = SysString.GetCommon(FixedStringAppStringCmn.ID.LeadSkill);

            if (m_leadCardNum != null)
            {
                var userCardObj = SysUser.GetCardObject((long)m_leadCardNum);

                int cardId = userCardObj.card_id;
                int? skillStarId = SysMaster.GetCardObject(cardId).skill_star_id;
                if (skillStarId != null)
                {
                    m_skillName.text = SysString.GetD_LeadSkill(SysMaster.GetSkillStarObject((int)skillStarId).skill_star_name_id);
                    m_skillInfo.text = SysMaster.GetStarSkillEffectString(cardId, userCardObj.star_level, "Member");
                    return;
                }
            }

            m_skillName.text = string.Empty;
            m_skillInfo.text = string.Empty;
        }

        /// <summary>
        /// Same flow as starSkillSet but for the adlib skill; its level comes from the card's
        /// specialtraining value through GetAdlibSkillLevel.
        /// </summary>
        void adlibSkillSet()
        {
            m_skillType.text = SysString.GetCommon(FixedStringAppStringCmn.ID.Adlib);

            if (m_leadCardNum != null)
            {
                var userCardObj = SysUser.GetCardObject((long)m_leadCardNum);

                int cardId = userCardObj.card_id;
                int? skillAdlibId = SysMaster.GetCardObject(cardId).skill_adlib_id;
                if (skillAdlibId != null)
                {
                    m_skillName.text = SysString.GetD_AdlibSkill(SysMaster.GetSkillAdlibObject((int)skillAdlibId).skill_adlib_name_id);
                    m_skillInfo.text = SysMaster.GetAdlibSkillEffectString(cardId, SysUser.GetAdlibSkillLevel(userCardObj.specialtraining), "Member");
                    return;
                }
            }

            m_skillName.text = string.Empty;
            m_skillInfo.text = string.Empty;
        }
    }
    #endregion

    #region buttonGroup
    /// <summary>
    /// Values 0, 1 and 2 are compared against the deck index to choose genre visuals and the
    /// recommend attribute.
    /// </summary>
    enum SpriteType
    {
        Comedy,
        Action,
        Serious,
    }

    [Serializable]
    class ButtonGroup
    {
        [Header("おすすめボタン"), SerializeField]
        ButtonBase m_recommendBtn;

        [SerializeField, Header("リンクスキルボタン")]
        LinkSkillButton m_linkSkillBtn;
        [Header("表示切替ボタン"), SerializeField]
        ActiveChangeButton m_activeChangeBtn;

        /// <summary>
        /// Write-only pass-through to the toggle button, which redraws on assignment.
        /// </summary>
        public long? LeadCardNum
        {
            set
            {
                m_activeChangeBtn.LeadCardNum = value;
            }
        }

        /// <summary>
        /// The recommend callback comes from MemberUnitPerformance; the other two buttons bind
        /// their own handlers.
        /// </summary>
        public void Awake(Action recommendDel_)
        {
            m_recommendBtn.Set(recommendDel_);

            m_linkSkillBtn.Awake();

            m_activeChangeBtn.Awake();
        }

        /// <summary>
        /// Redraws the skill text in the current mode each time the panel opens.
        /// </summary>
        public void Init()
        {
            m_activeChangeBtn.Init();
        }

        public void Release()
        {
            m_activeChangeBtn.Release();
        }

        // リンクスキル情報取得
        public void LinkSkillSet(int currentUnitNum_)
        {
            m_linkSkillBtn.LinsSkillSet(currentUnitNum_);
        }
    }
    #endregion
}
