/*
 * Builds and keeps the card icons shown in a recycling scroll view of the user's cards. OnStart
 * stores the caller's link item, card-number list, camera, tap handlers and marker lists. It then
 * rebuilds one VirtualData per owned card from SysUser and SysMaster, copies the marker lists into
 * each card's TempData, and either starts the camera's async item generation or only re-filters an
 * existing one. The camera calls insideCallBack to bind a UICardIcon to a card and fill it, and
 * outsideCallBack to unbind it and reset its texture. The Set methods write TempData so recycled
 * icons keep their state, and draw directly only while an icon is bound. Each method first
 * forwards to its XLua DelegateBridge hook when one is set, and then skips its own body.
 */
using System;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.User.UCardIntimacy;
using UnityEngine;
using XLua;

/// <summary>
/// One shared instance through MonoSingleton serves one list at a time: each OnStart overwrites the
/// list, camera, handlers and marker lists, while m_cameraSet keeps every camera seen so far.
/// </summary>
public class CardIconManager : MonoSingleton<CardIconManager>
{
    /// <summary>
    /// プレハブパス.
    /// </summary>
    private const string PathCardIcon = "Prefab/UI/CardIcon/CardIcon";

    /// <summary>
    /// 読み込みタグ.
    /// </summary>
    private const string TagLoadRequest = "TagLoadRequest";

    /// <summary>
    /// バッジ(数字)非表示
    /// </summary>
    public const int NoBadge = -1;

    /// <summary>
    /// バッジ(数字)非表示
    /// </summary>
    public const int OnlyBadge = 0;

    /// <summary>
    /// 生成終了時のコールバック.
    /// </summary>
    private Action StartFinishedCallBack;

    /// <summary>
    /// タップ処理の設定.
    /// </summary>
    private Action<long> onClick;

    /// <summary>
    /// 長押し処理の設定.
    /// </summary>
    private Action<long> onLongTap;

    /// <summary>
    /// カード施錠変更時の追加処理(施錠数で連動するとかで利用する.)
    /// </summary>
    public Action<long> OnChangeCardLockData;

    /// <summary>
    /// 仮想データ配列.
    /// </summary>
    private VirtualData[] m_vData;

    /// <summary>
    /// 現在のソートタイプ.
    /// </summary>
    private CardSortFilterManager.SortType m_currentSortType;

    /// <summary>
    /// 現在のフィルタタイプ.
    /// </summary>
    private CardSortFilterManager.FilterType m_currentFilterType;

    /// <summary>
    /// 現在のカメラ.
    /// </summary>
    private UIScrollViewCamera m_currentCamera;

    /// <summary>
    /// 現在の連結先Item.
    /// </summary>
    private Transform m_currentLinkItem;

    /// <summary>
    /// 現在のリスト.
    /// </summary>
    private List<long> m_currentCardNumList = new List<long>();

    /// <summary>
    /// ロードタグ名.
    /// </summary>
    private string m_tagName;

    /// <summary>
    /// 灰色化(あまり)リスト.
    /// </summary>
    private List<long> m_greyedOutList;

    /// <summary>
    /// Ribbon info: レッスンアタッチリスト.
    /// </summary>
    private List<long> m_lessonRibbonList;

    /// <summary>
    /// Ribbon info: プッシュアタッチリスト.
    /// </summary>
    private List<long> m_pushRibbonList;

    /// <summary>
    /// Ribbon info: リードアタッチリスト.
    /// </summary>
    private List<long> m_leadRibbonList;

    /// <summary>
    /// Ribbon info: セットアタッチリスト.
    /// </summary>
    private List<long> m_setRibbonList;

    /// <summary>
    /// 選択リスト.
    /// </summary>
    private List<long> m_selectFrameList;

    /// <summary>
    /// バッジ(数字)リスト.
    /// </summary>
    private List<long> m_badgeCountList;

    /// <summary>
    /// Ribbon info: 同率アタッチリスト.
    /// </summary>
    private List<long> m_sameRibbonList;

    /// <summary>
    /// Ribbon info: サブリードアタッチリスト.
    /// </summary>
    private List<long> m_subleadRibbonList;

    /// <summary>
    /// Ribbon info: サポートアタッチリスト.
    /// </summary>
    private List<long> m_supportRibbonList;

    /// <summary>
    /// イベント補正カードオブジェクトまとめリスト.
    /// </summary>
    private List<MEventBoostCardObject> m_eventBoostCardObjectList;

    /// <summary>
    /// カメラセット.
    /// </summary>
    private List<CameraSet> m_cameraSet = new List<CameraSet>();

    /// <summary>
    /// ブーストパラメータ適用.
    /// </summary>
    private bool m_isBoostParam;

    /// <summary>
    /// XLua hotfix hooks, one per method and one for each OnSort overload; when a hook is non-null,
    /// its method passes all arguments to it, returns its result, and skips the C# body.
    /// </summary>
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_onAwake;
    private static DelegateBridge __Hotfix0_OnStart;
    private static DelegateBridge __Hotfix0_OnSort;
    private static DelegateBridge __Hotfix1_OnSort;
    private static DelegateBridge __Hotfix0_OnEnd;
    private static DelegateBridge __Hotfix0_SetGreyedOut;
    private static DelegateBridge __Hotfix0_SetLessonRibbon;
    private static DelegateBridge __Hotfix0_SetPushRibbon;
    private static DelegateBridge __Hotfix0_SetLeadRibbon;
    private static DelegateBridge __Hotfix0_SetSetRibbon;
    private static DelegateBridge __Hotfix0_SetSelectFrame;
    private static DelegateBridge __Hotfix0_SetBadgeCount;
    private static DelegateBridge __Hotfix0_SetSameRibbon;
    private static DelegateBridge __Hotfix0_SetSubleadRibbon;
    private static DelegateBridge __Hotfix0_SetSupportRibbon;
    private static DelegateBridge __Hotfix0_SetLock;
    private static DelegateBridge __Hotfix0_GetVirtualData;
    private static DelegateBridge __Hotfix0_hangItemList;
    private static DelegateBridge __Hotfix0_insideCallBack;
    private static DelegateBridge __Hotfix0_outsideCallBack;
    private static DelegateBridge __Hotfix0_hangCardIcon;
    private static DelegateBridge __Hotfix0_afterCoroutine;
    private static DelegateBridge __Hotfix0_addCamera;
    private static DelegateBridge __Hotfix0_getCameraSet;
    private static DelegateBridge __Hotfix0_reloadDataAndDestroyTempData;
    private static DelegateBridge __Hotfix0_getVirtualData;
    private static DelegateBridge __Hotfix0_setupTempData;
    private static DelegateBridge __Hotfix0_setTempData;
    private static DelegateBridge __Hotfix0_setGreyedOut;
    private static DelegateBridge __Hotfix0_setLessonRibbon;
    private static DelegateBridge __Hotfix0_setPushRibbon;
    private static DelegateBridge __Hotfix0_setLeadRibbon;
    private static DelegateBridge __Hotfix0_setSetRibbon;
    private static DelegateBridge __Hotfix0_setSelectFrame;
    private static DelegateBridge __Hotfix0_setSameRibbon;
    private static DelegateBridge __Hotfix0_setSubleadRibbon;
    private static DelegateBridge __Hotfix0_setSupportRibbon;
    private static DelegateBridge __Hotfix0_setBadgeCount;
    private static DelegateBridge __Hotfix0_setLock;
    private static DelegateBridge __Hotfix0_initCardIcon;
    private static DelegateBridge __Hotfix0_setInfoTemp;
    private static DelegateBridge __Hotfix0_setInfoIcon;
    private static DelegateBridge __Hotfix0_setInfoSort;
    private static DelegateBridge __Hotfix0_setTapDelegate;
    private static DelegateBridge __Hotfix0_loadAsyncTexture;
    private static DelegateBridge __Hotfix0_setEventData;

    /// <summary>
    /// カメラデータ.
    /// </summary>
    public class CameraSet
    {
        /// <summary>
        /// Key for getCameraSet, matched with ==.
        /// </summary>
        public UIScrollViewCamera camera;
        public bool recycle;

        /// <summary>
        /// 生成Itemのサイズ.
        /// </summary>
        public Vector2 itemSize;
    }

    /// <summary>
    /// 仮想データ.
    /// </summary>
    public class VirtualData
    {
        /// <summary>
        /// カード位置番号.
        /// </summary>
        public long card_num;

        /// <summary>
        /// カードマスタID.
        /// </summary>
        public int card_id;

        /// <summary>
        /// カードレベル.
        /// </summary>
        public int card_level;

        /// <summary>
        /// カード経験値.
        /// </summary>
        public long card_exp;

        /// <summary>
        /// カード親密度.
        /// </summary>
        public int card_intimacy;

        /// <summary>
        /// カード親密度最大値.
        /// </summary>
        public int card_intimacy_max;

        /// <summary>
        /// ギャグ力パラメータ.
        /// </summary>
        public int comedy;

        /// <summary>
        /// 気配力パラメータ.
        /// </summary>
        public int action;

        /// <summary>
        /// 真面目力パラメータ.
        /// </summary>
        public int serious;

        /// <summary>
        /// 進化段階.
        /// </summary>
        public int bloom_count;

        /// <summary>
        /// 特訓レベル.
        /// </summary>
        public int special_training_level;

        /// <summary>
        /// リーダースキルのレベル.
        /// </summary>
        public int skill_leading_level;

        /// <summary>
        /// アドリブスキルのレベル.
        /// </summary>
        public int skill_adlib_level;

        /// <summary>
        /// ロック.
        /// </summary>
        public int is_lock;

        /// <summary>
        /// NEWマーク.
        /// </summary>
        public int is_new;

        /// <summary>
        /// 新規開催の限定補正バッジ名.
        /// </summary>
        public UICardIcon.SeasonBadge seasonType;

        /// <summary>
        /// 最大レベル.
        /// </summary>
        public int maxLevel;

        /// <summary>
        /// パス.
        /// </summary>
        public string path;

        /// <summary>
        /// マスタデータ.
        /// </summary>
        public MCardObject mCardObject;

        /// <summary>
        /// ユーザデータ.
        /// </summary>
        public UCardObject uCardObject;

        /// <summary>
        /// キャラクターマスタデータ.
        /// </summary>
        public MCharaObject mCharaObject;

        /// <summary>
        /// テンポラリデータ.
        /// </summary>
        public TempData tempData = new TempData();

        /// <summary>
        /// テンポラリデータ.
        /// </summary>
        public class TempData
        {
            /// <summary>
            /// These flags mirror the marker lists and outlive the bound icon, so setInfoTemp can
            /// redraw a recycled slot from them.
            /// </summary>
            public bool greyedOut;
            public bool lessonRibbon;
            public bool pushRibbon;
            public bool leadRibbon;
            public bool setRibbon;
            public bool sameRibbon;
            public bool subleadRibbon;
            public bool supportRibbon;
            public bool selectFrame;
            /// <summary>
            /// NoBadge unless set: 0 comes from setupTempData and other values from setBadgeCount;
            /// only values above 0 show a number.
            /// </summary>
            public int badgeCount = NoBadge;
            /// <summary>
            /// Icon now showing this card, set in initCardIcon and cleared in outsideCallBack;
            /// while it is null, the Set methods change only the flags.
            /// </summary>
            public UICardIcon uiCardIcon;
        }
    }

    /// <summary>
    /// コンストラクタ.
    /// </summary>
    public CardIconManager()
    {
        // Runs only the hotfix hook when one is set; otherwise the constructor does nothing.
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp27(this);
        }
    }

    /// <summary>
    /// Start.
    /// </summary>
    protected override void onAwake()
    {
        // Builds m_vData from the current user cards before any OnStart, so
        // m_eventBoostCardObjectList and m_isBoostParam still hold their defaults here.
        if (__Hotfix0_onAwake != null)
        {
            __Hotfix0_onAwake.__Gen_Delegate_Imp27(this);
            return;
        }
        // NOTE: リロードしてるのにTempデータが残ってしまうのでデータ再読み込み時に強制的に削除する.
        this.reloadDataAndDestroyTempData();
    }

    /// <summary>
    /// 開始処理.
    /// </summary>
    /// <param name="linkItem">連結先Item.</param>
    /// <param name="cardNumberList">カード番号リスト.</param>
    /// <param name="sortType">ソートタイプ.</param>
    /// <param name="filterType">フィルタタイプ.</param>
    /// <param name="camera">カメラ.</param>
    /// <param name="click">タップ時に発火させたい関数.</param>
    ///  <param name="longTap">長押し時に発火させたい関数.</param>
    /// <param name="tagName">タグ(伝播用)名.</param>
    /// <param name="afterCreate">生成終了時のコールバック.</param>
    /// <param name="greyedOutList">灰色化(あまり)リスト.</param>
    /// <param name="lessonRibbonList">レッスンアタッチリスト.</param>
    /// <param name="pushRibbonList">プッシュアタッチリスト.</param>
    /// <param name="leadRibbonList">リードアタッチリスト.</param>
    /// <param name="setRibbonList">セットアタッチリスト.</param>
    /// <param name="selectFrameList">選択リスト.</param>
    /// <param name="badgeCountList">バッジ(数字)リスト.</param>
    /// <param name="sameRibbonList">同率アタッチリスト.</param>
    /// <param name="subleadRibbonList">サブリードアタッチリスト.</param>
    /// <param name="supportRibbonList">サポートアタッチリスト.</param>
    /// <param name="eventBoostCardObjectList">イベント補正カードオブジェクトまとめリスト.</param>
    /// <param name="isBoostParam">ブーストパラメータを適用させる.</param>
    public void OnStart(Transform linkItem, List<long> cardNumberList, CardSortFilterManager.SortType sortType, CardSortFilterManager.FilterType filterType, UIScrollViewCamera camera,
        Action<long> click, Action<long> longTap, string tagName, Action afterCreate, List<long> greyedOutList = null, List<long> lessonRibbonList = null, List<long> pushRibbonList = null, List<long> leadRibbonList = null,
        List<long> setRibbonList = null, List<long> selectFrameList = null, List<long> badgeCountList = null, List<long> sameRibbonList = null, List<long> subleadRibbonList = null, List<long> supportRibbonList = null,
        List<MEventBoostCardObject> eventBoostCardObjectList = null, bool isBoostParam = false)
    {
        // A set hook takes over the whole start sequence, and none of the state below is changed.
        if (__Hotfix0_OnStart != null)
        {
            __Hotfix0_OnStart.__Gen_Delegate_Imp599(this, linkItem, cardNumberList, sortType, filterType, camera, click, longTap, tagName, afterCreate, greyedOutList, lessonRibbonList, pushRibbonList, leadRibbonList, setRibbonList, selectFrameList, badgeCountList, sameRibbonList, subleadRibbonList, supportRibbonList, eventBoostCardObjectList, isBoostParam);
            return;
        }
        // Stored before the u_card check so the early exit below can still call it.
        this.StartFinishedCallBack = afterCreate;

        // NOTE: カード画像配置時に一番最初なぜか消失してログイン直後ボーナス表示時にu_cardがnullになるのでスキップさせてます.
        if (SysUser.Instance.u_card == null)
        {
            // Without user cards the callback fires at once and is cleared; the list, camera and
            // handler fields keep whatever an earlier OnStart left in them.
            if (this.StartFinishedCallBack != null)
            {
                this.StartFinishedCallBack();
            }
            this.StartFinishedCallBack = null;
            return;
        }

        // Replaces the previous list's state wholesale; a null marker list clears that field and
        // leaves those flags unset.
        this.m_currentLinkItem = linkItem;
        this.m_currentCardNumList = cardNumberList;
        this.m_currentCamera = camera;
        this.onClick = click;
        this.onLongTap = longTap;
        this.m_greyedOutList = greyedOutList;
        this.m_lessonRibbonList = lessonRibbonList;
        this.m_pushRibbonList = pushRibbonList;
        this.m_leadRibbonList = leadRibbonList;
        this.m_setRibbonList = setRibbonList;
        this.m_selectFrameList = selectFrameList;
        this.m_badgeCountList = badgeCountList;
        this.m_sameRibbonList = sameRibbonList;
        this.m_subleadRibbonList = subleadRibbonList;
        this.m_supportRibbonList = supportRibbonList;
        this.m_tagName = tagName;
        // Must come after m_currentLinkItem is stored, because addCamera reads its first child;
        // only a camera not yet in m_cameraSet gets a new entry and item size.
        this.addCamera(camera);

        // Boost data is stored before the reload, which reads both fields while computing
        // parameters and season badges.
        this.m_eventBoostCardObjectList = eventBoostCardObjectList;
        this.m_isBoostParam = isBoostParam;
        this.reloadDataAndDestroyTempData();
        // Must follow the reload, which creates fresh TempData for every card; the marker lists
        // then raise flags on those new objects.
        this.setupTempData();

        // Set before hangItemList because icons bound during generation read both values in
        // setInfoIcon and setInfoSort.
        this.m_currentSortType = sortType;
        this.m_currentFilterType = filterType;
        // Either starts async generation or re-filters and fires the finish callback at once; see
        // hangItemList.
        this.hangItemList();
    }

    /// <summary>
    /// ソート指定で再生成する.
    /// </summary>
    /// <param name="cardNumberList">カード番号リスト.</param>
    /// <param name="sortType">ソートタイプ.</param>
    public void OnSort(List<long> cardNumberList, CardSortFilterManager.SortType sortType)
    {
        // Keeps the current filter type and all TempData; only the sort type and the list change.
        if (__Hotfix0_OnSort != null)
        {
            __Hotfix0_OnSort.__Gen_Delegate_Imp600(this, cardNumberList, sortType);
            return;
        }
        // Needs an earlier successful OnStart for m_currentCamera, and a non-null cardNumberList
        // for its Count; the camera is told the new item count through OnFilter.
        this.m_currentSortType = sortType;
        this.m_currentCardNumList = cardNumberList;
        this.m_currentCamera.OnFilter(cardNumberList.Count, true);
    }

    /// <summary>
    /// ソート(ソートした際に出す指定)
    /// </summary>
    /// <param name="cardNumberList">カード番号.</param>
    /// <param name="sortType">ソートタイプ.</param>
    /// <param name="filterType">フィルタタイプ.</param>
    public void OnSort(List<long> cardNumberList, CardSortFilterManager.SortType sortType, CardSortFilterManager.FilterType filterType)
    {
        // Like the two-argument OnSort, but also replaces the filter type that setInfoIcon reads
        // when it decides whether to hide the class icon.
        if (__Hotfix1_OnSort != null)
        {
            __Hotfix1_OnSort.__Gen_Delegate_Imp601(this, cardNumberList, sortType, filterType);
            return;
        }
        // m_vData and the marker flags are kept, so ribbons, frames and badges survive a re-sort
        // or re-filter.
        this.m_currentSortType = sortType;
        this.m_currentFilterType = filterType;
        this.m_currentCardNumList = cardNumberList;
        this.m_currentCamera.OnFilter(cardNumberList.Count, true);
    }

    /// <summary>
    /// 終了処理.
    /// </summary>
    public void OnEnd()
    {
        // A set hook replaces the cleanup below.
        if (__Hotfix0_OnEnd != null)
        {
            __Hotfix0_OnEnd.__Gen_Delegate_Imp27(this);
            return;
        }
        // Clears the handlers on the singleton instance; m_vData, the lists and m_cameraSet stay
        // as they are.
        MonoSingleton<CardIconManager>.Instance.StartFinishedCallBack = null;
        MonoSingleton<CardIconManager>.Instance.onClick = null;
        MonoSingleton<CardIconManager>.Instance.onLongTap = null;
        // Releases by tag everything loaded with TagLoadRequest.
        AppTagManager.ReleaseTags(TagLoadRequest);
    }

    /// <summary>
    /// 灰色化.
    /// </summary>
    /// <param name="cardNumberList">カード番号.</param>
    /// <param name="enable">有効にするならtrue.</param>
    public void SetGreyedOut(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_SetGreyedOut != null)
        {
            __Hotfix0_SetGreyedOut.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        // Each public Set method splits the same way: a hook check, then a private worker that
        // updates TempData and any bound icon.
        this.setGreyedOut(cardNumberList, enable);
    }

    /// <summary>
    /// レッスンリボン表示
    /// </summary>
    /// <param name="cardNumberList">カード番号.</param>
    /// <param name="enable">有効にするならtrue.</param>
    public void SetLessonRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_SetLessonRibbon != null)
        {
            __Hotfix0_SetLessonRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        // setLessonRibbon updates the flag for recycled slots and the ribbon of any bound icon.
        this.setLessonRibbon(cardNumberList, enable);
    }

    /// <summary>
    /// プッシュリボン表示
    /// </summary>
    /// <param name="cardNumberList">カード番号.</param>
    /// <param name="enable">有効にするならtrue.</param>
    public void SetPushRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_SetPushRibbon != null)
        {
            __Hotfix0_SetPushRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        // Same pattern for the push ribbon.
        this.setPushRibbon(cardNumberList, enable);
    }

    /// <summary>
    /// リードリボン表示
    /// </summary>
    /// <param name="cardNumberList">カード番号.</param>
    /// <param name="enable">有効にするならtrue.</param>
    public void SetLeadRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_SetLeadRibbon != null)
        {
            __Hotfix0_SetLeadRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        // Same pattern for the lead ribbon.
        this.setLeadRibbon(cardNumberList, enable);
    }

    /// <summary>
    /// セットリボン表示
    /// </summary>
    /// <param name="cardNumberList">カード番号.</param>
    /// <param name="enable">有効にするならtrue.</param>
    public void SetSetRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_SetSetRibbon != null)
        {
            __Hotfix0_SetSetRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        // Same pattern for the set ribbon.
        this.setSetRibbon(cardNumberList, enable);
    }

    /// <summary>
    /// 選択フレーム.
    /// </summary>
    /// <param name="cardNumberList">カード番号.</param>
    /// <param name="enable">有効にするならtrue.</param>
    public void SetSelectFrame(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_SetSelectFrame != null)
        {
            __Hotfix0_SetSelectFrame.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        // Same pattern for the selection frame.
        this.setSelectFrame(cardNumberList, enable);
    }

    /// <summary>
    /// バッジ(数字)表示
    /// </summary>
    /// <param name="cardNumberList">カード番号.</param>
    /// <param name="badgeCount">Badge数（選択順）</param>
    public void SetBadgeCount(List<long> cardNumberList, int? badgeCount = null)
    {
        if (__Hotfix0_SetBadgeCount != null)
        {
            __Hotfix0_SetBadgeCount.__Gen_Delegate_Imp602(this, cardNumberList, badgeCount);
            return;
        }
        // With badgeCount null, cards are numbered by their position in the list from 1; with a
        // value, every listed card gets that value.
        this.setBadgeCount(cardNumberList, badgeCount);
    }

    /// <summary>
    /// 同率リボン表示
    /// </summary>
    /// <param name="cardNumberList">カード番号.</param>
    /// <param name="enable">有効にするならtrue.</param>
    public void SetSameRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_SetSameRibbon != null)
        {
            __Hotfix0_SetSameRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        // Same pattern for the same-rate ribbon.
        this.setSameRibbon(cardNumberList, enable);
    }

    /// <summary>
    /// サブリードリボン表示
    /// </summary>
    /// <param name="cardNumberList">カード番号.</param>
    /// <param name="enable">有効にするならtrue.</param>
    public void SetSubleadRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_SetSubleadRibbon != null)
        {
            __Hotfix0_SetSubleadRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        // Same pattern for the sublead ribbon.
        this.setSubleadRibbon(cardNumberList, enable);
    }

    /// <summary>
    /// サポートリボン表示
    /// </summary>
    /// <param name="cardNumberList">カード番号.</param>
    /// <param name="enable">有効にするならtrue.</param>
    public void SetSupportRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_SetSupportRibbon != null)
        {
            __Hotfix0_SetSupportRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        // Same pattern for the support ribbon.
        this.setSupportRibbon(cardNumberList, enable);
    }

    /// <summary>
    /// ロックマーク表示
    /// </summary>
    /// <param name="cardNumber">カード番号.</param>
    /// <param name="enable">有効にするならtrue.</param>
    public void SetLock(long cardNumber, int enable)
    {
        if (__Hotfix0_SetLock != null)
        {
            __Hotfix0_SetLock.__Gen_Delegate_Imp603(this, cardNumber, enable);
            return;
        }
        // enable is an int stored unchanged in is_lock; only 1 draws the lock on a bound icon.
        this.setLock(cardNumber, enable);
    }

    /// <summary>
    /// カード番号から仮想データ取得.
    /// </summary>
    /// <returns>仮想データ.</returns>
    public VirtualData GetVirtualData(long cardNumber)
    {
        if (__Hotfix0_GetVirtualData != null)
        {
            return __Hotfix0_GetVirtualData.__Gen_Delegate_Imp604(this, cardNumber);
        }
        // Needs m_vData to be built; see getVirtualData for the unknown-number case.
        return this.getVirtualData(cardNumber);
    }

    /// <summary>
    /// アイテムのリストを配置する.
    /// </summary>
    private void hangItemList()
    {
        if (__Hotfix0_hangItemList != null)
        {
            __Hotfix0_hangItemList.__Gen_Delegate_Imp27(this);
            return;
        }
        // First use of a link item: the first child exists and has no children yet, so the icon
        // prefab is hung under it and async generation starts. Otherwise, when the prefab is
        // already there or the link item has no child, the camera is only re-filtered and the
        // finish callback runs at once.
        if (this.m_currentLinkItem.childCount != 0 && this.m_currentLinkItem.GetChild(0).childCount == 0)
        {
            GameObject item = this.m_currentLinkItem.GetChild(0).gameObject;
            this.hangCardIcon(item);
            // The item count is the list length; each slot index later indexes
            // m_currentCardNumList.
            int num = this.m_currentCardNumList.Count;
            // insideCallBack and outsideCallBack bind and unbind slots, and afterCoroutine fires
            // the finish callback; itemSize comes from the CameraSet that OnStart added for this
            // camera.
            this.m_currentCamera.OnStartAsync(item, num, this.m_tagName, this.insideCallBack, this.outsideCallBack, this.afterCoroutine, this.getCameraSet(this.m_currentCamera).itemSize);
        }
        else
        {
            this.m_currentCamera.OnFilter(this.m_currentCardNumList.Count, true);
            // On reuse no generation coroutine runs, so the finish callback is called directly.
            this.afterCoroutine();
        }
    }

    /// <summary>
    /// 初期化.
    /// </summary>
    /// <param name="index">生成番号.</param>
    /// <param name="prefab">Prefab.</param>
    private void insideCallBack(int index, GameObject prefab)
    {
        // Called by the camera when a slot comes into view with the card at index.
        if (__Hotfix0_insideCallBack != null)
        {
            __Hotfix0_insideCallBack.__Gen_Delegate_Imp143(this, index, prefab);
            return;
        }
        // The UICardIcon sits on the slot's first child, which is the instance hangCardIcon
        // created under the template item.
        UICardIcon item = prefab.transform.GetChild(0).GetComponent<UICardIcon>();
        // index picks the card number from the current list; with list [105, 12, 40], index 2
        // binds card number 40.
        VirtualData vData = this.GetVirtualData(this.m_currentCardNumList[index]);
        this.initCardIcon(item, vData);
    }

    /// <summary>
    /// 解放.
    /// </summary>
    /// <param name="index">生成番号.</param>
    /// <param name="prefab">Prefab.</param>
    private void outsideCallBack(int index, GameObject prefab)
    {
        // Called by the camera when a slot leaves view.
        if (__Hotfix0_outsideCallBack != null)
        {
            __Hotfix0_outsideCallBack.__Gen_Delegate_Imp143(this, index, prefab);
            return;
        }
        UICardIcon item = prefab.transform.GetChild(0).GetComponent<UICardIcon>();
        // Breaks the card-to-icon link, so later Set calls for this card change only flags and
        // leave the reused slot alone.
        item.VirtualData.tempData.uiCardIcon = null;

        // Aborts a texture load still in flight, so its result cannot reach a slot that may
        // already show another card.
        if (item.Request != null && !item.Request.IsDone)
        {
            item.Request.Abort();
        }

        // The slot falls back to the fixed Card01_000_000 texture until it is bound again.
        Texture modelMap = AppResourceManager.Load<Texture>("Img/Card01/Card01_000_000.png", TagLoadRequest);
        item.SetTexture(modelMap);
    }

    /// <summary>
    /// 経由するアイテムを配置する.
    /// NOTE: リサイクル.
    /// </summary>
    /// <param name="item">アイテム.</param>
    private void hangCardIcon(GameObject item)
    {
        // Runs once per link item, from the first branch of hangItemList.
        if (__Hotfix0_hangCardIcon != null)
        {
            __Hotfix0_hangCardIcon.__Gen_Delegate_Imp119(this, item);
            return;
        }
        // The instance goes under item with the list's tag, and is then reset to unit scale at the
        // local origin.
        GameObject instance = AppUIManager.CreateInstance(PathCardIcon, item, this.m_tagName);
        instance.transform.localScale = Vector3.one;
        instance.transform.localPosition = Vector3.zero;
        // Moves the instance and all its children to the MainScrollView layer;
        // LayerMask.NameToLayer returns -1 if no layer has that name.
        instance.gameObject.SetLayerChildren(LayerMask.NameToLayer("MainScrollView"), true);
        instance.gameObject.SetActive(true);
        UICardIcon icon = instance.GetComponent<UICardIcon>();
        // Starts with the fixed Card01_000_000 texture, loaded under TagLoadRequest like the
        // texture in outsideCallBack.
        Texture modelMap = AppResourceManager.Load<Texture>("Img/Card01/Card01_000_000.png", TagLoadRequest);

        icon.SetTexture(modelMap);
    }

    /// <summary>
    /// コルーチンが終わった後.
    /// </summary>
    private void afterCoroutine()
    {
        // Memo: 生成が終了したらリストを生成しきり、CallBackを走らせる.
        if (__Hotfix0_afterCoroutine != null)
        {
            // A set hook replaces the callback handling below.
            __Hotfix0_afterCoroutine.__Gen_Delegate_Imp27(this);
            return;
        }
        // Nulling after the call makes a second call, for example from a later hangItemList, do
        // nothing.
        if (this.StartFinishedCallBack != null)
        {
            this.StartFinishedCallBack();
        }
        this.StartFinishedCallBack = null;
    }

    /// <summary>
    /// camera追加(生成時も使用.)
    /// </summary>
    /// <param name="camera">カメラ.</param>
    private void addCamera(UIScrollViewCamera camera)
    {
        if (__Hotfix0_addCamera != null)
        {
            __Hotfix0_addCamera.__Gen_Delegate_Imp119(this, camera);
            return;
        }
        // Lookup first, so a camera already known keeps its first item size even if the link item
        // has changed since.
        CameraSet temp = this.getCameraSet(camera);
        if (temp == null)
        {
            temp = new CameraSet();
            temp.camera = camera;
            temp.recycle = true;
            // itemSize is the x and y of the first child's localScale; a scale of (160, 200, 1)
            // gives (160, 200). The link item therefore needs at least one child here.
            temp.itemSize = new Vector2(this.m_currentLinkItem.GetChild(0).localScale.x, this.m_currentLinkItem.GetChild(0).localScale.y);
            this.m_cameraSet.Add(temp);
        }
    }

    /// <summary>
    /// カメラ取得.
    /// </summary>
    /// <param name="camera">カメラ.</param>
    /// <returns>カメラ情報.</returns>
    private CameraSet getCameraSet(UIScrollViewCamera camera)
    {
        if (__Hotfix0_getCameraSet != null)
        {
            return __Hotfix0_getCameraSet.__Gen_Delegate_Imp605(this, camera);
        }
        // Linear search with ==; returns null when the camera was never added.
        int num = this.m_cameraSet.Count;
        for (int i = 0; i < num; i++)
        {
            CameraSet set = this.m_cameraSet[i];
            if (set.camera == camera)
            {
                return set;
            }
        }
        return null;
    }

    /// <summary>
    /// カード情報データをリロードする.
    /// </summary>
    private void reloadDataAndDestroyTempData()
    {
        if (__Hotfix0_reloadDataAndDestroyTempData != null)
        {
            __Hotfix0_reloadDataAndDestroyTempData.__Gen_Delegate_Imp27(this);
            return;
        }
        // With no user cards the method returns early: m_vData keeps its previous array, or stays
        // null on first use, together with its TempData.
        if (SysUser.Instance.u_card == null || SysUser.Instance.u_card.Length == 0)
        {
            return;
        }
        int num = SysUser.Instance.u_card.Length;
        // A new array replaces the old one. Any UICardIcon still bound keeps its reference to the
        // old VirtualData, so outsideCallBack later clears that old object's link.
        this.m_vData = new VirtualData[num];
        for (int i = 0; i < num; i++)
        {
            UCardObject userCard = SysUser.Instance.u_card[i];
            // The master card is looked up by card_id; intimacy is looked up by the master's
            // bloom_group_id, so cards with the same bloom_group_id get the same intimacy value.
            MCardObject master = SysMaster.GetCardObject(userCard.card_id);
            UCardIntimacyObject intimacy = SysUser.GetUCardIntimacyObject(master.bloom_group_id);

            // NOTE: 修正後APIを使う限りではカード設定されていないとパラメータが0扱いになるので施策したのでそこを対応しています(本部長依頼)
            SysMaster.CardParamator paramator = null;
            // This card's entry in the event boost list, or null when it has none.
            MEventBoostCardObject boost = SysMaster.GetBoostCardObject(this.m_eventBoostCardObjectList, userCard.card_id);
            // The coefficient is used only when a boost entry exists and m_isBoostParam is true;
            // parameter_coefficient is a string, and double.Parse uses the current culture and
            // throws FormatException on text that is not a number.
            if (boost != null && this.m_isBoostParam == true)
            {
                paramator = SysMaster.GetCardParamator(userCard.card_id, userCard.card_level, userCard.specialtraining, double.Parse(boost.parameter_coefficient));
            }
            else
            {
                paramator = SysMaster.GetCardParamator(userCard.card_id, userCard.card_level, userCard.specialtraining);
            }

            this.m_vData[i] = new VirtualData();
            // Set to 0 when the user has no intimacy record for the group.
            this.m_vData[i].card_intimacy = (intimacy != null ? intimacy.intimacy : 0);
            this.m_vData[i].card_num = userCard.card_no;
            this.m_vData[i].card_id = userCard.card_id;
            this.m_vData[i].card_intimacy_max = SysMaster.GetIntimacyMax_01(userCard.card_id);
            this.m_vData[i].card_level = userCard.card_level;
            this.m_vData[i].card_exp = userCard.card_exp;
            this.m_vData[i].bloom_count = master.bloom;
            this.m_vData[i].special_training_level = userCard.specialtraining;
            // The leading skill level is taken from star_level, and the adlib level is derived
            // from the special training value.
            this.m_vData[i].skill_leading_level = userCard.star_level;
            this.m_vData[i].skill_adlib_level = SysUser.GetAdlibSkillLevel(userCard.specialtraining);
            // These three values already include any boost coefficient applied above; setInfoSort
            // shows them as they are.
            this.m_vData[i].comedy = paramator.comedy;
            this.m_vData[i].action = paramator.action;
            this.m_vData[i].serious = paramator.serious;
            // The lock state comes from favorite_flag; setLock later overwrites it locally with
            // its own int.
            this.m_vData[i].is_lock = userCard.favorite_flag;
            // Clears the listed marker flags and the icon link; setupTempData raises them again
            // from the lists afterwards.
            this.m_vData[i].tempData.greyedOut = false;
            this.m_vData[i].tempData.lessonRibbon = false;
            this.m_vData[i].tempData.pushRibbon = false;
            this.m_vData[i].tempData.leadRibbon = false;
            this.m_vData[i].tempData.setRibbon = false;
            this.m_vData[i].tempData.selectFrame = false;
            this.m_vData[i].tempData.badgeCount = CardIconManager.NoBadge;
            this.m_vData[i].tempData.uiCardIcon = null;
            this.m_vData[i].maxLevel = SysMaster.GetCardMaxLevel(userCard.card_id);
            this.m_vData[i].is_new = 0;
            // Without a boost entry the enum is cast from 0; otherwise boost_type is cast
            // directly, and setInfoIcon shows a season badge for any value other than None.
            this.m_vData[i].seasonType = (UICardIcon.SeasonBadge)(boost == null ? 0 : boost.boost_type);
            // The icon path comes from SysPath by card_id; loadAsyncTexture uses it unless card_id
            // is 0.
            this.m_vData[i].path = SysPath.GetCardIcon(userCard.card_id);
            this.m_vData[i].mCardObject = master;
            this.m_vData[i].mCharaObject = SysMaster.GetCharaObject(master.chara_id);
        }
    }

    /// <summary>
    /// 仮想データ取得.
    /// </summary>
    /// <param name="cardNumber">カード番号.</param>
    /// <returns>仮想データ</returns>
    private VirtualData getVirtualData(long cardNumber)
    {
        if (__Hotfix0_getVirtualData != null)
        {
            return __Hotfix0_getVirtualData.__Gen_Delegate_Imp604(this, cardNumber);
        }
        // Linear scan by card_num, so a call costs up to the number of owned cards; setTempData
        // and setBadgeCount repeat it for each listed card.
        int num = this.m_vData.Length;
        for (int i = 0; i < num; i++)
        {
            VirtualData temp = this.m_vData[i];
            if (temp.card_num == cardNumber)
            {
                return temp;
            }
        }
        // For a number not in m_vData, App.Assert is raised and null is returned; every caller
        // here uses the result directly, so each number passed in must belong to an owned card.
        App.Assert("存在しないカード番号が渡されました。 : " + cardNumber);
        return null;
    }

    /// <summary>
    /// TempDataセットアップ処理.
    /// </summary>
    private void setupTempData()
    {
        if (__Hotfix0_setupTempData != null)
        {
            __Hotfix0_setupTempData.__Gen_Delegate_Imp27(this);
            return;
        }
        // Only raises flags; cards missing from every list keep the false values set by the
        // reload.
        this.setTempData(this.m_greyedOutList, true, (tempData) =>
        {
            tempData.greyedOut = true;
        });

        this.setTempData(this.m_lessonRibbonList, true, (tempData) =>
        {
            tempData.lessonRibbon = true;
        });

        this.setTempData(this.m_pushRibbonList, true, (tempData) =>
        {
            tempData.pushRibbon = true;
        });

        this.setTempData(this.m_leadRibbonList, true, (tempData) =>
        {
            tempData.leadRibbon = true;
        });

        this.setTempData(this.m_setRibbonList, true, (tempData) =>
        {
            tempData.setRibbon = true;
        });

        this.setTempData(this.m_selectFrameList, true, (tempData) =>
        {
            tempData.selectFrame = true;
        });

        // Badge-list cards get OnlyBadge (0), which setInfoTemp still draws as no number until
        // setBadgeCount assigns a real one.
        this.setTempData(this.m_badgeCountList, true, (tempData) =>
        {
            tempData.badgeCount = CardIconManager.OnlyBadge;
        });

        this.setTempData(this.m_sameRibbonList, true, (tempData) =>
        {
            tempData.sameRibbon = true;
        });

        this.setTempData(this.m_subleadRibbonList, true, (tempData) =>
        {
            tempData.subleadRibbon = true;
        });

        this.setTempData(this.m_supportRibbonList, true, (tempData) =>
        {
            tempData.supportRibbon = true;
        });
    }

    /// <summary>
    /// 一時的なデータをセットする
    /// NOTE: ここで更新しとかないとマスタリロードされてセットできない問題がある.
    /// </summary>
    /// <param name="list">一時的な属性.</param>
    /// <param name="enable">true:上書き.</param>
    /// <param name="action">アクション.</param>
    private void setTempData(List<long> list, bool enable, Action<VirtualData.TempData> action)
    {
        if (__Hotfix0_setTempData != null)
        {
            __Hotfix0_setTempData.__Gen_Delegate_Imp606(this, list, enable, action);
            return;
        }
        // A null or empty list does nothing; entries at or below 0 are skipped, and any other
        // entry must be an owned card number.
        if (list != null && list.Count > 0)
        {
            int num = list.Count;
            for (int i = 0; i < num; i++)
            {
                var listVal = list[i];
                // For example, the list [0, 31, -1] runs the action only for card 31.
                if (listVal > 0)
                {
                    var vData = this.GetVirtualData(listVal);
                    if (action != null)
                    {
                        // action receives the card's TempData, which lets it reach the bound icon
                        // through uiCardIcon.
                        action(vData.tempData);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 灰色化.
    /// </summary>
    /// <param name="cardNumberList">カード番号リスト.</param>
    /// <param name="enable">true:灰色化.</param>
    private void setGreyedOut(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_setGreyedOut != null)
        {
            __Hotfix0_setGreyedOut.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        // The flag is written for future redraws, and the filter is drawn now only when an icon is
        // bound.
        this.setTempData(cardNumberList, enable, (tempData) =>
        {
            tempData.greyedOut = enable;

            if (tempData.uiCardIcon != null)
            {
                // EnableFilter with false also clears the grey state of a bound icon.
                tempData.uiCardIcon.EnableFilter(enable);
            }
        });
    }

    /// <summary>
    /// レッスンリボンの設定.
    /// </summary>
    /// <param name="cardNumberList">カード番号リスト.</param>
    /// <param name="enable">true:レッスンリボン有効化.</param>
    private void setLessonRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_setLessonRibbon != null)
        {
            __Hotfix0_setLessonRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        // Same flow as setGreyedOut, for the lesson ribbon.
        this.setTempData(cardNumberList, enable, (tempData) =>
        {
            tempData.lessonRibbon = enable;

            if (tempData.uiCardIcon != null)
            {
                // The icon has one ribbon: SetRibbon picks its kind and EnableRibbon shows or
                // hides it, so disabling any kind hides the ribbon even while another flag is
                // still true, until the slot is bound again.
                tempData.uiCardIcon.SetRibbon(UICardIcon.Ribbon.Lesson);
                tempData.uiCardIcon.EnableRibbon(enable);
            }
        });
    }

    /// <summary>
    /// プッシュリボンの設定.
    /// </summary>
    /// <param name="cardNumberList">カード番号リスト.</param>
    /// <param name="enable">true:プッシュリボン有効化.</param>
    private void setPushRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_setPushRibbon != null)
        {
            __Hotfix0_setPushRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        this.setTempData(cardNumberList, enable, (tempData) =>
        {
            tempData.pushRibbon = enable;

            if (tempData.uiCardIcon != null)
            {
                // Same single-ribbon rule as the lesson ribbon.
                tempData.uiCardIcon.SetRibbon(UICardIcon.Ribbon.Push);
                tempData.uiCardIcon.EnableRibbon(enable);
            }
        });
    }

    /// <summary>
    /// リードリボンの設定.
    /// </summary>
    /// <param name="cardNumberList">カード番号リスト.</param>
    /// <param name="enable">true:リードリボン有効化.</param>
    private void setLeadRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_setLeadRibbon != null)
        {
            __Hotfix0_setLeadRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        this.setTempData(cardNumberList, enable, (tempData) =>
        {
            tempData.leadRibbon = enable;

            if (tempData.uiCardIcon != null)
            {
                // Same single-ribbon rule as the lesson ribbon.
                tempData.uiCardIcon.SetRibbon(UICardIcon.Ribbon.Lead);
                tempData.uiCardIcon.EnableRibbon(enable);
            }
        });
    }

    /// <summary>
    /// セットリボンの設定.
    /// </summary>
    /// <param name="cardNumberList">カード番号リスト.</param>
    /// <param name="enable">true:セットリボン有効化.</param>
    private void setSetRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_setSetRibbon != null)
        {
            __Hotfix0_setSetRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        this.setTempData(cardNumberList, enable, (tempData) =>
        {
            tempData.setRibbon = enable;

            if (tempData.uiCardIcon != null)
            {
                // Same single-ribbon rule as the lesson ribbon.
                tempData.uiCardIcon.SetRibbon(UICardIcon.Ribbon.Set);
                tempData.uiCardIcon.EnableRibbon(enable);
            }
        });
    }

    /// <summary>
    /// 選択フレーム.
    /// </summary>
    /// <param name="cardNumberList">カード番号リスト.</param>
    /// <param name="enable">true:選択フレーム有効.</param>
    private void setSelectFrame(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_setSelectFrame != null)
        {
            __Hotfix0_setSelectFrame.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        // Unlike the ribbons, the frame has its own switch, so it does not affect other markers.
        this.setTempData(cardNumberList, enable, (tempData) =>
        {
            tempData.selectFrame = enable;

            if (tempData.uiCardIcon != null)
            {
                tempData.uiCardIcon.EnableFrame(enable);
            }
        });
    }

    /// <summary>
    /// 同率リボンの設定.
    /// </summary>
    /// <param name="cardNumberList">カード番号リスト.</param>
    /// <param name="enable">true:同率リボン有効化.</param>
    private void setSameRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_setSameRibbon != null)
        {
            __Hotfix0_setSameRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        this.setTempData(cardNumberList, enable, (tempData) =>
        {
            tempData.sameRibbon = enable;

            if (tempData.uiCardIcon != null)
            {
                // Same single-ribbon rule as the lesson ribbon.
                tempData.uiCardIcon.SetRibbon(UICardIcon.Ribbon.Same);
                tempData.uiCardIcon.EnableRibbon(enable);
            }
        });
    }

    /// <summary>
    /// サブリードリボンの設定.
    /// </summary>
    /// <param name="cardNumberList">カード番号リスト.</param>
    /// <param name="enable">true:サブリードリボン有効化.</param>
    private void setSubleadRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_setSubleadRibbon != null)
        {
            __Hotfix0_setSubleadRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        this.setTempData(cardNumberList, enable, (tempData) =>
        {
            tempData.subleadRibbon = enable;

            if (tempData.uiCardIcon != null)
            {
                // Same single-ribbon rule as the lesson ribbon.
                tempData.uiCardIcon.SetRibbon(UICardIcon.Ribbon.Sublead);
                tempData.uiCardIcon.EnableRibbon(enable);
            }
        });
    }

    /// <summary>
    /// サポートリボンの設定.
    /// </summary>
    /// <param name="cardNumberList">カード番号リスト.</param>
    /// <param name="enable">true:サポートリボン有効化.</param>
    private void setSupportRibbon(List<long> cardNumberList, bool enable)
    {
        if (__Hotfix0_setSupportRibbon != null)
        {
            __Hotfix0_setSupportRibbon.__Gen_Delegate_Imp201(this, cardNumberList, enable);
            return;
        }
        this.setTempData(cardNumberList, enable, (tempData) =>
        {
            tempData.supportRibbon = enable;

            if (tempData.uiCardIcon != null)
            {
                // Same single-ribbon rule as the lesson ribbon.
                tempData.uiCardIcon.SetRibbon(UICardIcon.Ribbon.Support);
                tempData.uiCardIcon.EnableRibbon(enable);
            }
        });
    }

    /// <summary>
    /// バッジ(数字）の設定.
    /// </summary>
    /// <param name="cardNumberList">カード番号リスト.</param>
    /// <param name="badgeCount">Badge数（選択順）</param>
    private void setBadgeCount(List<long> cardNumberList, int? badgeCount = null)
    {
        if (__Hotfix0_setBadgeCount != null)
        {
            __Hotfix0_setBadgeCount.__Gen_Delegate_Imp602(this, cardNumberList, badgeCount);
            return;
        }

        // cardNumberList must be non-null, and unlike setTempData there is no skipping of numbers
        // at or below 0, so every entry must be an owned card.
        int num = cardNumberList.Count;
        for (var i = 0; i < num; i++)
        {
            long cardNumber = cardNumberList[i];
            var vData = this.GetVirtualData(cardNumber);

            // With null, cards are numbered by list position: [40, 12, 7] gives badges 1, 2 and 3.
            if (badgeCount == null)
            {
                vData.tempData.badgeCount = i + 1;
            }
            else
            {
                // With a value, every listed card stores the same number, including 0 or a
                // negative.
                vData.tempData.badgeCount = badgeCount.Value;
            }

            if (vData.tempData.uiCardIcon != null)
            {
                if (badgeCount == null)
                {
                    vData.tempData.uiCardIcon.SetCountBadge(i + 1);
                    vData.tempData.uiCardIcon.EnableCountBadge(true);
                }
                else
                {
                    // A value at or below 0 hides the badge now, and setInfoTemp hides it again
                    // when the slot is rebound, since the stored value is at or below OnlyBadge.
                    if (badgeCount != null && badgeCount.Value <= 0)
                    {
                        vData.tempData.uiCardIcon.EnableCountBadge(false);
                    }
                    else
                    {
                        vData.tempData.uiCardIcon.SetCountBadge(badgeCount.Value);
                        vData.tempData.uiCardIcon.EnableCountBadge(true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// ロックマークの設定.
    /// </summary>
    /// <param name="cardNumber">カード番号.</param>
    /// <param name="enable">true:施錠有効.</param>
    private void setLock(long cardNumber, int enable)
    {
        if (__Hotfix0_setLock != null)
        {
            __Hotfix0_setLock.__Gen_Delegate_Imp603(this, cardNumber, enable);
            return;
        }
        // The stored value is the raw int; the icon treats only 1 as locked.
        VirtualData vData = this.GetVirtualData(cardNumber);
        vData.is_lock = enable;

        if (vData.tempData.uiCardIcon != null)
        {
            // Only a bound icon is redrawn; an off-screen card shows the new state when
            // setInfoIcon next binds it.
            vData.tempData.uiCardIcon.SetLock(enable == 1 ? true : false);
        }

        // Fired even when no icon is bound, so listeners see every lock change.
        if (this.OnChangeCardLockData != null)
        {
            this.OnChangeCardLockData(cardNumber);
        }
    }

    /// <summary>
    /// カード種別表示の初期化.
    /// </summary>
    /// <param name="uiCardIcon">UICardIconスクリプト.</param>
    /// <param name="virtualData">仮想データ.</param>
    private void initCardIcon(UICardIcon uiCardIcon, VirtualData virtualData)
    {
        if (__Hotfix0_initCardIcon != null)
        {
            __Hotfix0_initCardIcon.__Gen_Delegate_Imp126(this, uiCardIcon, virtualData);
            return;
        }
        // DisableAll comes first because setInfoSort only ever enables one indicator and never
        // turns the others off; without it, a recycled slot could show indicators from its
        // previous card.
        uiCardIcon.DisableAll();
        // Links both ways: TempData to icon for the Set methods, and icon to VirtualData for
        // outsideCallBack.
        virtualData.tempData.uiCardIcon = uiCardIcon;
        uiCardIcon.VirtualData = virtualData;
        this.setInfoTemp(uiCardIcon, virtualData);
        this.setInfoIcon(uiCardIcon, virtualData);
        this.setInfoSort(uiCardIcon, virtualData);
        this.setTapDelegate(uiCardIcon, virtualData);
        // The texture is loaded last, after all indicators and handlers are in place.
        this.loadAsyncTexture(uiCardIcon, virtualData);
    }

    /// <summary>
    /// 一時データを設置.
    /// </summary>
    /// <param name="uiCardIcon">UICardIcon.</param>
    /// <param name="virtualData">仮想データ.</param>
    private void setInfoTemp(UICardIcon uiCardIcon, VirtualData virtualData)
    {
        if (__Hotfix0_setInfoTemp != null)
        {
            __Hotfix0_setInfoTemp.__Gen_Delegate_Imp126(this, uiCardIcon, virtualData);
            return;
        }
        // The grey filter follows the stored flag, both on and off.
        uiCardIcon.EnableFilter(virtualData.tempData.greyedOut);

        // Ribbon flags are applied in the fixed order set, lead, push, lesson, same, sublead,
        // support. Each SetRibbon overwrites the kind, so the last true flag wins: lead and
        // support both true shows Support.
        bool ribbonFlag = false;

        if (virtualData.tempData.setRibbon == true)
        {
            uiCardIcon.SetRibbon(UICardIcon.Ribbon.Set);
            uiCardIcon.EnableRibbon(true);
            ribbonFlag = true;
        }

        if (virtualData.tempData.leadRibbon == true)
        {
            uiCardIcon.SetRibbon(UICardIcon.Ribbon.Lead);
            uiCardIcon.EnableRibbon(true);
            ribbonFlag = true;
        }

        if (virtualData.tempData.pushRibbon == true)
        {
            uiCardIcon.SetRibbon(UICardIcon.Ribbon.Push);
            uiCardIcon.EnableRibbon(true);
            ribbonFlag = true;
        }

        if (virtualData.tempData.lessonRibbon == true)
        {
            uiCardIcon.SetRibbon(UICardIcon.Ribbon.Lesson);
            uiCardIcon.EnableRibbon(true);
            ribbonFlag = true;
        }

        if (virtualData.tempData.sameRibbon == true)
        {
            uiCardIcon.SetRibbon(UICardIcon.Ribbon.Same);
            uiCardIcon.EnableRibbon(true);
            ribbonFlag = true;
        }

        if (virtualData.tempData.subleadRibbon == true)
        {
            uiCardIcon.SetRibbon(UICardIcon.Ribbon.Sublead);
            uiCardIcon.EnableRibbon(true);
            ribbonFlag = true;
        }

        if (virtualData.tempData.supportRibbon == true)
        {
            uiCardIcon.SetRibbon(UICardIcon.Ribbon.Support);
            uiCardIcon.EnableRibbon(true);
            ribbonFlag = true;
        }

        // Hides the ribbon only when no flag is true, so a recycled slot does not keep its old
        // ribbon.
        if (ribbonFlag == false)
        {
            uiCardIcon.EnableRibbon(false);
        }

        uiCardIcon.EnableFrame(virtualData.tempData.selectFrame);

        // The stored count decides the badge: -1 or 0 hides it, while 3 shows the number 3.
        int badgeCount = virtualData.tempData.badgeCount;
        if (badgeCount <= CardIconManager.OnlyBadge)
        {
            uiCardIcon.EnableCountBadge(false);
        }
        else
        {
            uiCardIcon.SetCountBadge(badgeCount);
            uiCardIcon.EnableCountBadge(true);
        }
    }

    /// <summary>
    /// カード情報を設置.
    /// </summary>
    /// <param name="uiCardIcon">UICardIcon.</param>
    /// <param name="virtualData">仮想データ.</param>
    private void setInfoIcon(UICardIcon uiCardIcon, VirtualData virtualData)
    {
        if (__Hotfix0_setInfoIcon != null)
        {
            __Hotfix0_setInfoIcon.__Gen_Delegate_Imp126(this, uiCardIcon, virtualData);
            return;
        }
        // The master is looked up again by card_id instead of using virtualData.mCardObject.
        var mCard = SysMaster.GetCardObject(virtualData.card_id);

        UICardIcon.Group groupIcon = UICardIcon.Group.None;
        // attr_type 1, 2 and 3 map to Co, Ac and Sr; any other value leaves Group.None, which is
        // still enabled and set.
        switch (mCard.attr_type)
        {
            case 1:
                groupIcon = UICardIcon.Group.Co;
                break;
            case 2:
                groupIcon = UICardIcon.Group.Ac;
                break;
            case 3:
                groupIcon = UICardIcon.Group.Sr;
                break;
        }

        uiCardIcon.EnableGroup(true);
        uiCardIcon.SetGroup(groupIcon);

        // When the list is filtered to one team type (a season or TeamTypeOthers), the class icon
        // is hidden; otherwise it is derived from the character's team_type.
        switch (this.m_currentFilterType)
        {
            case CardSortFilterManager.FilterType.Spring:
            case CardSortFilterManager.FilterType.Summer:
            case CardSortFilterManager.FilterType.Autumn:
            case CardSortFilterManager.FilterType.Winter:
            case CardSortFilterManager.FilterType.TeamTypeOthers:
                uiCardIcon.EnableClass(false);
                break;

            default:
                UICardIcon.Season seasonIcon = UICardIcon.Season.None;
                var charaId = mCard.chara_id;
                var chara = SysMaster.GetCharaObject(charaId);
                // team_type pairs 1/6, 2/7, 3/8 and 4/9 share a season, 5 is Others, and any other
                // value gives Season.None; for example, 7 shows Summer.
                switch (chara.team_type)
                {
                    case 1:
                    case 6:
                        seasonIcon = UICardIcon.Season.Spring;
                        break;
                    case 2:
                    case 7:
                        seasonIcon = UICardIcon.Season.Summer;
                        break;
                    case 3:
                    case 8:
                        seasonIcon = UICardIcon.Season.Autumn;
                        break;
                    case 4:
                    case 9:
                        seasonIcon = UICardIcon.Season.Winter;
                        break;
                    case 5:
                        seasonIcon = UICardIcon.Season.Others;
                        break;
                }

                uiCardIcon.EnableClass(true);
                uiCardIcon.SetClass(seasonIcon);
                break;
        }

        // The badge comes from the boost entry found during the reload.
        if (virtualData.seasonType != UICardIcon.SeasonBadge.None)
        {
            uiCardIcon.SetSeasonBadge(virtualData.seasonType);
            uiCardIcon.EnableSeasonBadge(true);
        }
        else
        {
            uiCardIcon.EnableSeasonBadge(false);
        }

        // Both flags are compared to 1; reloadDataAndDestroyTempData sets is_new to 0.
        uiCardIcon.EnableNew(virtualData.is_new == 1);
        uiCardIcon.SetLock(virtualData.is_lock == 1);
    }

    /// <summary>
    /// ソート内容.
    /// </summary>
    /// <param name="uiCardIcon">UICardIcon.</param>
    /// <param name="virtualData">仮想データ.</param>
    private void setInfoSort(UICardIcon uiCardIcon, VirtualData virtualData)
    {
        if (__Hotfix0_setInfoSort != null)
        {
            __Hotfix0_setInfoSort.__Gen_Delegate_Imp126(this, uiCardIcon, virtualData);
            return;
        }
        // Shows the level, and the max-level mark only when card_level equals maxLevel, for
        // example 80 of 80.
        Action levelCharge = () =>
        {
            // Lv表示.
            uiCardIcon.EnableLevel(true);
            uiCardIcon.SetLevel(virtualData.card_level);
            uiCardIcon.EnableLevelMax(virtualData.maxLevel == virtualData.card_level);
        };

        // Exactly one indicator per sort type: None, Rarity, CardLevel and GetDate all show the
        // level, and a sort type not listed here shows no indicator.
        switch (this.m_currentSortType)
        {
            case CardSortFilterManager.SortType.None:
                levelCharge();
                break;
            case CardSortFilterManager.SortType.Rarity:
                levelCharge();
                break;
            case CardSortFilterManager.SortType.CardLevel:
                levelCharge();
                break;
            case CardSortFilterManager.SortType.GetDate:
                levelCharge();
                break;
            case CardSortFilterManager.SortType.CardIntimacy:
                uiCardIcon.EnableCloseness(true);
                // Shows the current intimacy against the per-card maximum from the master data.
                uiCardIcon.SetCloseness(virtualData.card_intimacy, virtualData.card_intimacy_max);
                break;
            case CardSortFilterManager.SortType.BloomCount:
                uiCardIcon.EnableEvolution(true);
                // Evolution uses the bloom stage together with the master's bloom_group_id.
                uiCardIcon.SetEvolution(virtualData.bloom_count, virtualData.mCardObject.bloom_group_id);
                break;

            case CardSortFilterManager.SortType.SpecialTrainingLevel:
                uiCardIcon.EnableTraining(true);
                uiCardIcon.SetTraining(virtualData.special_training_level);
                break;

            case CardSortFilterManager.SortType.Total:
                uiCardIcon.EnableParamTotal(true);
                // The total is the plain sum: comedy 1200, action 800 and serious 1500 give 3500.
                uiCardIcon.SetParamTotal(virtualData.comedy + virtualData.action + virtualData.serious);
                break;

            case CardSortFilterManager.SortType.Comedy:
                uiCardIcon.EnableParamCo(true);
                uiCardIcon.SetParamCo(virtualData.comedy);

                break;
            case CardSortFilterManager.SortType.Action:
                uiCardIcon.EnableParamAc(true);
                uiCardIcon.SetParamAc(virtualData.action);
                break;
            case CardSortFilterManager.SortType.Serious:
                uiCardIcon.EnableParamSr(true);
                uiCardIcon.SetParamSr(virtualData.serious);
                break;
        }
    }

    /// <summary>
    /// タップ処理の設定.
    /// </summary>
    /// <param name="uiCardIcon">UICardIcon.</param>
    /// <param name="virtualData">仮想データ.</param>
    private void setTapDelegate(UICardIcon uiCardIcon, VirtualData virtualData)
    {
        if (__Hotfix0_setTapDelegate != null)
        {
            __Hotfix0_setTapDelegate.__Gen_Delegate_Imp126(this, uiCardIcon, virtualData);
            return;
        }
        // Assigning onClick replaces any handler left by an earlier card, so a recycled icon
        // reports only its newly bound card.
        UIEventListener.Get(uiCardIcon.gameObject).onClick = (go) =>
        {
            // A tap counts only when the card is not greyed out, a handler is set, and the icon's
            // texture request is done; the click sound plays before the handler.
            if (!virtualData.tempData.greyedOut && this.onClick != null && uiCardIcon.Request.IsDone)
            {
                MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
                this.onClick(virtualData.card_num);
            }
        };

        // Unlike a tap, a long tap still works on greyed-out cards, but it also waits for the
        // texture request to finish.
        Action hold = () =>
        {
            if (this.onLongTap != null && uiCardIcon.Request.IsDone)
            {
                this.onLongTap(virtualData.card_num);
            }
        };

        // Replacing OnLongTap on the helper keeps one hold handler per icon object.
        var longTapHelper = LongTapHelper.Get(uiCardIcon.gameObject);
        longTapHelper.OnLongTap = hold;
    }

    /// <summary>
    /// 非同期でTextureを読み込む.
    /// </summary>
    /// <param name="uiCardIcon">UICardIcon.</param>
    /// <param name="virtualData">仮想データ.</param>
    private void loadAsyncTexture(UICardIcon uiCardIcon, VirtualData virtualData)
    {
        if (__Hotfix0_loadAsyncTexture != null)
        {
            __Hotfix0_loadAsyncTexture.__Gen_Delegate_Imp126(this, uiCardIcon, virtualData);
            return;
        }
        // card_id 0 loads the fixed Card01_000_000 texture; any other id uses the path computed
        // during the reload.
        string path = (virtualData.card_id == 0 ? "Img/Card01/Card01_000_000.png" : virtualData.path);
        // The load runs under TagLoadRequest, so OnEnd's tag release covers it, and
        // outsideCallBack can abort it through uiCardIcon.Request.
        uiCardIcon.SetTexture(path, true, CardIconManager.TagLoadRequest);
    }

    /// <summary>
    /// EventBoostCardObjectListを走査する.
    /// </summary>
    /// <param name="eventBoostCardObjectList">イベントBoostCardオブジェクトリスト.</param>
    private void setEventData(List<MEventBoostCardObject> eventBoostCardObjectList)
    {
        if (__Hotfix0_setEventData != null)
        {
            __Hotfix0_setEventData.__Gen_Delegate_Imp119(this, eventBoostCardObjectList);
            return;
        }
        if (eventBoostCardObjectList != null)
        {
            int num = eventBoostCardObjectList.Count;
            for (int i = 0; i < num; i++)
            {
                var eventBoost = eventBoostCardObjectList[i];
            }
        }
    }
}
