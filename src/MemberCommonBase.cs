/*
 * Provides serializable helper classes for member screens. These are a button binder that hooks an
 * action to a collider's click, an animator wrapper that plays "In"/"Out" clips and then calls a
 * completion action, and sort/order controls. SortFilter reads and writes its order, sort and
 * filter state through MemberManager. The storage key, default value and filter slot come from
 * static properties that switch on the member scene's current jump type and list type. After
 * storing the values it passes them to settingSortFilterDel, which must be assigned before any
 * sort runs. MemberSortBtn's BtnSort and BtnOrder bind buttons that open the sort dialog or flip
 * the order and re-sort.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// メンバー関連の共通Baseクラス
/// </summary>
public class MemberCommonBase : MonoBehaviour
{
    /// <summary>
    /// ボタン関連の処理スクリプト用
    /// </summary>
    [System.Serializable]
    public class ButtonBase
    {
        /// <summary>
        /// Must be assigned in the inspector, because Set dereferences it to find the click
        /// component.
        /// </summary>
        [SerializeField] private BoxCollider m_col;

        /// <summary>
        /// Adds the action with +=, so each call to Set attaches another handler. After two calls,
        /// one click runs del_ twice.
        /// </summary>
        public void Set( Action del_ )
        {
            AppClickSoundEventClick.Get( m_col.gameObject ).onClick += go =>
            {
                del_();
            };
        }
    }

    /// <summary>
    /// Animator用の処理スクリプト
    /// </summary>
    [System.Serializable]
    public class AnimatorObject
    {
        [SerializeField] Animator m_anime;

        private AnimatorHelper m_animeHelper;

        public AnimatorHelper Anime
        {
            get
            {
                // Creates the helper from m_anime on first access and reuses the same instance
                // afterwards.
                if ( m_animeHelper == null )
                {
                    m_animeHelper = AnimatorHelper.Get( m_anime );
                }
                return m_animeHelper;
            }
        }

        // 終了時
        Action m_finishDel;

        /// <summary>
        /// イン開始
        /// </summary>
        /// <param name="finishDel"></param>
        public void In( Action finishDel = null )
        {
            // A single field holds the completion action, so starting In or Out replaces an action
            // stored by an earlier call that has not finished yet.
            m_finishDel = finishDel;

            // Stop runs before Play, so the new clip is played from this call rather than layered
            // on a running one.
            Anime.Stop();
            Anime.Play( "In", go =>
             {
                 onFinish();
             } );
        }

        /// <summary>
        /// アウト開始
        /// </summary>
        /// <param name="finishDel"></param>
        public void Out( Action finishDel = null )
        {
            m_finishDel = finishDel;

            Anime.Stop();
            // Same sequence as In, with the "Out" clip; its completion also goes through onFinish.
            Anime.Play( "Out", go =>
             {
                 onFinish();
             } );
        }

        /// <summary>
        /// Runs whatever action is stored when the clip ends; if none was given, nothing happens.
        /// </summary>
        void onFinish()
        {
            if ( m_finishDel != null )
            {
                m_finishDel();
            }
        }
    }

    /// <summary>
    /// Sort state for one screen. The getters and setters go through MemberManager, using the
    /// static SortKey, OrderKey and FilterListType of the enclosing class. Two instances on the
    /// same screen therefore read and write the same values.
    /// </summary>
    [System.Serializable]
    public class SortFilter : ButtonBase
    {
        // 並び替え及び絞り込みをする際のデリゲート
        public Func<CardSortFilterManager.OrderType, CardSortFilterManager.SortType, CardSortFilterManager.FilterType, int> settingSortFilterDel;

        public CardSortFilterManager.OrderType OrderType
        {
            // Passes DefaultOrderType to MemberManager as the fallback for OrderKey.
            get { return MemberManager.Instance.GetOrderType( OrderKey, DefaultOrderType ); }
            protected set { MemberManager.Instance.SetOrderType( OrderKey, value ); }
        }

        public CardSortFilterManager.SortType SortType
        {
            // Same pattern for the sort choice, with DefaultSortType as the fallback.
            get { return MemberManager.Instance.GetSortType( SortKey, DefaultSortType ); }
            protected set { MemberManager.Instance.SetSortType( SortKey, value ); }
        }

        public CardSortFilterManager.FilterType FilterType
        {
            // Indexes MemberManager.m_filterList by the FilterListType value cast to int. The list
            // must be long enough for that index, including None, or the indexer throws.
            get { return MemberManager.Instance.m_filterList[(int)FilterListType]; }
            protected set { MemberManager.Instance.m_filterList[(int)FilterListType] = value; }
        }

        /// <summary>
        /// 絞り込み＆並び替えし、情報を更新する
        /// </summary>
        public int Sort()
        {
            // Re-applies the stored state, which writes it back unchanged, and returns the
            // delegate's int. BtnSort treats that int as a card count.
            return settingSortFilter( OrderType, SortType, FilterType );
        }

        /// <summary>
        /// 受け取る値をもとに並び替え処理が行われる
        /// </summary>
        /// <param name="selectOrderType_">並び順（昇順、降順）</param>
        /// <param name="selectSortType_">並び替えの種類</param>
        /// <param name="selectFilterType_">絞り込みの種類</param>
        protected int settingSortFilter( CardSortFilterManager.OrderType selectOrderType_, CardSortFilterManager.SortType selectSortType_, CardSortFilterManager.FilterType selectFilterType_ )
        {
            // settingSortFilterDel must be assigned before any sort. The assert reports a missing
            // delegate, and the call at the end still needs it.
            App.Assert( settingSortFilterDel != null, "settingSortFilterDel is Null" );

            // Stores the selection before running the delegate, so the delegate and any getter it
            // reads see the new values.
            OrderType = selectOrderType_;
            SortType = selectSortType_;
            FilterType = selectFilterType_;

            return settingSortFilterDel( selectOrderType_, selectSortType_, selectFilterType_ );
        }

        /// <summary>
        /// Both lists always return null. BtnSort passes them to the sort dialog as its display
        /// lists.
        /// </summary>
        protected List<CardSortFilterManager.SortType?> DisplaySortList
        {
            get { return null; }
        }

        protected List<CardSortFilterManager.FilterType?> DisplayFilterList
        {
            get { return null; }
        }
    }

    [System.Serializable]
    public class SortDisplay
    {
        [Header( "ブランクテキスト" )]
        [SerializeField]
        GameObject m_blankText = null;
        [Header( "カード枚数ラベル" )]
        [SerializeField]
        UILabel m_labelCardNum = null;

        /// <summary>
        /// Shows the blank text only when the list is empty. The label shows the count over
        /// MemberManager.m_maxPossession: 12 cards with a maximum of 300 gives "12/300".
        /// </summary>
        public void Init( int cardListCount_ )
        {
            //カードリストの0枚チェック
            if ( cardListCount_ == 0 )
            {
                m_blankText.SetActive( true );
            }
            else
            {
                m_blankText.SetActive( false );
            }
            m_labelCardNum.text = cardListCount_ + "/" + MemberManager.Instance.m_maxPossession;
        }
        /// <summary>
        /// Same empty check as Init, but it leaves the count label untouched.
        /// </summary>
        public void ChackBrank( int cardCount_ )
        {
            if ( cardCount_ == 0 )
            {
                m_blankText.SetActive( true );
            }
            else
            {
                m_blankText.SetActive( false );
            }
        }
    }

    /// <summary>
    /// ソートフィルターのボタンを押した際の処理 カードリスト、演目リスト、演出設定画面はそれぞれ処理が異なる
    /// </summary>
    private static CardSortFilterManager.SortType DefaultSortType
    {
        get
        {
            // Starts at None. None remains for Top, Unit, List screens other than LevelUp or
            // Evolution, and unlisted jump types. LevelUp screens default to card level, Evolution
            // to bloom count, ParamUp to special training level, and TabList and Sale to rarity.
            CardSortFilterManager.SortType sortType = CardSortFilterManager.SortType.None;
            switch ( AppScene<AppSceneMember>.Instance.CurrentJumpType )
            {
                case AppSceneMember.Jump.List:
                    {
                        //カードリスト
                        switch ( AppScene<AppSceneMember>.Instance.listType )
                        {
                            // メンバー強化の強化選定一覧
                            case AppSceneMember.ListType.LevelUp:
                                sortType = CardSortFilterManager.SortType.CardLevel;
                                break;
                            // メンバー強化の限界突破選定一覧
                            case AppSceneMember.ListType.Evolution:
                                sortType = CardSortFilterManager.SortType.BloomCount;
                                break;
                        }
                    }
                    break;
                case AppSceneMember.Jump.Top:
                    break;
                case AppSceneMember.Jump.Unit:
                    break;
                    // メンバー強化のメニュー
                case AppSceneMember.Jump.LevelUp:
                    sortType = CardSortFilterManager.SortType.CardLevel;
                    break;
                case AppSceneMember.Jump.ParamUp:
                    // 演出設定のカード選定
                    sortType = CardSortFilterManager.SortType.SpecialTrainingLevel;
                    break;
                case AppSceneMember.Jump.Evolution:
                    sortType = CardSortFilterManager.SortType.BloomCount;
                    break;
                case AppSceneMember.Jump.TabList:
                    // ギャラリー
                    sortType = CardSortFilterManager.SortType.Rarity;
                    break;
                case AppSceneMember.Jump.Sale:
                    sortType = CardSortFilterManager.SortType.Rarity;
                    break;
                default:
                    break;
            }
            return sortType;
        }
    }

    /// <summary>
    /// Every jump type defaults to Descending except Sale, which defaults to Ascending. The initial
    /// value is also Descending, so unlisted types match the listed ones.
    /// </summary>
    private static CardSortFilterManager.OrderType DefaultOrderType
    {
        get
        {
            CardSortFilterManager.OrderType orderType = CardSortFilterManager.OrderType.Descending;
            switch ( AppScene<AppSceneMember>.Instance.CurrentJumpType )
            {
                case AppSceneMember.Jump.List:
                    //カードリスト
                case AppSceneMember.Jump.Top:
                case AppSceneMember.Jump.Unit:
                case AppSceneMember.Jump.LevelUp:
                case AppSceneMember.Jump.ParamUp:
                case AppSceneMember.Jump.Evolution:
                case AppSceneMember.Jump.TabList:
                    orderType = CardSortFilterManager.OrderType.Descending;
                    break;
                case AppSceneMember.Jump.Sale:
                    orderType = CardSortFilterManager.OrderType.Ascending;
                    break;
                default:
                    break;
            }
            return orderType;
        }
    }

    /// <summary>
    /// Gives the MemberManager key under which the current screen's sort choice is stored. List
    /// with LevelUp or Evolution, LevelUp, ParamUp, TabList and Sale each get their own key. Top,
    /// Unit, the Evolution jump, other list types and unlisted types all get string.Empty.
    /// </summary>
    private static string SortKey
    {
        get
        {
            string sortKey = string.Empty;
            switch ( AppScene<AppSceneMember>.Instance.CurrentJumpType )
            {
                case AppSceneMember.Jump.List:
                    //カードリスト
                    switch ( AppScene<AppSceneMember>.Instance.listType )
                    {
                        case AppSceneMember.ListType.LevelUp:
                            sortKey = "Member_LevelUpBase_SortIndex";
                            break;
                        case AppSceneMember.ListType.Evolution:
                            sortKey = "Member_BloomBase_SortIndex";
                            break;
                    }
                    break;
                case AppSceneMember.Jump.Top:
                case AppSceneMember.Jump.Unit:
                    break;
                case AppSceneMember.Jump.LevelUp:
                    sortKey = "Member_LevelUpPartner_SortIndex";
                    break;
                case AppSceneMember.Jump.Evolution:
                    break;
                case AppSceneMember.Jump.ParamUp:
                    sortKey = "Member_ParamUp_SortIndex";
                    break;
                case AppSceneMember.Jump.TabList:
                    sortKey = "Member_List_SortIndex";
                    break;
                case AppSceneMember.Jump.Sale:
                    sortKey = "Member_Sale_SortIndex";
                    break;
                default:
                    break;
            }
            return sortKey;
        }
    }

    /// <summary>
    /// Mirrors SortKey with _OrderIndex names and the same empty cases. Changing one switch without
    /// the other stores a screen's sort and order under non-matching keys.
    /// </summary>
    private static string OrderKey
    {
        get
        {
            string orderKey = string.Empty;
            switch ( AppScene<AppSceneMember>.Instance.CurrentJumpType )
            {
                case AppSceneMember.Jump.List:
                    //カードリスト
                    switch ( AppScene<AppSceneMember>.Instance.listType )
                    {
                        case AppSceneMember.ListType.LevelUp:
                            orderKey = "Member_LevelUpBase_OrderIndex";
                            break;
                        case AppSceneMember.ListType.Evolution:
                            orderKey = "Member_BloomBase_OrderIndex";
                            break;
                    }
                    break;
                case AppSceneMember.Jump.Top:
                case AppSceneMember.Jump.Unit:
                    break;
                case AppSceneMember.Jump.LevelUp:
                    orderKey = "Member_LevelUpPartner_OrderIndex";
                    break;
                case AppSceneMember.Jump.Evolution:
                    break;
                case AppSceneMember.Jump.ParamUp:
                    orderKey = "Member_ParamUp_OrderIndex";
                    break;
                case AppSceneMember.Jump.TabList:
                    orderKey = "Member_List_OrderIndex";
                    break;
                case AppSceneMember.Jump.Sale:
                    orderKey = "Member_Sale_OrderIndex";
                    break;
                default:
                    break;
            }
            return orderKey;
        }
    }

    /// <summary>
    /// Chooses the m_filterList slot. Unlike the two keys, the Evolution jump and List with
    /// ListType.List get their own slots here. Top, Unit and unlisted types use None.
    /// </summary>
    private static MemberManager.FilterListType FilterListType
    {
        get
        {
            MemberManager.FilterListType listType = MemberManager.FilterListType.None;
            switch ( AppScene<AppSceneMember>.Instance.CurrentJumpType )
            {
                case AppSceneMember.Jump.List:
                    //カードリスト
                    switch ( AppScene<AppSceneMember>.Instance.listType )
                    {
                        case AppSceneMember.ListType.LevelUp:
                            listType = MemberManager.FilterListType.LevelUpBase;
                            break;
                        case AppSceneMember.ListType.Evolution:
                            listType = MemberManager.FilterListType.EvolutionBase;
                            break;
                        case AppSceneMember.ListType.List:
                            listType = MemberManager.FilterListType.List;
                            break;
                    }
                    break;
                case AppSceneMember.Jump.Top:
                case AppSceneMember.Jump.Unit:
                    break;
                case AppSceneMember.Jump.LevelUp:
                    listType = MemberManager.FilterListType.LevelUpPartner;
                    break;
                case AppSceneMember.Jump.Evolution:
                    listType = MemberManager.FilterListType.EvolutionPartner;
                    break;
                case AppSceneMember.Jump.ParamUp:
                    listType = MemberManager.FilterListType.ParamUp;
                    break;
                case AppSceneMember.Jump.TabList:
                    listType = MemberManager.FilterListType.TabList;
                    break;
                case AppSceneMember.Jump.Sale:
                    listType = MemberManager.FilterListType.Sale;
                    break;
                default:
                    break;
            }
            return listType;
        }
    }
}
/// <summary>
/// ソートボタンフィルターボタン関連スクリプト
/// </summary>
public class MemberSortBtn : MemberCommonBase
{
    /// <summary>
    /// Button that opens the sort/filter dialog and shows the current sort and filter on its label.
    /// </summary>
    [System.Serializable]
    public class BtnSort : SortFilter
    {
        [Header( "ソートボタンラベル" )]
        [SerializeField]
        UILabel m_labelSort = null;

        /// <summary>
        /// Binds the click handler through ButtonBase.Set. It must run once before a click does
        /// anything, and running it again adds a second handler.
        /// </summary>
        public void Awake()
        {
            Set( onBtnSortFilter );
        }

        /// <summary>
        /// 初期化用関数
        /// </summary>
        public void Init( int cardListCount_ )
        {
            displaySetting( cardListCount_ );
        }

        /// <summary>
        /// ソートフィルターのボタンを押した際の処理
        /// </summary>
        void onBtnSortFilter()
        {
            App.Log( "ソートフィルター" );

            // The dialog receives the stored sort and filter as its initial selection, plus the
            // two display lists, which are null from SortFilter. The first callback runs after the
            // dialog's Out animation and only logs.
            MemberDialogManager.Instance.SortFilterDialogOpen(
                () =>
                {
                    App.Log( "Outアニメ終了時のデリゲートが呼ばれました" );
                },
                ( sortType_, filterType_ ) =>
                {
                    // フィルタリング＆ソート結果
                    var result = settingSortFilter( OrderType, sortType_, filterType_ );
                    // The stored order is kept, while the chosen sort and filter are saved and
                    // applied. The label then reads them back from MemberManager, so it shows the
                    // new choice.
                    displaySetting( result );
                },
                SortType,
                FilterType,
                DisplaySortList,
                DisplayFilterList );
        }
        void displaySetting( int cardListCount_ )
        {
            // Builds the text from the stored sort and filter via
            // CardSortFilterManager.SortFilterLabel.
            m_labelSort.text = CardSortFilterManager.SortFilterLabel( SortType, FilterType );
        }
    }

    /// <summary>
    /// 昇順・降順
    /// </summary>
    [System.Serializable]
    public class BtnOrder : SortFilter
    {
        [Header( "昇順降順スプライト" )]
        [SerializeField]
        UISprite m_spriteOrder = null;

        /// <summary>
        /// Arrow sprite names: Descending shows DesSpriteName, Ascending shows AscSpriteName.
        /// </summary>
        const string DesSpriteName = "SortBtn_Dw";
        const string AscSpriteName = "SortBtn_Up";

        /// <summary>
        /// Binds onBtnOrder to the button; the same single-call rule as BtnSort.Awake applies.
        /// </summary>
        public void Awake()
        {
            Set( onBtnOrder );
        }

        /// <summary>
        /// 初期化用関数
        /// </summary>
        public void Init()
        {
            // Syncs the arrow with the order already stored for this screen, or with its default
            // if none is stored.
            setOrderSprite();
        }

        /// <summary>
        /// 昇順降順のスプライトを変更する
        /// </summary>
        void setOrderSprite()
        {
            // Only the two known order values change the sprite; any other value leaves the
            // previous sprite in place.
            switch ( OrderType )
            {
                case CardSortFilterManager.OrderType.Descending:
                    m_spriteOrder.spriteName = DesSpriteName;
                    break;
                case CardSortFilterManager.OrderType.Ascending:
                    m_spriteOrder.spriteName = AscSpriteName;
                    break;
            }
        }
        /// <summary>
        /// 昇順降順ボタンを押した際の処理
        /// </summary>
        void onBtnOrder()
        {
            App.Log( "昇順降順" );
            // orderChange stores the flipped order and updates the arrow before the re-sort, so
            // settingSortFilter receives the new order. Example: from Descending, one click stores
            // Ascending, shows the up arrow and calls the delegate with Ascending.
            orderChange();
            settingSortFilter( OrderType, SortType, FilterType );
        }
        void orderChange()
        {
            // The toggle reads the stored order each time, so two clicks return to the starting
            // order and the starting arrow.
            switch ( OrderType )
            {
                case CardSortFilterManager.OrderType.Descending:
                    OrderType = CardSortFilterManager.OrderType.Ascending;
                    break;
                case CardSortFilterManager.OrderType.Ascending:
                    OrderType = CardSortFilterManager.OrderType.Descending;
                    break;
            }
            setOrderSprite();
        }
    }
}
