/*
 * Builds the present box list and the received-history list from the server data store, and drives
 * a UIScrollViewCamera that asks for rows by visible index. Each list type keeps one ListTypeData:
 * entries in a dictionary keyed by id, the display order in idList, and a FilterDataManager whose
 * IdxList holds the positions in idList that pass the term and kind filters. Every row lookup goes
 * from IdxList to idList to the entry. CreatePresentItemList must run first, because the history,
 * removal and existence methods index the Present entry directly. History loading fetches from the
 * server, downloads icons through DownloadManager, then builds or rebuilds its list, while the
 * Reward helpers turn reward arrays into grouped, localized text.
 */
using UnityEngine;
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class PresentItemManager : MonoSingleton<PresentItemManager> {
    public enum ListType {
        Present,
        History,
    }
    public class PresentItemData {
        public PresentItemMain.PresentData item;
    }
    /// <summary>
    /// Per-list state. idList can shrink after a build, while dataList is only filled during a
    /// build. prevCount records a count taken at a build, and it is compared later to decide
    /// whether history has to be fetched again.
    /// </summary>
    public class ListTypeData {
        public Dictionary<long, PresentItemData> dataList;
        public UIScrollViewCamera camera;
        public FilterDataManager filter;
        public SortDataManager sort;
        public List<long> idList;
        public int prevCount;
    }
    public class DownloadAdapter {
        public class IconData {
            public int type;
            public int? optionId;
            public IconData(int type_, int? optionId_) {
                type = type_;
                optionId = optionId_;
            }
        }
        /// <summary>
        /// Copies the type and option id of each box entry into IconData and yields one frame after
        /// every 50 entries, which spreads the work over frames. It then hands the array to finish_
        /// before the final yield, so a caller pumping this routine has the array by the time
        /// MoveNext returns false. For 120 entries it yields twice, after entries 50 and 100.
        /// </summary>
        public IEnumerator IconList(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject[] boxList_, Action<IconData[]> finish_) {
            int len = boxList_.Length;
            IconData[] list = new IconData[len];
            int cnt = 0;
            int rest = 50;
            for(int i = 0; i < len; i++) {
                list[i] = new IconData(boxList_[i].type, boxList_[i].option_id);
                cnt++;
                if(cnt >= rest) {
                    cnt = 0;
                    yield return null;
                }
            }
            finish_(list);
            yield return true;
        }
        /// <summary>
        /// Same as the overload above, for history entries.
        /// </summary>
        public IEnumerator IconList(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject[] boxList_, Action<IconData[]> finish_) {
            int len = boxList_.Length;
            IconData[] list = new IconData[len];
            int cnt = 0;
            int rest = 50;
            for(int i = 0; i < len; i++) {
                list[i] = new IconData(boxList_[i].type, boxList_[i].option_id);
                cnt++;
                if(cnt >= rest) {
                    cnt = 0;
                    yield return null;
                }
            }
            finish_(list);
            yield return true;
        }
    }
    /// <summary>
    /// Tracks a batch of resource requests and waits for all of them to finish. IsError is set once
    /// any finished request reports an error.
    /// </summary>
    public class DownloadManager {
        List<AppResourceManager.Request> m_requestList;
        bool isError;
        public bool IsError {
            get { return isError; }
        }
        public DownloadManager() {
            m_requestList = new List<AppResourceManager.Request>();
            isError = false;
        }
        public void Add(AppResourceManager.Request reqest_) {
            m_requestList.Add(reqest_);
        }
        public void Clear() {
            isError = false;
            m_requestList.Clear();
        }
        /// <summary>
        /// Each pass of the while loop scans for the first request that is done, or null. An
        /// errored request sets isError and ends the routine without calling finish_. Otherwise
        /// that one request is removed and the scan stops, so at most one request is removed per
        /// pass. finish_ runs only once the list is empty, which happens immediately when nothing
        /// was added.
        /// </summary>
        public IEnumerator Start(Action finish_) {
            int rest = 15;
            int cnt = 0;
            while(true) {
                int reqLen = m_requestList.Count;
                for(int i = 0; i < reqLen; i++) {
                    var req = m_requestList[i];
                    if(req != null ) {
                        if(!req.IsDone) continue; // ループ継続
                        if(req.IsError) {
                            isError = true;
                            yield break;
                        }
                    }
                    m_requestList.Remove(req);
                    req = null;
                    break;
                }
                if(m_requestList.Count < 1) // ループ終了
                    break;

                // A frame is yielded only every 15 passes, so up to 15 removals, or 15 scans over
                // unfinished requests, can happen within one frame.
                cnt++;
                if(rest == cnt) {
                    cnt = 0;
                    yield return null;
                }
            }
            finish_();
            yield return null;
        }
    }

    /// <summary>
    /// Holds the current sort direction, which starts as Descending. Both methods reverse the given
    /// id list rather than sorting by value, so they rely on the list already being in one
    /// direction.
    /// </summary>
    public class SortDataManager {
        public enum SortType {
            Ascending,
            Descending
        }
        public List<long> IdList { get; private set; }
        public SortType Type { get; private set; }
        public SortDataManager() {
            Type = SortType.Descending;
            IdList = new List<long>();
        }
        public bool IsAscending() { return Type == SortType.Ascending; }
        public bool IsDescending() { return Type == SortType.Descending; }
        /// <summary>
        /// Returns a reversed copy without touching Type or IdList. It is used when freshly built
        /// data has to be put into the order that Type already describes.
        /// </summary>
        public List<long> ChangeSortOnly(List<long> idList_) {
            List<long> list = new List<long>();
            int len = idList_.Count;
            for(int i = len - 1; i >= 0; i--) {
                list.Add(idList_[i]);
            }
            return list;
        }
        /// <summary>
        /// Reverses into IdList and flips Type. Example: [30, 20, 10] with Type Descending returns
        /// [10, 20, 30], and Type becomes Ascending. The return value is a separate copy, so the
        /// caller can replace its own idList with it while IdList keeps its own contents.
        /// </summary>
        public List<long> ChangeSort(List<long> idList_) {
            IdList.Clear();
            int len = idList_.Count;
            for(int i = len - 1; i >= 0; i--) {
                IdList.Add(idList_[i]);
            }
            // 降順の場合は昇順に変更。昇順の場合は降順に変更
            if (IsAscending()) {
                Type = SortType.Descending;
            }
            else {
                Type = SortType.Ascending;
            }
            return new List<long>(IdList);
        }
    }
    /// <summary>
    /// Applies the term and kind choices held in FilterType. IdxList holds positions in the id list
    /// passed to the last Execute, not the ids themselves.
    /// </summary>
    public class FilterDataManager {
        public List<int> IdxList { get; private set; }
        public FilterType FilterType { get; private set; }
        public FilterDataManager() {
            IdxList = new List<int>();
            FilterType = new FilterType();
        }
        /// <summary>
        /// Picks one term predicate and one kind predicate from the current choices, each
        /// defaulting to accept-all. It then records every position of idList_ whose entry passes
        /// both. Example: for idList_ [10, 20, 30] where only 20 is a card and kind is Card, the
        /// result is [1]. IdxList is overwritten on every call, and the caller receives a copy it
        /// may keep.
        /// </summary>
        public List<int> Execute(Dictionary<long, PresentItemData> dataList_, List<long> idList_) {
            IdxList.Clear();
            Func<PresentItemData, bool> checkTerm = new Func<PresentItemData, bool>(checkTermAll);
            Func<PresentItemData, bool> checkKind = new Func<PresentItemData, bool>(checkKindAll);
            if (FilterType.Term.Current == PresentItemManager.FilterType.TypeTerm.Type.Limit) {
                checkTerm = new Func<PresentItemData, bool>(checkTermLimit);
            }
            else if (FilterType.Term.Current == PresentItemManager.FilterType.TypeTerm.Type.Infinite) {
                checkTerm = new Func<PresentItemData, bool>(checkTermInfinite);
            }
            if (FilterType.Kind.Current == FilterType.TypeKind.Type.Diamond) {
                checkKind = checkKindDiamond;
            }
            else if (FilterType.Kind.Current == FilterType.TypeKind.Type.Card) {
                checkKind = checkKindCard;
            }
            else if (FilterType.Kind.Current == FilterType.TypeKind.Type.FriendPoint) {
                checkKind = checkKindFriendPoint;
            }
            else if (FilterType.Kind.Current == FilterType.TypeKind.Type.Coin) {
                checkKind = checkKindCoin;
            }
            else if (FilterType.Kind.Current == FilterType.TypeKind.Type.Item) {
                checkKind = checkKindItem;
            }
            int len = idList_.Count;
            var data = default(PresentItemData);
            for (int i = 0; i < len; i++) {
                    if(dataList_.TryGetValue(idList_[i] , out data)) {
                        if(!checkTerm(data))
                            continue;
                        if(!checkKind(data))
                            continue;
                }
                IdxList.Add(i);
            }
            return new List<int>(IdxList); // コピー
        }
        bool checkTermAll(PresentItemData data_) {
            return true;
        }
        /// <summary>
        /// Accepts entries whose remaining-date object exists and is not marked none. History
        /// entries are built with a null remainDate, so under Limit no history entry passes.
        /// </summary>
        bool checkTermLimit(PresentItemData data_) {
            bool result = false;
            if(data_.item.remainDate != null) {
                if(!data_.item.remainDate.IsNone()) result = true;
            }
            return result;
        }
        /// <summary>
        /// The exact complement of checkTermLimit: a null or none-marked remaining date passes, so
        /// every history entry passes.
        /// </summary>
        bool checkTermInfinite(PresentItemData data_) {
            bool result = false;
            if (data_.item.remainDate == null) {
                result = true;
            } else {
                if(data_.item.remainDate.IsNone()) result = true;                
            }
            return result;
        }
        bool checkKindAll(PresentItemData data_) {
            return true;
        }
        bool checkKindDiamond(PresentItemData data_) {
            bool result = false;
            if(data_.item.itemType == Sys.ItemType.FreeDiamond) {
                result = true;
            }
            return result;
        }
        bool checkKindCard(PresentItemData data_) {
            bool result = false;
            if(data_.item.itemType == Sys.ItemType.Card) {
                result = true;
            }
            return result;
        }
        bool checkKindFriendPoint(PresentItemData data_) {
            bool result = false;
            if(data_.item.itemType == Sys.ItemType.FriendPoint) {
                result = true;
            }
            return result;
        }
        bool checkKindCoin(PresentItemData data_) {
            bool result = false;
            if(data_.item.itemType == Sys.ItemType.Coin) {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Accepts every item type other than the four named kinds, so each entry matches exactly
        /// one of Diamond, Card, FriendPoint, Coin or Item.
        /// </summary>
        bool checkKindItem(PresentItemData data_) {
            bool result = false;
            if(checkKindCard(data_)) {
                result = false;
            }
            else if(checkKindCoin(data_)) {
                result = false;
            }
            else if(checkKindDiamond(data_)) {
                result = false;
            }
            else if(checkKindFriendPoint(data_)) {
                result = false;
            }
            else {
                result = true;
            }
            return result;
        }
    }
    /// <summary>
    /// Holds the current term and kind choices. Each setter stores the value and then calls action,
    /// even when the value is unchanged.
    /// </summary>
    public class FilterType {
        public class TypeTerm {
            public enum Type {
                All,
                Limit,
                Infinite,
            }
            public Action<Type> action;
            public Type Current { get; private set; }
            public bool IsTypeAll() {
                if(Current == Type.All) {
                    return true;
                }
                return false;
            }
            public void Set(Type type_) {
                Current = type_;
                if(action != null) action(Current);
            }
            public void SetAll() {
                Current = Type.All;
                if(action != null) action(Current);

            }
            public void SetLimit() {
                Current = Type.Limit;
                if(action != null) action(Current);
            }
            public void SetInFinite() {
                Current = Type.Infinite;
                if(action != null) action(Current);
            }
            public string GetString() {
                return getString(Current);
            }
            public string GetString(Type type_) {
                return getString(type_);
            }
            string getString(Type type_) {
                string result = string.Empty;
                if(type_ == Type.All) {
                    result = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn , 173);
                }
                else if(type_ == Type.Limit) {
                    result = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present , 1601);
                }
                else if(type_ == Type.Infinite) {
                    result = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present , 1602);
                }
                return result;
            }
        }
        public class TypeKind {
            public enum Type {
                All,
                Diamond,
                Card,
                FriendPoint,
                Coin,
                Item,
            }
            public Action<Type> action;
            public Type Current { get; private set; }
            public bool IsTypeAll() {
                if(Current == Type.All) {
                    return true;
                }
                return false;
            }
            public void Set(Type type_) {
                Current = type_;
                if(action != null) action(Current);
            }
            public void SetAll() {
                Current = Type.All;
                if(action != null) action(Current);
            }
            public void SetDiamond() {
                Current = Type.Diamond;
                if(action != null) action(Current);
            }
            public void SetCard() {
                Current = Type.Card;
                if(action != null) action(Current);
            }
            public void SetFriendPoint() {
                Current = Type.FriendPoint;
                if(action != null) action(Current);
            }
            public void SetCoin() {
                Current = Type.Coin;
                if(action != null) action(Current);
            }
            public void SetItem() {
                Current = Type.Item;
                if(action != null) action(Current);
            }
            public string GetString() {
                return getString(Current);
            }
            
            public string GetString(Type type_) {
                return getString(type_);
            }
            string getString(Type type_) {
                string result = string.Empty;
                if(type_ == Type.All) {
                    result = SysString.GetCommon(FixedStringAppStringCmn.ID.All);
                }
                else if(type_ == Type.Diamond) {
                    result = SysString.GetCommon(FixedStringAppStringCmn.ID.Diamond);
                }
                else if(type_ == Type.Card) {
                    result = SysString.GetCommon(FixedStringAppStringCmn.ID.Card);
                }
                else if(type_ == Type.FriendPoint) {
                    result = SysString.GetCommon(FixedStringAppStringCmn.ID.FriendPt);
                }
                else if(type_ == Type.Coin) {
                    result = SysString.GetCommon(FixedStringAppStringCmn.ID.Coin);
                }
                else if(type_ == Type.Item) {
                    result = SysString.GetCommon(FixedStringAppStringCmn.ID.Item);
                }
                return result;
            }
        }
        /// <summary>
        /// Each action is wired before SetAll, so the initial SetAll goes through it. At that point
        /// ChangeTermAction and ChangeKindAction are still null, so constructing a FilterType
        /// notifies no outside listener, and listeners attached later see only later changes.
        /// </summary>
        public FilterType() {
            Term = new TypeTerm();
            Term.action = (type_) => {
                if(ChangeTermAction != null) ChangeTermAction(type_);
            };
            Term.SetAll();

            Kind = new TypeKind();
            Kind.action = (type_) => {
                if(ChangeKindAction != null) ChangeKindAction(type_);
            };
            Kind.SetAll();
        }
        public TypeTerm Term { get; private set; }
        public TypeKind Kind { get; private set; }
        public Action<TypeTerm.Type> ChangeTermAction;
        public Action<TypeKind.Type> ChangeKindAction;
    }
    /// <summary>
    /// Turns server reward arrays into one text line per reward group, and formats the name of a
    /// single reward.
    /// </summary>
    public static class Reward {
        public enum AcceptType {
            One,
            All
        }
        public class RewardData {
            public int itemType;
            public int? optionId;
            public int num;
            public RewardData(int itemType_, int? optionId_, int num_) {
                itemType = itemType_;
                optionId = optionId_;
                num = num_;
            }
        }
        public static class RewardAdapter {
            public static RewardData[] GetList(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] list_) {
                int len = list_.Length;
                var result = new List<RewardData>();
                for(int i = 0; i < len; i++) {
                    result.Add(new RewardData(list_[i].type, list_[i].option_id, list_[i].num));
                }
                return result.ToArray();
            }
            public static RewardData[] GetList(Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[] list_) {
                int len = list_.Length;
                var result = new List<RewardData>();
                for(int i = 0; i < len; i++) {
                    result.Add(new RewardData(list_[i].type, list_[i].option_id, list_[i].num));
                }
                return result.ToArray();
            }
        }
        public enum RewardGroup {
            Diamond = 1,
            Coin = 2,
            FriendPoint = 3,
            Card = 4,
            Item = 5
        }
        /// <summary>
        /// Maps raw item types to display groups: 1 to Diamond, 2 to Coin, 3 to FriendPoint, 20 to
        /// Card, and every other value to Item.
        /// </summary>
        public static int GetRewardGroup(int itemType_) {
            if (itemType_ == 1)
                return (int)RewardGroup.Diamond;
            else if (itemType_ == 2)
                return (int)RewardGroup.Coin;
            else if (itemType_ == 3)
                return (int)RewardGroup.FriendPoint;
            else if (itemType_ == 20)
                return (int)RewardGroup.Card;
            else
                return (int)RewardGroup.Item;
        }
        public static string GetRewardAll(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] rewardList_) {
            return getRewardGroup(RewardAdapter.GetList(rewardList_) , getRewardGroupAll);
        }
        public static string GetRewardAll(Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[] rewardList_) {
            return getRewardGroup(RewardAdapter.GetList(rewardList_) , getRewardGroupAll);
        }
        public static string GetRewardTimeOver(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] rewardList_) {
            return getRewardGroup(RewardAdapter.GetList(rewardList_) , getRewardGroupTimeOver);
        }
        public static string GetRewardTimeOver(Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[] rewardList_) {
            return getRewardGroup(RewardAdapter.GetList(rewardList_) , getRewardGroupTimeOver);
        }
        /// <summary>
        /// Sums num per group, then emits one formatted line per group. Example: Diamond x5,
        /// Diamond x3 and Card x1 give two lines, Diamond 8 and Card 1. An empty input returns an
        /// empty string. Line order follows the enumeration order of the dictionary keys.
        /// </summary>
        static string getRewardGroup(RewardData[] rewardList_ , Func<int , int , string> rewardFunc_) {
            string result = string.Empty;
            string addText = string.Empty;
            int len = rewardList_.Length;
            if(len < 1) {
                return result;
            }
            Dictionary<int , int> detailData = new Dictionary<int , int>();
            for(int i = 0; i < len; i++) {
                int group = GetRewardGroup(rewardList_[i].itemType);
                int num = rewardList_[i].num;
                if(detailData.ContainsKey(group)){
                    detailData[group] += num;
                }
                else {
                    detailData.Add(group , num);
                }
            }
            if(detailData.Count < 1) {
                return result;
            }
            List<int> idList = new List<int>(detailData.Keys);
            int cnt = idList.Count;
            for(int i = 0; i < cnt; i++) {
                // addText is empty for the first line and becomes a newline after it, so
                // separators fall only between lines and there is no trailing newline.
                result += addText + rewardFunc_(idList[i], detailData[idList[i]]);
                if(i == 0){
                    addText = "\n";
                }
            }
            return result;
        }
        /// <summary>
        /// AcceptType.One formats with fixed string 1411 and AcceptType.All with 1413. Both are
        /// filled with name, count and unit, in that order.
        /// </summary>
        public static string GetRewardName(int itemType_ , int? optionId_ , int num_ , AcceptType type_ = AcceptType.One) {
            string result;
            if (type_ == AcceptType.All) {
                result = rewardAll(GetName(itemType_ , optionId_) , num_ , GetSuffix(itemType_ , optionId_));
            }
            else {
                result = rewardOne(GetName(itemType_ , optionId_) , num_ , GetSuffix(itemType_ , optionId_));
            }
            return result;

        }
        public static Texture GetIcon(int itemType_ , int? optionId_ , string tagName_) {
            var path = SysPath.GetIcon(itemType_ , optionId_);
            return AppResourceManager.Load<Texture>(path , tagName_);
        }
        public static string GetSuffix(int itemType_ , int? optionId_) {
            return SysString.GetRewardUnit(itemType_ , optionId_);
        }
        public static string GetName(int itemType_ , int? optionId_) {
            var result = SysString.GetRewardItem(itemType_ , optionId_ , SysString.ChardNameType.Default);
            return result;
        }
        static string rewardOne(string name_ , int num_ , string unit_) {
            return string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present , 1411) ,
            name_ , num_ , unit_
            );
        }
        static string rewardAll(string name_ , int num_ , string unit_) {
            return string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present , 1413) ,
            name_ , num_ , unit_
            );
        }
        /// <summary>
        /// Formats with the same fixed string as rewardAll, so both group-text paths produce the
        /// same wording.
        /// </summary>
        static string rewardTimeOver(string name_ , int num_ , string unit_) {
            return string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present , 1413) ,
            name_ , num_ , unit_
            );
        }
        static string getRewardGroupAll(int itemType_ , int num_) {
            return rewardGroup(itemType_ , num_ , rewardAll);
        }
        static string getRewardGroupTimeOver(int itemType_ , int num_) {
            return rewardGroup(itemType_ , num_ , rewardTimeOver);
        }
        /// <summary>
        /// Receives a group number, not a raw item type, and picks the name and unit strings for
        /// that group. Any value other than the first four groups falls through to the Item
        /// strings.
        /// </summary>
        static string rewardGroup(int itemType_ , int num_ , Func<string , int , string , string> func_) {
            if (itemType_ == (int)RewardGroup.Diamond) {
                return func_(
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn , 1444),
                    num_,
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn , 319)
                    );
            }
            else if(itemType_ == (int)RewardGroup.Coin) {
                return func_(
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn , 105),
                    num_,
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn , 318)
                    );
            }
            else if(itemType_ == (int)RewardGroup.FriendPoint) {
                return func_(
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn , 2390),
                    num_,
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn , 320)
                    );
            }
            else if(itemType_ == (int)RewardGroup.Card) {
                return func_(
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn , 1603),
                    num_,
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn , 318)
                    );
            }
            else {
                return func_(
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn , 1605),
                    num_,
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn , 319)
                    );
            }
        }
    }
    /// <summary>
    /// Copies the given list, then narrows that copy through chained Where calls.
    /// </summary>
    public class FilterList<T> {
        List<T> m_list;
        public FilterList(List<T> list_) {
            m_list = new List<T>(list_);
        }
        /// <summary>
        /// Items that pass stay in their order. Each rejected item is passed to notDel_ once, at
        /// the moment it is dropped. The method returns this so calls can chain before End.
        /// </summary>
        public FilterList<T> Where(Func<T , bool> func_ , Action<T> notDel_) {
            int len = m_list.Count;
            List<T> wService = new List<T>();
            for(int i = 0; i < len; i++) {
                if(func_(m_list[i])) {
                    wService.Add(m_list[i]);
                }
                else {
                    notDel_(m_list[i]);
                }
            }
            m_list = wService;
            return this;
        }
        /// <summary>
        /// Calls trueDel_ on each item that is left after all Where calls.
        /// </summary>
        public void End(Action<T> trueDel_) {
            int len = m_list.Count;
            for(int i = 0; i < len; i++) {
                trueDel_(m_list[i]);
            }
        }
    }
    ListType m_currentListType = ListType.Present;
    /// <summary>
    /// Filled by the Create methods. A list type has no entry until its Create method runs.
    /// </summary>
    Dictionary<ListType , ListTypeData> typeList;
    /// <summary>
    /// Returns null when the current list type has no entry yet, so callers that dereference it
    /// directly need that list to be built first.
    /// </summary>
    ListTypeData ListData {
        get {
            ListTypeData result;
            typeList.TryGetValue(m_currentListType , out result);
            return result;
        }
    }
    public ListType CurrentListType {
        get {
            return m_currentListType;
        }
    }
    public FilterDataManager Filter {

        get {
            if(ListData != null) {
                return ListData.filter;
            }
            return null;
        }
    }
    public Comm.Core.Api.Box.List.Response.Root BoxList {
        get {
            return Comm.ApiCommManager.Instance.DataStoreReader.BoxList;
        }
    }
    public Comm.Core.Api.Box.History.Response.Root BoxHistory {
        get {
            return Comm.ApiCommManager.Instance.DataStoreReader.BoxHistory;
        }
    }

    /// <summary>
    /// Resets the per-type state. The Create methods use Dictionary.Add, so each list type can be
    /// created only once per instance.
    /// </summary>
    protected override void onAwake() {
        typeList = new Dictionary<ListType , ListTypeData>();
        m_currentListType = ListType.Present;
    }
    /// <summary>
    /// Builds the Present list from the stored box response, keyed by box number. A second call
    /// throws on the duplicate key. It yields false after every 15 entries and true at the end. If
    /// BoxList is null, the entry stays registered with empty lists and the camera is never
    /// started.
    /// </summary>
    public IEnumerator CreatePresentItemList(GameObject itemPrefab_, GameObject cloneObj_, UIScrollViewCamera camera_, Action<long> getItemClick_, string tagName_) {
        ListType type = ListType.Present;
        typeList.Add(type , new ListTypeData());
        var data = typeList[type];
        data.dataList = new Dictionary<long, PresentItemData>();
        data.filter = new FilterDataManager();
        data.sort = new SortDataManager();
        data.idList = new List<long>();
        data.camera = camera_;

        int rest = 15;
        // cnt starts at -1, so a missing u_box array skips the loop and records prevCount as -1, a
        // value that never equals an idList count.
        int cnt = -1;
        if (BoxList != null) {
            var boxList = BoxList.body.u_box;
            if(boxList != null ) {
                cnt = boxList.Length;
            }
            var dateNow = AppUser.Date;
            data.prevCount = cnt;
            AppUIManager.CreateInstance(itemPrefab_, cloneObj_, tagName_);
            int wIdx = 0;
            for (int i = 0; i < cnt; i++) {
                var item = boxList[i];
                long wBoxNo = item.box_no;
                var newData = new PresentItemData();
                newData.item = new PresentItemMain.PresentData();
                newData.item.presentId = wBoxNo;
                newData.item.itemType = (Sys.ItemType)item.type;
                newData.item.optionId = item.option_id;
                newData.item.num = item.num;
                newData.item.getDate = SysRequest.StringToDate(item.in_date);
                newData.item.newFlg = (item.new_flag > 0) ? true : false;
                newData.item.btnDisp = true;
                // The remaining time is measured against AppUser.Date, read once before the loop,
                // so every entry shares the same reference time.
                newData.item.remainDate = getRemainDateData(dateNow , item.limit_date);
                newData.item.message = item.message;
                // box_no is both the dictionary key and the id stored in idList. A repeated box_no
                // makes Add throw.
                data.dataList.Add(wBoxNo , newData);
                data.idList.Add(wBoxNo);
                wIdx++;
                if (wIdx % rest == 0) {
                    yield return false;
                }
            }
        }
        else {
            yield break;
        }
        // The first filter run uses the default All/All choices, so the camera starts with one row
        // per box entry.
        data.filter.Execute(data.dataList , data.idList);
        // The camera calls back with a visible row index and a cloned object, and setItem resolves
        // that index through the current list.
        data.camera.OnStart(cloneObj_ , data.filter.IdxList.Count , tagName_ , (idx_ , obj_) => {
            setItem(idx_ , obj_ , itemPrefab_.name , tagName_ , getItemClick_);
        });
        yield return true;
    }

    /// <summary>
    /// Loads or refreshes the history list, and requires the Present list to exist. When History
    /// already exists and the Present count has not changed since the last history load, the
    /// routine ends at once and neither success_ nor error_ is called. Otherwise it fetches box
    /// history, downloads its icons under the loading overlay, then rebuilds or creates the list.
    /// error_ runs on a failed fetch or a failed download. success_ runs only after the list is
    /// built.
    /// </summary>
    public IEnumerator CreateHistoryItemList(GameObject itemPrefab_, GameObject cloneObj_, UIScrollViewCamera camera_, Action<long> getItemClick_, string tagName_, Action success_, Action error_) {
        ListTypeData tlist;
        if (typeList.TryGetValue(ListType.History, out tlist)) {
            var preList = typeList[ListType.Present];
            var prevCount = preList.prevCount;
            // Example: 20 presents at the last history load, then 3 received, leaves idList.Count
            // at 17. That differs from 20, so history is fetched again.
            if (prevCount == preList.idList.Count) {
                App.Log("present list not change.");
                yield break;
            }
        }
        // code stays 0 until a callback fires: 200 marks success and 999 marks any exception. The
        // loop below waits one frame at a time until either value is set.
        int code = 0;
        var _callback = new Action(() => { code = 200; });
        var _exception = new Action<int>((errorcode_) => { code = 999; App.Log("boxHistory error:" + errorcode_); });
        MonoSingleton<PresentManager>.Instance.ConnectBoxHistory(_callback, _exception);
        while (code == 0)
            yield return null;
        if (code != 200) {
            error_();
            yield break;
        }
        // iconダウンロードとJSON作成処理
        AppLoading.On();
        bool isFailed = false;
        // The icon download runs to completion before any history row is built, and its yielded
        // values are passed through to this routine's caller.
        var download = MonoSingleton<PresentItemManager>.Instance.DownloadIcon(PresentItemManager.ListType.History, // type
            () => { App.Log("download icon success."); }, // success
            () => { App.Log("download icon failed."); isFailed = true; });
        while (download.MoveNext()) {
            yield return download.Current;
        }
        // When the icon download fails, the loading overlay is turned off and error_ is called on
        // this path.
        if(isFailed) {
            AppLoading.Off();
            error_();
            yield break;
        }

        // 受け渡されたjsonでリスト作成
        // 更新するかどうかの有無フラグ
        if(tlist != null){
            // Reached only when History existed at the start, so tlist is set, and the list is
            // refilled in place. Otherwise it is created and the camera is started.
            var rebuild = rebuildHistoryItemList(itemPrefab_ , cloneObj_ , tagName_);
            while (rebuild.MoveNext()) {
                yield return false;
            }
        }
        else {
            var create = createHistoryItemList(itemPrefab_ , cloneObj_ , camera_ , getItemClick_ , tagName_);
            while (create.MoveNext()) {
                yield return false;
            }
        }

        AppLoading.Off();
        success_();
        yield return true;
    }
    /// <summary>
    /// Refills the existing History list from the fresh response, keeping its sort direction and
    /// filter choices. It first sets the Present prevCount to the current Present count, which is
    /// what lets the next CreateHistoryItemList call skip when nothing was received. It reads
    /// BoxHistory.body without a null check, so the response must be stored.
    /// </summary>
    IEnumerator rebuildHistoryItemList(GameObject itemPrefab_, GameObject cloneObj_, string tagName_) {
        var presentData = typeList[ListType.Present];
        presentData.prevCount = presentData.idList.Count;

        var historyData = typeList[ListType.History];
        // 前回取得時のBOXの件数を保存
        var prevCount = historyData.prevCount;

        // リストをクリアする
        int rest = 15;
        int cnt = 0;
        var boxList = BoxHistory.body.u_box_history;
        if (boxList != null) {
            cnt = boxList.Length;
        }
        historyData.dataList.Clear();
        historyData.idList.Clear();
        // JSONでリスト作成
        int wIdx = 0;
        for (int i = 0; i < cnt; i++) {
            int widx = wIdx;
            var item = boxList[i];
            // History entries are keyed by their position in the response (0, 1, 2 and so on).
            // These keys are reused on every rebuild and do not identify an entry across loads.
            long wBoxNo = widx;
            var newData = new PresentItemData();
            newData.item = new PresentItemMain.PresentData();
            newData.item.presentId = wBoxNo;
            newData.item.itemType = (Sys.ItemType)item.type;
            newData.item.optionId = item.option_id;
            newData.item.num = item.num;
            newData.item.getDate = SysRequest.StringToDate(item.in_date);
            newData.item.newFlg = false;
            newData.item.btnDisp = false;
            newData.item.remainDate = null;
            newData.item.message = item.message;
            historyData.dataList.Add(wBoxNo, newData);
            historyData.idList.Add(wBoxNo);
            wIdx++;
            if (wIdx % rest == 0) {
                yield return false;
            }
        }
        historyData.prevCount = cnt;

        // 昇順表示の場合はデータ作成時点で並びを反転する
        if (historyData.sort.IsAscending()) {
            historyData.idList = historyData.sort.ChangeSortOnly(historyData.idList);
        }

        // Refilters with refresh set to true so the camera redraws rows for the new data. The
        // camera is not restarted, so the row callback set at creation keeps serving rows.
        filterExec(historyData, true);
    }
    /// <summary>
    /// First-time build of History. It mirrors CreatePresentItemList but keys entries by position
    /// and sets no remaining date and no button. It records the current Present count first, so a
    /// later call can detect that nothing changed. If BoxHistory is null, the entry stays
    /// registered but empty and the camera is not started, and any later call treats History as
    /// existing.
    /// </summary>
    IEnumerator createHistoryItemList(GameObject itemPrefab_, GameObject cloneObj_, UIScrollViewCamera camera_, Action<long> getItemClick_, string tagName_) {
        var preList = typeList[ListType.Present];
        preList.prevCount = preList.idList.Count;

        ListType type = ListType.History;
        typeList.Add(type, new ListTypeData());
        var data = typeList[type];
        data.dataList = new Dictionary<long, PresentItemData>();
        data.filter = new FilterDataManager();
        data.sort = new SortDataManager();
        data.idList = new List<long>();
        data.camera = camera_;

        int rest = 15;
        int cnt = 0;
        if(BoxHistory != null) {
            var boxList = BoxHistory.body.u_box_history;
            if (boxList != null) {
                cnt = boxList.Length;
            }
            data.prevCount = cnt;
            AppUIManager.CreateInstance(itemPrefab_, cloneObj_, tagName_);
            int wIdx = 0;
            for (int i = 0; i < cnt; i++) {
                int widx = wIdx;
                var item = boxList[i];
                long wBoxNo = widx;
                var newData = new PresentItemData();
                newData.item = new PresentItemMain.PresentData();
                newData.item.presentId = wBoxNo;
                newData.item.itemType = (Sys.ItemType)item.type;
                newData.item.optionId = item.option_id;
                newData.item.num = item.num;
                newData.item.getDate = SysRequest.StringToDate(item.in_date);
                newData.item.newFlg = false;
                newData.item.btnDisp = false;
                newData.item.remainDate = null;
                newData.item.message = item.message;
                data.dataList.Add(wBoxNo , newData);
                data.idList.Add(wBoxNo);
                wIdx++;
                if (wIdx % rest == 0) {
                    yield return false;
                }
            }
        }
        else {
            yield break;
        }
        data.filter.Execute(data.dataList , data.idList);
        data.camera.OnStart(cloneObj_ , data.filter.IdxList.Count , tagName_ , (idx_ , obj_) => {
            setItem(idx_ , obj_ , itemPrefab_.name , tagName_ , getItemClick_);
        });
        yield return true;
    }
    /// <summary>
    /// Fills one cloned row, whose child named after the prefab holds the PresentItemMain. The
    /// entry comes from whichever list type is current when the camera asks, not from the list the
    /// camera was started for.
    /// </summary>
    void setItem(int idx_ , GameObject obj_ , string itemName_ , string tagName_ , Action<long> clickBtnEvent_) {
        var data = getPresentData(idx_ , "Present");
        var itemObj = obj_.FindGameObject(itemName_).GetComponent<PresentItemMain>();
        itemObj.Set(data);
        itemObj.SetBtnEvent(clickBtnEvent_);
    }

    /// <summary>
    /// Applies both choices to the current list. Each Set fires the change callbacks, even for an
    /// unchanged value, before the list is refiltered with a refresh.
    /// </summary>
    public void FilterExec(FilterType.TypeTerm.Type termType_ , FilterType.TypeKind.Type kindType_) {
        var data = ListData;
        data.filter.FilterType.Term.Set(termType_);
        data.filter.FilterType.Kind.Set(kindType_);
        filterExec(data);
    }
    /// <summary>
    /// Reverses the current idList and flips its direction, then refilters, because the IdxList
    /// positions refer to the old order. Example: [1, 2, 3] filtered to [0] (id 1) becomes [3, 2,
    /// 1], and refiltering gives [2].
    /// </summary>
    public void SortChangeExec() {
        var data = ListData;
        data.idList = data.sort.ChangeSort(data.idList);
        filterExec(data);
    }
    /// <summary>
    /// Refilters and passes the new row count to the camera, along with refresh_. Removals pass
    /// false.
    /// </summary>
    void filterExec(ListTypeData data_, bool refresh_ = true) {
        data_.filter.Execute(data_.dataList , data_.idList);
        data_.camera.OnFilter(data_.filter.IdxList.Count, refresh_);
    }

    /// <summary>
    /// Returns the ids of the first max_ visible Present rows, in display order, under whatever
    /// filter the Present list currently holds. Example: with 250 visible rows and max_ 100, it
    /// returns the first 100; with 40 visible, it returns all 40. It runs Execute again, which
    /// rewrites IdxList with the same result.
    /// </summary>
    public long[] GetRemoveTargetIdList(int max_ = 100) {
        var preList = typeList[ListType.Present];
        // フィルタ版
        List<int> targetIdxList =  preList.filter.Execute(preList.dataList , preList.idList);
        int cnt = targetIdxList.Count;
        List<long> boxNoList = new List<long>();
        for (int i = 0; i < cnt; i++) {
            if (max_ == i) {
                break;
            }
            boxNoList.Add(preList.idList[targetIdxList[i]]);
        }
        return boxNoList.ToArray();
    }

    public void RemoveGetItem(long[] presentIds_) {
        removePresentListItem(presentIds_);
    }
    public void RemoveGetItem(long[] presentIds_ , GameObject historyCloneObj_ , GameObject historyParent_ , string tagName_) {
        removePresentListItem(presentIds_);
    }
    /// <summary>
    /// Removes each id from idList only, and its dataList entry remains. Filtering walks idList, so
    /// a removed id no longer shows. Every id must be in idList: IndexOf returns -1 for a missing
    /// id, and RemoveAt(-1) throws. prevCount is left unchanged, so the lower count makes the next
    /// history request fetch again.
    /// </summary>
    void removePresentListItem(long[] presentIds_) {
        var data = typeList[ListType.Present];
        // idListから削除
        int len = presentIds_.Length;
        for (int i = 0; i < len; i++) {
            var boxNo = presentIds_[i];
            int idx = data.idList.IndexOf(boxNo);
            data.idList.RemoveAt(idx);
        }
        filterExec(data, false);
    }
    /// <summary>
    /// Returns true when at least one Present entry passes the Present list's current filter, which
    /// is not the same as the box holding any entries. The call also rewrites IdxList.
    /// </summary>
    public bool IsPresentExist() {
        bool result = true;
        var data = typeList[ListType.Present];
        List<int> preList = data.filter.Execute(data.dataList , data.idList);
        if(preList.Count < 1) {
            result = false;
        }
        return result;
    }
    public bool IsListTypePresent() {
        return m_currentListType == ListType.Present;
    }
    /// <summary>
    /// Requires the current list type to have been created. Otherwise ListData is null.
    /// </summary>
    public bool IsSortAscending(){
        return ListData.sort.IsAscending();
    }
    public void SetListTypePresent() {
        m_currentListType = ListType.Present;
    }
    public void SetListTypeHistory() {
        m_currentListType = ListType.History;
    }
    /// <summary>
    /// Returns the unfiltered count of the current list, or 0 if the list has not been built.
    /// GetListCount returns the filtered count and requires the list to exist.
    /// </summary>
    public int GetMaxListCount() {
        if(ListData == null) {
            return 0;
        }
        if(ListData.idList == null) {
            return 0;
        }
        return ListData.idList.Count;
    }
    public int GetListCount() {
        return ListData.filter.IdxList.Count;
    }
    /// <summary>
    /// Converts the limit string into the days, hours and minutes left from nowDate_, using the
    /// TimeSpan components. Example: a limit 2 days, 5 hours and 30 minutes after now gives (2, 5,
    /// 30), and a past limit gives negative parts. A null or unparsable string gives a default
    /// DateData, and a parse failure is logged.
    /// </summary>
    PresentItemMain.DateData getRemainDateData(DateTime nowDate_ , string remainDate_) {
        PresentItemMain.DateData result = null;
        if(remainDate_ != null) {
            DateTime dt;
            if(DateTime.TryParse(remainDate_ , out dt)) {
                var sp = dt - nowDate_;
                int remainDays = sp.Days;
                int remainHours = sp.Hours;
                int remainMinutes = sp.Minutes;
                result = new PresentItemMain.DateData(remainDays , remainHours , remainMinutes);
            }
            else {
                App.Log("remainDate_ parse failed.");
                result = new PresentItemMain.DateData();
            }
        }
        else {
            result = new PresentItemMain.DateData();
        }
        return result;
    }
    /// <summary>
    /// Row lookup on the current list. The overload below names the list explicitly, and it logs
    /// and returns null if that list has not been created.
    /// </summary>
    PresentItemMain.PresentData getPresentData(int idx_ , string tagName_) {
        var data = ListData;
        return getPresentItem(data , idx_ , tagName_);
    }
    PresentItemMain.PresentData getPresentData(int idx_ , string tagName_ , ListType listType_) {
        ListTypeData data;
        if(!typeList.TryGetValue(listType_ , out data)) {
            App.Log("listType:" + listType_ + " not found.");
            return null;
        }
        return getPresentItem(data , idx_ , tagName_);
    }
    /// <summary>
    /// idx_ is a visible row index. It maps through IdxList to a position in idList, and from there
    /// to the entry. Example: with IdxList [1, 4] and idx_ 1, the position is 4 and the id is
    /// idList[4]. The icon texture is loaded and stored on the entry on every lookup.
    /// </summary>
    PresentItemMain.PresentData getPresentItem(ListTypeData list_ , int idx_ , string tagName_) {
        if (idx_ >= list_.dataList.Count) {
            App.Log("present data not found idx:" + idx_);
            return null;
        }
        int rIdx = list_.filter.IdxList[idx_];
        var data = default(PresentItemData);
        if (list_.dataList.TryGetValue(list_.idList[rIdx] , out data)) {
            data.item.texture = AppResourceManager.Load<Texture>(SysPath.GetIcon((int)data.item.itemType , data.item.optionId) , tagName_);
            return data.item;
        }
        return null;
    }
    /// <summary>
    /// Builds the icon list from the chosen type's stored response, queues one download per icon
    /// through the present scene, and waits for all of them. If any download failed, error_ runs;
    /// otherwise success_ runs. BoxList or BoxHistory body is read without a null check, so the
    /// matching response must be stored. The per-download callbacks are empty, and results are
    /// checked only through IsError.
    /// </summary>
    public IEnumerator DownloadIcon(ListType type_, Action success_, Action error_) {
        DownloadManager request = new DownloadManager();
        DownloadAdapter adapter = new DownloadAdapter();
        DownloadAdapter.IconData[] iconList = null;
        IEnumerator iconListRoutine;
        if(type_ == ListType.Present)
        {
            iconListRoutine = adapter.IconList(BoxList.body.u_box, (list_) => { iconList = list_; });
        }
        else {
            iconListRoutine = adapter.IconList(BoxHistory.body.u_box_history, (list_) => { iconList = list_; });            
        }
        // Pumping the adapter inline passes its frame yields through. iconList is assigned by the
        // adapter's finish_ before the routine ends.
        while (iconListRoutine.MoveNext()) {
            yield return iconListRoutine.Current;
        }

            int len = iconList.Length;
            int rest = 15;
            int cnt = 0;
            for (int i = 0; i < len; i++) {
                var item = iconList[i];
                // Requests are queued in icon order, with a frame yielded after every 15. Repeated
                // paths each get their own request.
                request.Add(AppScene<AppScenePresent>.Instance.Download(SysPath.GetIcon(item.type , item.optionId) , (path_) => {
                }));
                cnt++;
                if(cnt >= rest) {
                    cnt = 0;
                    yield return false;
                }
            }
            // iconリスト全てのダウンロードが終わるまで待つ
            var downloadRoutine = request.Start(() => {
            });
            while (downloadRoutine.MoveNext()) {
                yield return downloadRoutine.Current;
            }
            // IsError is set only when a request errored. In that case the wait ended early,
            // finish_ was not called, and any remaining requests stay in the manager.
            if(request.IsError) {
            // フラグを見てダウンロードに失敗していたらエラー
                error_();
                yield break;
            }
        // フラグを見てダウンロードに失敗していなければ成功なので遷移
        success_();
        yield return true;

    }
}
