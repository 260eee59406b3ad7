/*
 * Shared helper singleton for the member (card) screens. On Start it builds the card data list and
 * the material card list through MemberCardDataGenerator, records the deck number of a continuing
 * lesson, loads the skill star asset and fills one filter slot per list screen. Screens then call
 * CreateCard, which runs ListSetting to build ten parallel card-number lists, passes them through
 * ribbonSet to mark cards placed in lesson, performance, favorite and workspot decks, and hands
 * the result to CardIconManager. Gray-out choices come from flags in m_cardDatas, picked by
 * AppSceneMember's current jump and list type, so m_cardDatas has to be refreshed through
 * CardDataUpdate and CardDataRemove whenever cards change. The other methods carry a card number
 * between screens, persist sort and order choices, block buttons, and format fixed strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.User.UDeckLesson;
using Comm.Core.Api.GenericObjects.User.UDeckPerformance;
using Comm.Core.Api.GenericObjects.User.UDeckBattle;
using Comm.Core.Api.GenericObjects.User.UDeckFavorite;
using Comm.Core.Api.GenericObjects.User.UDeckWorkspot;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;
using PrideRia;

/// <summary>
/// メンバーシーンの共通処理を行うクラス 用語->カード、メンバー=>カードリスト
/// </summary>
public class MemberManager : MonoSingleton<MemberManager>
{
    /// <summary>
    /// ボタンの無効
    /// </summary>
    public enum BtnGrayedOutType : int
    {
        /// <summary>
        /// ButtonGrayedOutSet casts these values to int and uses them directly as the colour index:
        /// OFF selects index 0 and ON selects index 1. A new member would need a matching entry in
        /// the colour containers.
        /// </summary>
        OFF = 0,
        ON  = 1,
    }

    /// <summary>
    /// スキルレベルの上限
    /// </summary>
    public enum SkillLevelMax : int
    {
        /// <summary>
        /// Star and Adlib share the value 10, so they are the same enum value and an equality check
        /// cannot tell them apart.
        /// </summary>
        Star   = 10,
        Adlib  = 10,
    }
    
    /// <summary>
    /// 画面側から渡ってくるリストのカウント
    /// </summary>
    public enum CountListType
    {
        /// <summary>
        /// These are the indices of the two slots in the CountList inner list. Slot 0 holds the
        /// size of CardNumList and slot 1 holds the size of DisplayCardNumList, both stored as
        /// long.
        /// </summary>
        CardNumListCount       = 0, // カード番号リストの数
        DisplayCardNumCount    = 1, // 表示カード番号リスト
    }

    /// <summary>
    /// リスト画面から渡ってくるリストの要素の型
    /// </summary>
    public enum MultiListType
    {
        /// <summary>
        /// Each value is the index of one inner list in the List&lt;List&lt;long&gt;&gt; returned
        /// by ListSetting, and the ten values match MultiListCount. ListSetting fills indices 0 to
        /// 2 and 9, and ribbonSet fills indices 3 to 6. This class adds nothing to indices 7 and 8,
        /// so they reach CardIconManager empty.
        /// </summary>
        CardNumList         = 0, // カード番号
        DisplayCardNumList  = 1, // 表示カード番号
        GrayOutList         = 2, // グレーアウトリスト
        LessonRibbonList    = 3, // レッスンに編成したカードのリスト
        FavoriteRibbonList  = 4, // お気に入りに編成したカードのリスト
        LeadRibbonList      = 5, // センプレーンに出るカードのリスト
        SetRibbonList       = 6, // 編成しているカードのリスト
        SelectFrameList     = 7, // 選択カードの枠表示リスト
        BadgeCountList      = 8, // カードの枠にバッジを保持する配列
        CountList           = 9  // 編成されているカードの枠数を保存する配列
    }

    /// <summary>
    /// ソート用に保存している配列の型
    /// </summary>
    public enum FilterListType
    {
        /// <summary>
        /// Values 0 to 7 line up with the eight entries that Start adds to m_filterList
        /// (FilterListTypeCount is 8). None is 8, which is past the last index, so it cannot be
        /// used to index that list.
        /// </summary>
        LevelUpBase   = 0, // 成長:ベースカード選択
        LevelUpPartner= 1, // 成長:素材カード選択
        ParamUp       = 2, // パラメータUP
        EvolutionBase = 3, // 限界突破:ベースカード選択
        EvolutionPartner = 4, // 限界突破:素材カード選択
        List          = 5, // リスト画面
        TabList       = 6, // タブ遷移後のリスト
        Sale          = 7, // 売却
        None          = 8
    }

    /// <summary>
    /// ジャンル
    /// </summary>
    public enum SelectGenre
    {
        All     = 0, // 全て
        Comedy  = 1, // コメディ
        Action  = 2, // アクション
        Serious = 3  // シリアス
    }

    /// <summary>
    /// 季節
    /// </summary>
    public enum SelectSeason
    {
        All    = 0,  // 全て
        Spring = 1,  // 春
        Summer = 2,  // 夏
        Autumn = 3,  // 秋
        Winter = 4, // 冬
    }

    /// <summary>
    /// リスト用の要素数
    /// </summary>
    private const int MultiListCount = 10;

    /// <summary>
    /// センプレ最小数
    /// </summary>
    private const int MinCardCount = 6;

    /// <summary>
    /// ソート用の配列数
    /// </summary>
    private const int FilterListTypeCount = 8;

    /// <summary>
    /// ゲームが立ち上がってからUserData.u_card.max_possessionで最大数を記録しておく
    /// </summary>
    public int m_maxPossession;

    /// <summary>
    /// ユニットのうちどのユニットが選択されているか過去のレッスン等に入ってほしい箇所等があればここを更新
    /// </summary>
    public Sys.UnitType m_selectUnit;

    /// <summary>
    /// 呼び出すデッキを保存しておく
    /// </summary>
    public int m_continueDeckNo;

    /// <summary>
    /// 読んだスキルスターのデータ
    /// </summary>
    private SkillStarDataSet m_skillStarDataSet;

    /// <summary>
    ///色指定
    /// </summary>
    public string m_strColorBlack;

    /// <summary>
    ///色指定
    /// </summary>
    public string m_strColorPositive;

    /// <summary>
    ///色指定
    /// </summary>
    public string m_strColorNegative;

    /// <summary>
    ///色指定
    /// </summary>
    public string m_strColorWarning;

    /// <summary>
    /// カードリストのフィルタ一覧
    /// </summary>
    public List<CardSortFilterManager.FilterType> m_filterList = new List<CardSortFilterManager.FilterType>();

    /// <summary>
    /// 成長リスト内の簡易ソートに使用する部分を管理する
    /// </summary>
    public Dictionary<CardSortFilterManager.SortType, CardSortFilterManager.SortType> levelUpSortType = new Dictionary<CardSortFilterManager.SortType, CardSortFilterManager.SortType>
        {
            {CardSortFilterManager.SortType.BloomCount, CardSortFilterManager.SortType.BloomCount},
            {CardSortFilterManager.SortType.SpecialTrainingLevel, CardSortFilterManager.SortType.SpecialTrainingLevel},
            {CardSortFilterManager.SortType.CardIntimacy, CardSortFilterManager.SortType.CardIntimacy},
            {CardSortFilterManager.SortType.Total, CardSortFilterManager.SortType.Total},
            {CardSortFilterManager.SortType.Comedy, CardSortFilterManager.SortType.Comedy},
            {CardSortFilterManager.SortType.Action, CardSortFilterManager.SortType.Action},
            {CardSortFilterManager.SortType.Serious, CardSortFilterManager.SortType.Serious}
        };

    /// <summary>
    /// カード番号
    /// </summary>
    private long m_cardNum = 0;

    /// <summary>
    /// カードの情報リスト
    /// </summary>
    private List<MemberCardDataGenerator.CardData> m_cardDatas = null;

    /// <summary>
    /// 成長等で使う素材カード
    /// </summary>
    public List<MemberCardDataGenerator.MaterialCardData> materialCardDataList = null;

    /// <summary>
    /// カードデータを作成するクラス
    /// </summary>
    private MemberCardDataGenerator m_memberCardDataGenerator = null;

    /// <summary>
    /// メンバー成長で使うデータの保存(主に建設シーンに遷移していくのに成長キャンセルもサポートしたくて(つまり中断された場合に全データがダメになることがなくしたいので))
    /// </summary>
    public LevelUpSelectData levelUpSelectData = null;

    /// <summary> 
    /// コンストラクタ
    /// </summary>
    public MemberManager()
    {
        // The generator is created in the constructor, so it already exists when Start calls
        // cardDataCheck and when any CardDataUpdate or CardDataRemove overload runs.
        m_memberCardDataGenerator = new MemberCardDataGenerator();
    }

    /// <summary>
    /// user内の情報
    /// </summary>
    public UserObject UserData
    {
        // Every read goes back to SysUser.Instance, and the deck properties below read and write
        // through this property, so this class keeps no copy of the user data.
        get { return SysUser.Instance; }
    }
    /// <summary>
    /// デッキの情報
    /// </summary>
    public UDeckLessonObject[] LessonUnitData
    {
        get { return UserData.u_deck_lesson; }
        private set { UserData.u_deck_lesson = value; }
    }
    /// <summary>
    /// デッキの情報
    /// </summary>
    public UDeckPerformanceObject[] PerformanceUnitData
    {
        get { return UserData.u_deck_performance; }
        private set { UserData.u_deck_performance = value; }
    }
    /// <summary>
    /// デッキの情報
    /// </summary>
    public UDeckBattleObject[] BattleUnitData
    {
        get { return UserData.u_deck_battle; }
        private set { UserData.u_deck_battle = value; }
    }
    /// <summary>
    /// デッキの情報
    /// </summary>
    public UDeckFavoriteObject[] FavoriteUnitData
    {
        get { return UserData.u_deck_favorite; }
        private set { UserData.u_deck_favorite = value; }
    }
    /// <summary>
    /// デッキの情報
    /// </summary>
    public UDeckWorkspotObject[] WorkSpotUnitData
    {
        get { return UserData.u_deck_workspot; }
        private set { UserData.u_deck_workspot = value; }
    }
    /// <summary>
    /// ステータスの情報
    /// </summary>
    public int PossessionCoin
    {
        get { return UserData.u_status.coin; }
    }

    /// <summary>
    /// 初期処理
    /// </summary>
    void Start()
    {
        // Start's order matters. cardDataCheck builds the m_cardDatas that GrayedOut searches.
        // lessonContinue sets the m_continueDeckNo that ribbonSet compares. The skill star asset
        // has to be loaded before StarSkillLevelMax can run. The CardSortFilterManager component
        // is added to this same GameObject.
        this.transform.gameObject.AddComponent<CardSortFilterManager>();

        App.Log("MemberManager");

        //カードのデータを管理するクラスでカードのデータが作られているかを確認する
        cardDataCheck();

        // 継続中のレッスンのデッキ番号を保存
        lessonContinue();

        // スキルスタープレファブ読み込み
        m_skillStarDataSet = AppResourceManager.Load<SkillStarDataSet>("ScriptableObject/Skill/SkillStar.asset", "Member");

        // These colour fields are bracketed markup strings that are assigned only here, so they
        // stay null until Start has run.
        m_strColorBlack    = "[323232FF]";
        m_strColorPositive = "[FF0099FF]";
        m_strColorNegative = "[1374E1FF]";
        m_strColorWarning = "[FF0000FF]";

        // Unity calls Start once per component, so this leaves exactly eight None entries, one for
        // each FilterListType from LevelUpBase to Sale.
        for (int i = 0; i < FilterListTypeCount; i++)
        {
            m_filterList.Add(CardSortFilterManager.FilterType.None);
        }
    }

    /// <summary>
    /// カードのデータを管理するクラスでカードのデータが作られているかを確認する
    /// </summary>
    private void cardDataCheck()
    {
        // 所持上限の取得
        m_maxPossession = SysUser.CardCountMax;

        // m_maxPossession was set from SysUser.CardCountMax just before this. The card list is
        // built here, and the material list is built only here. Until this runs, m_cardDatas and
        // materialCardDataList are null.
        m_cardDatas = m_memberCardDataGenerator.CreateCard();
        materialCardDataList = m_memberCardDataGenerator.CreateMaterialCardData();

        // onChangeの生成を行う
         MonoSingleton<CardIconManager>.Instance.OnChangeCardLockData = ( cardNum_ ) => { CardDataUpdate( cardNum_ ); };
    }

    /// <summary>
    /// 複数のカードのデータを更新する
    /// </summary>
    /// <param name="cardNums_"></param>
    public void CardDataUpdate(List<long> cardNums_)
    {
        // The generator returns the list to keep, and the field is replaced with it. Every update
        // and remove overload ends up here or in CardDataRemove, so m_cardDatas always points to
        // the generator's latest result.
        m_cardDatas = m_memberCardDataGenerator.CardDataUpdate(cardNums_, m_cardDatas);
    }

    /// <summary>
    /// 指定されたカードのデータを更新する
    /// </summary>
    /// <param name="cardNum_"></param>
    public void CardDataUpdate(long cardNum_)
    {
        // This is the single-card path. The lock-change callback registered in cardDataCheck uses
        // it, wrapping the one number in a list for the list overload.
        List<long> cardNums = new List<long>() { cardNum_ };
        CardDataUpdate(cardNums);
    }

    /// <summary>
    /// 指定されたNullable型のカードのデータを更新する
    /// </summary>
    /// <param name="cardNums_"></param>
    public void CardDataUpdate(List<long?> cardNums_)
    {
        // Null entries are dropped before the update. For example, {5, null, 9} becomes
        // CardDataUpdate({5, 9}). An empty or all-null list still calls the generator, with an
        // empty list.
        int size = cardNums_.Count;
        List<long> tempCardNumList = new List<long>();
        for (int i = 0; i < size; i++)
        {
            long? cardNum = cardNums_[i];
            if (cardNum != null)
            {
                tempCardNumList.Add((long)cardNum);
            }
        }

        CardDataUpdate(tempCardNumList);
    }

    /// <summary>
    /// カード情報を指定のカードを削除する
    /// </summary>
    /// <param name="cardNums_"></param>
    public void CardDataRemove(List<long> cardNums_)
    {
        // Removal follows the same rule as updating: the generator's returned list replaces
        // m_cardDatas.
        m_cardDatas = m_memberCardDataGenerator.CardDataRemove(cardNums_, m_cardDatas);
    }

    /// <summary>
    ///  カード情報を指定のカードを削除する
    /// </summary>
    /// <param name="cardNum_"></param>
    public void CardDataRemove(long cardNum_)
    {
        // This wraps a single card number so that it can use the list-based removal.
        List<long> cardNums = new List<long>() { cardNum_ };
        CardDataRemove(cardNums);
    }

    /// <summary>
    /// 素材のカードの情報を初期化する
    /// </summary>
    public void ResetMaterialCardData()
    {
        // This works on the list created in cardDataCheck, so it relies on Start having run first.
        m_memberCardDataGenerator.ResetSelectNum(materialCardDataList);
    }

    /// <summary>
    /// ＭＡＸスキル強化スターのレベルを所持しているスキルスターから調べる
    /// </summary>
    /// <param name="skillStarId"></param>
    /// <returns></returns>
    public int StarSkillLevelMax(int? skillStarId)
    {
        // The result comes from two scans. The first finds the effect type of the first skill star
        // whose ID matches. The second takes the highest mSkillLevel among effect entries of that
        // type. For example, if ID 7 maps to effect type 2 and the type-2 entries have levels 1, 3
        // and 2, the result is 3.
        int skillStarLevel = 0;

        // A null ID returns 0 without reading the data set.
        if( skillStarId != null )
        {
            int dataSize         = m_skillStarDataSet.skillStarDataList.Count;
            int efectDataSetSize = m_skillStarDataSet.skillStarEffectDataList.Count;
            int effectType       = 0;

            for( int i = 0; i < dataSize; ++i )
            {
                SkillStarData skillStarData = m_skillStarDataSet.skillStarDataList[i];

                if( skillStarData.mSkillStartID ==(long)skillStarId && skillStarId != null )
                {
                    effectType = skillStarData.mEffectType;
                    // Stopping here keeps the effect type of the first matching entry, even if
                    // later entries share the ID.
                    break;
                }
            }

            for( int level = 0; level < efectDataSetSize; ++level )
            {
                SkillStarEffectData skillStarEffectData = m_skillStarDataSet.skillStarEffectDataList[level];

                // The running maximum starts at 0, so only positive levels can raise it and the
                // result is never negative.
                if( effectType == skillStarEffectData.mEffectTypeId && skillStarEffectData.mSkillLevel > skillStarLevel )
                {
                    skillStarLevel = skillStarEffectData.mSkillLevel;
                }
            }
        }

        return skillStarLevel;
    }

    /// <summary>
    /// ＭＡＸスキル強化アドリブのレベルをメンバーの所持しているスキルアドリブから調べる
    /// </summary>
    /// <param name="skillAdlibId"></param>
    /// <returns></returns>
    public int AdlibSkillLevelMax(int? skillAdlibId)
    {
        int skillAdlibLevel = 0;

        if( skillAdlibId != null )
        {
            skillAdlibLevel = 0;
        }

        return skillAdlibLevel;
    }

    /// <summary>
    /// ボタン等を押せないようにする
    /// </summary>
    public void ButtonGrayedOutSet( GameObject btnObj, GameObject labelBtnObj , GameObject baseObj, BtnGrayedOutType btnGrayedOutType )
    {
        // Each of the three objects is optional and handled on its own, so a null for one does not
        // skip the others.
        if ( btnObj != null )
        {
            switch ( btnGrayedOutType )
            {
            //OFF
            case BtnGrayedOutType.OFF:
                // Only the BoxCollider is switched. The button stays visible but stops receiving
                // taps while the collider is disabled.
                btnObj.GetComponent<BoxCollider>().enabled = true;
                break;
            //ON
            case BtnGrayedOutType.ON:
                btnObj.GetComponent<BoxCollider>().enabled = false;
                break;
            default:
                break;
            }
        }

        //文字コンテナを使用している場合色をなくす
        if ( labelBtnObj != null )
        {
            // The label needs a UILabelColorContainer component. If GetComponent finds none, it
            // returns null and this assignment throws.
            labelBtnObj.GetComponent<UILabelColorContainer>().ApplyColorIndex = ( int )btnGrayedOutType;
        }

       //ウィジェットコンテナを使用している場合色をなくす
        if ( baseObj != null )
        {
            // The same rule applies to the base object's WidgetColorContainer: the enum's int
            // value picks the colour index.
            baseObj.GetComponent<WidgetColorContainer>().ApplyColorIndex = ( int )btnGrayedOutType;
        }
    }

    /// <summary>
    /// カード詳細用に画面をまたいでカード番号を保存する
    /// </summary>
    /// <param name="cardNum"></param>
    public void SaveCardNum( long cardNum )
    {
        // This is a single slot, so each save overwrites the previous number.
        m_cardNum = cardNum;
    }

    /// <summary>
    /// カードの詳細画面に戻るのにカード番号を読み出す
    /// </summary>
    /// <returns></returns>
    public long LoadCardNum()
    {
        // This returns the last value passed to SaveCardNum, or 0 if nothing has been saved yet.
        return m_cardNum;
    }

    /// <summary>
    ///リスト遷移している画面ごとにどのカードをグレーアウトするかを返す
    /// </summary>
    /// <param name="cardNumList">カード番号のリスト</param>
    public List<long> GrayedOut(List<long> cardNumList)
    {
        // The result holds only the input numbers that should be grayed out, in input order. For
        // each input number the method searches m_cardDatas in a straight line for the same Num
        // and copies the one flag that fits the current screen: the base flags for list LevelUp
        // and Evolution, and the partner, sale or paramUp flags for the matching jump types.
        List<long> ret = new List<long>();

        int cardCount = cardNumList.Count;
        // The bool array starts all false. Any card not found in m_cardDatas, the Top jump, and
        // list types other than LevelUp and Evolution therefore leave entries unmarked.
        bool[] isGrayedOut = new bool[ cardCount ];

        //遷移先によってグレーアウトさせる
        switch (AppScene<AppSceneMember>.Instance.CurrentJumpType)
        {
            //トップ
            case AppSceneMember.Jump.Top:
                break;
            //リスト
            case AppSceneMember.Jump.List:
                // Inside the List jump, only the LevelUp and Evolution list types set any flag.
                switch (AppScene<AppSceneMember>.Instance.listType)
                {
                    case AppSceneMember.ListType.LevelUp:
                        //カードのリストうちベース側リストのみ
                        for ( int i = 0; i < cardCount; ++i )
                        {
                            int dataCount = m_cardDatas.Count;

                            // 指定されたカードのみ処理をする
                            long num = cardNumList[ i ];
                            for (int j = 0; j < dataCount; ++j)
                            {
                                MemberCardDataGenerator.CardData data = m_cardDatas[j];
                                long dataCardNum = data.Num;

                                // カード番号が同じものを探す
                                if ( num == dataCardNum )
                                {
                                    // The break stops at the first card data with this number, so
                                    // only one entry decides the flag.
                                    isGrayedOut[ i ] = data.grayedOut.levelUpBase;
                                    break;
                                }
                            }
                        }
                        break;

                    case AppSceneMember.ListType.Evolution:
                        //カードのリストうちベース側リストのみ
                        for ( int i = 0; i < cardCount; ++i )
                        {
                            int dataCount = m_cardDatas.Count;

                            // 指定されたカードのみ処理をする
                            long num = cardNumList[ i ];
                            for (int j = 0; j < dataCount; ++j)
                            {
                                MemberCardDataGenerator.CardData data = m_cardDatas[ j ];
                                long dataCardNum = data.Num;

                                // カード番号が同じものを探す
                                if ( num == dataCardNum )
                                {
                                    isGrayedOut[ i ] = data.grayedOut.evolutionBase;
                                    break;
                                }
                            }
                        }
                        break;
                }
                break;
            //成長相手
            case AppSceneMember.Jump.LevelUp:
                //カードのリストうち相手側リストのみ
                for ( int i = 0; i < cardCount; ++i )
                {
                    int dataCount = m_cardDatas.Count;

                    // 指定されたカードのみ処理をする
                    long num = cardNumList[ i ];
                    for (int j = 0; j < dataCount; ++j)
                    {
                        MemberCardDataGenerator.CardData data = m_cardDatas[j];
                        long dataCardNum = data.Num;

                        // カード番号が同じものを探す
                        if ( num == dataCardNum )
                        {
                            // Jump types that pick a partner read the partner flags, while the
                            // List branches read the base flags.
                            isGrayedOut[ i ] = data.grayedOut.levelUpPertner;
                            break;
                        }
                    }
                }
                break;
            //限界突破相手
            case AppSceneMember.Jump.Evolution:
                //カードのリストうち相手側リストのみ
                for ( int i = 0; i < cardCount; ++i )
                {
                    int dataCount = m_cardDatas.Count;

                    // 指定されたカードのみ処理をする
                    long num = cardNumList[ i ];
                    for (int j = 0; j < dataCount; ++j)
                    {
                        MemberCardDataGenerator.CardData data = m_cardDatas[j];
                        long dataCardNum = data.Num;

                        // カード番号が同じものを探す
                        if ( num == dataCardNum )
                        {
                            isGrayedOut[ i ] = data.grayedOut.evolutionPertner;
                            break;
                        }
                    }
                }
                break;
            //売却
            case AppSceneMember.Jump.Sale:
                //カードのリストうちベース側リストのみ
                for ( int i = 0; i < cardCount; ++i )
                {
                    int dataCount = m_cardDatas.Count;

                    // 指定されたカードのみ処理をする
                    long num = cardNumList[ i ];
                    for (int j = 0; j < dataCount; ++j)
                    {
                        MemberCardDataGenerator.CardData data = m_cardDatas[j];
                        long dataCardNum = data.Num;

                        // カード番号が同じものを探す
                        if ( num == dataCardNum )
                        {
                            isGrayedOut[ i ] = data.grayedOut.sale;
                            break;
                        }
                    }
                }
                break;
            // パラメータアップ
            case AppSceneMember.Jump.ParamUp:
                //カードのリストうちベース側リストのみ
                for ( int i = 0; i < cardCount; ++i )
                {
                    int dataCount = m_cardDatas.Count;

                    // 指定されたカードのみ処理をする
                    long num = cardNumList[ i ];
                    for (int j = 0; j < dataCount; ++j)
                    {
                        MemberCardDataGenerator.CardData data = m_cardDatas[j];
                        long dataCardNum = data.Num;

                        // カード番号が同じものを探す
                        if ( num == dataCardNum )
                        {
                            isGrayedOut[ i ] = data.grayedOut.paramUp;
                            break;
                        }
                    }
                }
                break;
        }

        // The flagged numbers are collected in two passes: count the true entries, then fill an
        // array of exactly that size. For example, input {101, 102, 103} with flags false, true,
        // true gives a count of 2 and the array {102, 103}.
        int grayOutCount = isGrayedOut.Length;
        int trueCount = 0;

        //使われているカード番号のみにする
        for (int i = 0; i < grayOutCount; i++)
        {
            if (isGrayedOut[i])
            {
                ++trueCount;
            }
        }

        List<long> ttList = new List<long>( trueCount );
        long[] returnCardNums = new long[ trueCount ];

        int n = 0;
        for (int i = 0; i < grayOutCount; i++)
        {
            if (isGrayedOut[i])
            {
                returnCardNums[n] = cardNumList[i];
                ++n;
            }
        }

        // Duplicate input numbers are checked one by one, so a flagged duplicate appears once for
        // each time it was passed in.
        return new List<long>(returnCardNums);
    }
    
    /// <summary>
    /// ソート一覧に使用する情報を保存する
    /// カードNo → 表示リスト
    /// 　カード番号が0で終わっているのはオフセットでカード番号を指定している時の数合わせ
    /// →カードNo → 表示リスト(CardSortFilterManager.SortFilterで整形をされているもの)
    /// →カードNo → グレーアウトリスト
    /// →カードNo → 編成されているデッキのカード
    /// →カードNo → お気に入りデッキのカード
    /// →カードNo → センプレーンのカード
    /// →カードNo → 9：リストの数 0：カード番号リスト数 1：表示カード番号リスト数
    /// </summary>
    public List<List<long>> ListSetting( CardSortFilterManager.OrderType orderType, CardSortFilterManager.SortType sortType, CardSortFilterManager.FilterType filterType
        ,long baseCardNum = -1, Func<List<long>, long, List<long>> evolutionDel = null )
    {
        // The method builds ten parallel lists indexed by MultiListType. It puts the owned cards
        // into CardNumList, the sorted and filtered order into DisplayCardNumList, and the
        // gray-out subset of the display list into GrayOutList. On partner screens it then drops
        // the base card and stores both list sizes in CountList.
        int userSize;
        int i;

        //最大数だけ要素数を確保する
        List<List<long>> multiList = new List<List<long>>();
        // MultiListCount is 10, so every MultiListType index, 0 to 9, gets an inner list.
        for (int j = 0; j < MultiListCount; j++)
        {
            multiList.Add(new List<long>());
        }

        // Two zeros are added first so that CountList indices 0 and 1 exist before the code below
        // assigns them by index.
        multiList[ ( int )MultiListType.CountList ].Add( 0 );
        multiList[ ( int )MultiListType.CountList ].Add( 0 );

        // With a null u_card the count is 0, so the copy loop below is skipped and CardNumList
        // stays empty.
        if (UserData.u_card == null)
        {
            multiList[ ( int )MultiListType.CountList ][ ( int )CountListType.CardNumListCount ] = 0;
        }
        else
        {
            multiList[ ( int )MultiListType.CountList ][ ( int )CountListType.CardNumListCount ] = UserData.u_card.Length;
        }

        userSize = ( int )multiList[ ( int )MultiListType.CountList ][ ( int )CountListType.CardNumListCount ];

        for( i = 0; i < userSize; i++ )
        {
            // CardNumList takes every owned card in u_card order, with no filter applied. Only
            // DisplayCardNumList reflects the order, sort and filter arguments.
            multiList[ ( int )MultiListType.CardNumList ].Add( UserData.u_card[ i ].card_no );
        }

        // ソート及びフィルタを適用したデータを作成する
        multiList[ ( int )MultiListType.DisplayCardNumList ] = CardSortFilterManager.SortFilter( orderType, sortType, filterType );
        
        // ソートしたリストに対してグレーアウト判定を行う
        multiList[ ( int )MultiListType.GrayOutList ] = MonoSingleton<MemberManager>.Instance.GrayedOut(multiList[(int)MultiListType.DisplayCardNumList]);

        ///バッジの枠を読み込む
        ///リストの遷移先によって表示バッジを変更する
        switch (AppScene<AppSceneMember>.Instance.CurrentJumpType)
        {
            //トップ
            case AppSceneMember.Jump.Top:
                break;
            //リスト
            case AppSceneMember.Jump.List:
                break;
            //成長相手
            case AppSceneMember.Jump.LevelUp:
                // ベースのカード番号があるならリストの方から弾いておく
                if ( -1 != baseCardNum)
                {
                    // -1 means there is no base card. List.Remove deletes only the first
                    // occurrence and does nothing if the number is missing. GrayOutList was built
                    // before this removal, so it can still contain the base card.
                    multiList[ ( int )MultiListType.CardNumList ].Remove( baseCardNum );
                    multiList[ ( int )MultiListType.DisplayCardNumList ].Remove( baseCardNum );
                }
                break;
            //限界突破相手
            case AppSceneMember.Jump.Evolution:
                // ベースのカード番号があるならリストの方から弾いておく
                if ( -1 != baseCardNum && evolutionDel != null )
                {
                    // The evolution branch needs both a base card and a delegate. Each list, after
                    // the base card is removed, is passed to evolutionDel, and the list it returns
                    // replaces the original.
                    multiList[ ( int )MultiListType.CardNumList ].Remove( baseCardNum );
                    multiList[ ( int )MultiListType.DisplayCardNumList ].Remove( baseCardNum );

                    multiList[ ( int )MultiListType.CardNumList ] = evolutionDel( multiList[ ( int )MultiListType.CardNumList ], baseCardNum );
                    multiList[ ( int )MultiListType.DisplayCardNumList ] = evolutionDel( multiList[ ( int )MultiListType.DisplayCardNumList ], baseCardNum );
                }
                break;
            //売却
            case AppSceneMember.Jump.Sale:
                break;
            // パラメータアップ
            case AppSceneMember.Jump.ParamUp:
                break;
        }

        // リストの数を保存しておく
        multiList[ ( int )MultiListType.CountList ][ ( int )CountListType.CardNumListCount ] = multiList[ ( int )MultiListType.CardNumList ].Count;
        // Both counts are taken again after any removal. For example, with 30 owned cards, a
        // filter that leaves 20 including base card 101, and the LevelUp jump, the lists end up
        // with 29 and 19 entries and CountList becomes {29, 19}.
        multiList[ ( int )MultiListType.CountList ][ ( int )CountListType.DisplayCardNumCount ] = multiList[ ( int )MultiListType.DisplayCardNumList ].Count;

        // The ribbon, frame and badge lists are still empty here. CreateCard fills the ribbon
        // lists through ribbonSet before it draws the icons.
        return multiList;
    }

    /// <summary>
    ///ソート後のユーザーカードにフィルタをかけた状態のリストから指定したリストを作成する
    /// </summary>
    ///  /// <param name="linkItem">リスト遷移した画面のオブジェクト(Ribbonの親オブジェクトを想定)</param>
    public void CreateCard(GameObject linkItem ,CardSortFilterManager.SortType sortType, CardSortFilterManager.FilterType filterType,
        UIScrollViewCamera uIScrollViewCamera, Action<long> clickDel, Action callBack, CardSortFilterManager.OrderType currentOrderType,
        CardSortFilterManager.SortType currentSortType, CardSortFilterManager.FilterType currentFilterType, long baseCardNum = -1 
        ,Func<List<long>, long, List<long>> evolutionDel = null )
    {
        // グレーアウトしたリストを取り出す
        List<List<long>> multiList = ListSetting( currentOrderType, currentSortType, currentFilterType, baseCardNum, evolutionDel);

        // 編成されているかどうかを確認する
        List<List<long>> ribbonList = ribbonSet( multiList );

        //有効なイベントブースト衣装一覧
        List<MEventBoostCardObject> boosutList = new List<MEventBoostCardObject>();

        // The event boost master array is copied into a new list for CardIconManager. ribbonSet
        // fills and returns the same multiList object built by ListSetting. The icons are built
        // from CardNumList, meaning all owned cards minus any removed base, together with the
        // gray-out and ribbon lists. The sortType and filterType arguments go to OnStart, while
        // the current* arguments drive ListSetting.
        MEventBoostCardObject[] m_event_boost_card = SysMaster.Instance.m_event_boost_card;
        boosutList.AddRange(m_event_boost_card);

        //カードを作成する
        MonoSingleton<CardIconManager>.Instance.OnStart( linkItem.transform, ribbonList[ ( int )MultiListType.CardNumList ], sortType
            , filterType, uIScrollViewCamera, clickDel, MonoSingleton<MemberDialogManager>.Instance.ProfileDialogOpen, "Member", callBack, ribbonList[ ( int )MultiListType.GrayOutList ]
            , ribbonList[ ( int )MultiListType.LessonRibbonList ], ribbonList[ ( int )MultiListType.FavoriteRibbonList ], ribbonList[ ( int )MultiListType.LeadRibbonList ]
            , ribbonList[ ( int )MultiListType.SetRibbonList ], ribbonList[ ( int )MultiListType.SelectFrameList ], ribbonList[ ( int )MultiListType.BadgeCountList ],
            null, null, null, boosutList );
    }

    /// <summary>
    /// 指定されたリストに対し、編成されているカードか判断し、リストを整形する
    /// </summary>
    /// <param name="multiList">リスト(整形前)</param>
    /// <returns>整形後のリスト</returns>
    private List<List<long>> ribbonSet( List<List<long>> multiList )
    {
        //デッキの情報
        if (LessonUnitData != null)
        {
            //センター番号を取得する
            for (int i = 0; i < 5; i++)
            {
                // Only the first five lesson decks are read, by index.
                UDeckLessonObject deck = LessonUnitData[ i ];

                // m_continueDeckNo is 0 when no lesson is continuing, so the 0 check prevents a
                // false match. The continuing deck puts its non-null slots into LessonRibbonList
                // and skips the lead and set lists. For example, slots {11, 12, null, 14, 15} add
                // 11, 12, 14 and 15.
                if ( 0 != m_continueDeckNo && m_continueDeckNo == deck.deck_no )
                {
                    if (deck.card_no_1 != null)
                    {
                        multiList[ ( int )MultiListType.LessonRibbonList ].Add( ( long )deck.card_no_1 );
                    }
                    if (deck.card_no_2 != null)
                    {
                        multiList[ ( int )MultiListType.LessonRibbonList ].Add((long)deck.card_no_2);
                    }
                    if (deck.card_no_3 != null)
                    {
                        multiList[ ( int )MultiListType.LessonRibbonList ].Add((long)deck.card_no_3);
                    }
                    if (deck.card_no_4 != null)
                    {
                        multiList[ ( int )MultiListType.LessonRibbonList ].Add((long)deck.card_no_4);
                    }
                    if (deck.card_no_5 != null)
                    {
                        multiList[ ( int )MultiListType.LessonRibbonList ].Add((long)deck.card_no_5);
                    }
                    continue;
                }
                // センターとして編成しているカードのリスト
                if (deck.card_no_1 != null)
                {
                    // In the other lesson decks, slot 1 goes to LeadRibbonList and slots 2 to 5 go
                    // to SetRibbonList.
                    multiList[ ( int )MultiListType.LeadRibbonList ].Add((long)deck.card_no_1);
                }

                // 所属しているリスト
                if (deck.card_no_2 != null)
                {
                    multiList[ ( int )MultiListType.SetRibbonList ].Add((long)deck.card_no_2);
                }
                if (deck.card_no_3 != null)
                {
                    multiList[ ( int )MultiListType.SetRibbonList ].Add((long)deck.card_no_3);
                }
                if (deck.card_no_4 != null)
                {
                    multiList[ ( int )MultiListType.SetRibbonList ].Add((long)deck.card_no_4);
                }
                if (deck.card_no_5 != null)
                {
                    multiList[ ( int )MultiListType.SetRibbonList ].Add((long)deck.card_no_5);
                }
            }
        }
        if (PerformanceUnitData != null)
        {
            //所属しているリスト
            for (int i = 0; i < 5; i++)
            {
                // The first five performance decks use the same split: slot 1 goes to the lead
                // list and slots 2 to 5 go to the set list. They have no continuing-lesson check.
                UDeckPerformanceObject deck = PerformanceUnitData[i];
                if (deck.card_no_1 != null)
                {
                    multiList[ ( int )MultiListType.LeadRibbonList ].Add( ( long )deck.card_no_1 );
                }
                if (deck.card_no_2 != null)
                {
                    multiList[ ( int )MultiListType.SetRibbonList ].Add( ( long )deck.card_no_2 );
                }
                if (deck.card_no_3 != null)
                {
                    multiList[ ( int )MultiListType.SetRibbonList ].Add( ( long )deck.card_no_3 );
                }
                if (deck.card_no_4 != null)
                {
                    multiList[ ( int )MultiListType.SetRibbonList ].Add( ( long )deck.card_no_4 );
                }
                if (deck.card_no_5 != null)
                {
                    multiList[ ( int )MultiListType.SetRibbonList ].Add( ( long )deck.card_no_5 );
                }
            }
        }

        if (FavoriteUnitData != null)
        {
            //お気に入りのセンター
            for (int i = 0; i < 1; i++)
            {
                // Only the first favorite deck is read, and all five of its slots go into
                // FavoriteRibbonList.
                UDeckFavoriteObject deck = FavoriteUnitData[i];
                multiList[ ( int )MultiListType.FavoriteRibbonList ].Add( ( long )deck.card_no_1 );

                if (deck.card_no_2 != null)
                {
                    multiList[ ( int )MultiListType.FavoriteRibbonList ].Add((long)deck.card_no_2);
                }
                if (deck.card_no_3 != null)
                {
                    multiList[ ( int )MultiListType.FavoriteRibbonList ].Add((long)deck.card_no_3);
                }
                if (deck.card_no_4 != null)
                {
                    multiList[ ( int )MultiListType.FavoriteRibbonList ].Add((long)deck.card_no_4);
                }
                if (deck.card_no_5 != null)
                {
                    multiList[ ( int )MultiListType.FavoriteRibbonList ].Add((long)deck.card_no_5);
                }
            }
        }

        if( WorkSpotUnitData != null && 0 < WorkSpotUnitData.Length )
        {
            for( int i = 0; i < 1; ++i )
            {
                // ナルかどうかを認識できないのでナルで無い可能性だけを考える
                if( WorkSpotUnitData[ i ] != null )
                {
                    // Workspot slots are compared with 0, which marks an empty slot. Only the
                    // first workspot entry and its two slots are read, and both go to
                    // SetRibbonList.
                    if( WorkSpotUnitData[ i ].card_no_1 != 0 )
                    {
                        multiList[ ( int )MultiListType.SetRibbonList ].Add( WorkSpotUnitData[ i ].card_no_1 );
                    }

                    if( WorkSpotUnitData[ i ].card_no_2 != 0 )
                    {
                        multiList[ ( int )MultiListType.SetRibbonList ].Add( WorkSpotUnitData[ i ].card_no_2 );
                    }
                }
            }
        }

        // Nothing is deduplicated, so a card placed in several decks appears in each matching
        // list, and more than once if it repeats.
        return multiList;
    }

    /// <summary>
    /// センプレのカードの最低枚数のチェック用
    /// 最低数以下あるなら枠を赤くする
    /// </summary>
    /// <param name="userCardNumList"></param>
    /// <param name="selectCardNumList"></param>
    public bool CheckMinCardCout(List<long> userCardNumList, List<long> selectCardNumList)
    {
        //センプレにはかれないカードのタイプ
        int absenceCardCount = 0;


        // The user list is copied so that the caller's list is left unchanged. RemoveAll then
        // drops every occurrence of each selected card number.
        List<long> cardNumList = new List<long>(userCardNumList);

        //センプレ編成状態に格納されている物を除いたのカード番号一覧を使用する
        cardNumList.RemoveAll(selectCardNumList.Contains);

        int cardNumListCount = cardNumList.Count;

        for (int i = 0; i < cardNumListCount; i++)
        {

            // Each remaining card is resolved from its user card to its master card, and then to
            // its character.
            MCardObject cardMData = SysMaster.GetCardObject(SysUser.GetCardObject(cardNumList[i]).card_id);
            MCharaObject charaMData = SysMaster.GetCharaObject(cardMData.chara_id);

            //スペシャルユニット以外のキャラはセンプレにはかれない
            if (charaMData.chara_type != 4 && charaMData.chara_type != 6 &&
                charaMData.chara_type != 5)
            {
                // Only cards whose character type is none of 4, 5 or 6 are counted.
                absenceCardCount = absenceCardCount + 1;
            }
        }

        // MinCardCount is 6. For example, with 10 owned cards and 3 selected, 7 remain. If 2 of
        // those have type 4, the count is 5, and since 5 < 6 the method returns true. A count of 6
        // or more returns false.
        if ( absenceCardCount < MinCardCount )
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 継続中のレッスンのデッキ番号を保存しておく
    /// </summary>
    private void lessonContinue()
    {
        // m_continueDeckNo is 0 when continue_main or its use_deck_no is null, and ribbonSet
        // treats 0 as "no continuing deck".
        if (UserData.u_continue.continue_main != null)
        {
            if( UserData.u_continue.continue_main.use_deck_no != null )
            {
                m_continueDeckNo = ( int )UserData.u_continue.continue_main.use_deck_no;
            }
            else
            {
                m_continueDeckNo = 0;
            }
        }
        else
        {
            m_continueDeckNo = 0;
        }
    }

    /// <summary>
    /// リストをソートする方法を保存する
    /// </summary>
    /// <param name="key"></param>
    /// <param name="sortType"></param>
    public void SetSortType(string key, CardSortFilterManager.SortType sortType)
    {
        // The enum is stored as its int value under the caller's key, and GetSortType reads it
        // back with the same key.
        AppGlobalManager.SetInt(key, (int)sortType);
    }

    /// <summary>
    /// リストを昇順、降順に並び替えるか保存する
    /// </summary>
    /// <param name="key"></param>
    /// <param name="orderType"></param>
    public void SetOrderType(string key, CardSortFilterManager.OrderType orderType)
    {
        // The order type is stored the same way, as an int under the given key.
        AppGlobalManager.SetInt(key, (int)orderType);
    }

    /// <summary>
    /// リストをソートする方法を読み取る
    /// </summary>
    /// <param name="key"></param>
    /// <param name="defaultSortType"></param>
    public CardSortFilterManager.SortType GetSortType(string key, CardSortFilterManager.SortType defaultSortType)
    {
        CardSortFilterManager.SortType sortType;

        // The default's int value is passed as the fallback. The stored int is cast back without
        // checking, so any stored number becomes a SortType value, defined or not.
        sortType = (CardSortFilterManager.SortType)AppGlobalManager.GetInt(key, (int)defaultSortType);

        return sortType;
    }

    /// <summary>
    /// リストを昇順、降順に並び替えるか読み取る
    /// </summary>
    /// <param name="key"></param>
    /// <param name="defaultOrderType"></param>
    public CardSortFilterManager.OrderType GetOrderType(string key, CardSortFilterManager.OrderType defaultOrderType)
    {
        CardSortFilterManager.OrderType orderType;

        // The same unchecked cast turns the stored int back into an OrderType.
        orderType = (CardSortFilterManager.OrderType)AppGlobalManager.GetInt(key, (int)defaultOrderType);

        return orderType;
    }

    // メンバーの文字列を取得
    public string GetStringMember(FixedStringAppStringMember.ID stringMember, string arg0 = null, string arg1 = null, string arg2 = null)
    {
        // The template is looked up by the Member category and the ID, and then filled by
        // string.Format. Null arguments format as empty text, and a placeholder beyond {2} throws
        // a FormatException.
        return string.Format( FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Member, (int)stringMember), arg0, arg1, arg2);
    }

    // 共通の文字列を取得
    public string GetStringCmn(FixedStringAppStringCmn.ID stringCmn, string arg0 = null, string arg1 = null, string arg2 = null)
    {
        // This is the same lookup and formatting as GetStringMember, but using the Cmn category.
        return string.Format( FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Cmn, (int)stringCmn), arg0, arg1, arg2);
    }
}
