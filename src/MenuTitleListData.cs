/*
 * Builds rows for the title list from master title data combined with the user's title records.
 * Create filters master titles by title type. For each one, create resolves the name and
 * explanation strings, takes reward values from the first reward entry, formats the reward text
 * and computes State. ReCreate recomputes only State, so a row can reflect a changed set title or
 * a received reward without rebuilding its strings. Reward groups the string and icon lookups
 * keyed by item type, option id and count.
 */
using System.Collections.Generic;
using UnityEngine;
using PrideRia;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
using Comm.Core.Api.GenericObjects.Master.MTitle;
using Comm.Core.Api.GenericObjects.User.UTitle;

public class MenuTitleListData
{
    public int titleId;
    public string titleName;
    public string explain;
    public int eventType;
    public string rewardBody;
    public int rewardType;
    /// <summary>
    /// Nullable, but create always assigns it, using 0 when the title has no reward entries.
    /// </summary>
    public int? optionId;
    public int rewardNum;
    public State state;
    public Texture texture;

    public MenuTitleListData()
    {

    }

    /// <summary>
    /// 称号背景画像をダウンロードする
    /// </summary>
    public AppResourceManager.Request[] Download()
    {
        // A single request tagged "TitleList", returned as an array.
        return new AppResourceManager.Request[]
        {
            AppResourceManager.Download(SysPath.GetTitle(this.titleId), "TitleList")
        };
    }

    /// <summary>
    /// MTitleとUTitleを再読み込みする
    /// </summary>
    public void ReCreate()
    {
        this.state = createState(this.titleId);
    }

    /// <summary>
    /// MTitleから称号一覧を全て作成する
    /// </summary>
    public static List<MenuTitleListData> Create(Sys.TitleType type_)
    {
        var datas = new List<MenuTitleListData>();

        var mTitles = SysMaster.Instance.m_title;
        var count = mTitles.Length;
        for (var i = 0; i < count; i++)
        {
            var mTitle = mTitles[i];

            // Titles of other types are skipped, and the master array's order is kept.
            if ((int)type_ != mTitle.title_type) continue;

            datas.Add(create(mTitle));
        }
        return datas;
    }

    /// <summary>
    /// MTitleObjectから称号情報を作成する
    /// </summary>
    private static MenuTitleListData create(MTitleObject mTitle_)
    {
        var data = new MenuTitleListData();
        data.titleId = mTitle_.title_id;
        data.titleName = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Title, mTitle_.title_name_id);
        data.explain = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_TitleText, mTitle_.get_explanation_id);
        data.eventType = mTitle_.title_type;

        ItemEventInfoObject[] itemEvent = mTitle_.reward.item_event_info;

        // A null or empty reward list falls back to zeros, and a count of 0 makes GetRewardName
        // return NoItem.
        if (null != itemEvent && 0 < itemEvent.Length)
        {
            data.rewardType = itemEvent[0].type;
            data.optionId = itemEvent[0].option_id;
            data.rewardNum = itemEvent[0].num;
        }
        else
        {
            data.rewardType = 0;
            data.optionId = 0;
            data.rewardNum = 0;
        }

        data.rewardBody = Reward.GetRewardName(data.rewardType, data.optionId, data.rewardNum);

        data.state = createState(data.titleId);

        return data;
    }

    /// <summary>
    /// 称号の状態を作成する
    /// </summary>
    private static State createState(int titleId_)
    {
        // A null record means the user has no entry for this title, so it is neither open nor
        // received.
        var uTitle = SysUser.GetTitleObject(titleId_);

        var state = new State();
        // main and sub are checked independently against the user's two set slots, so a title in
        // both slots is flagged in both.
        state.main = (SysUser.Instance.title_id == titleId_);
        state.sub = (SysUser.Instance.title_id2 == titleId_ && null != SysUser.Instance.title_id2);

        if (null != uTitle)
        {
            state.open = true;
            // Example: a record with receipt_flag 0 gives open true and get false; any positive
            // flag sets get.
            state.get = (uTitle.receipt_flag > 0 ? true : false);
        }
        else
        {
            state.open = false;
            state.get = false;
        }

        return state;
    }

    /// <summary>
    /// 称号の状態を表す
    /// </summary>
    public class State
    {
        public bool open;   // 空いている
        public bool main;   // 設定１ (タイトル左)
        public bool sub;    // 設定２ (タイトル右)
        public bool get;    // 獲得 (報酬を受け取る)
    }

    /// <summary>
    /// 報酬の名前/丸め込み(名前/数字+単位) 
    /// </summary>
    public static class Reward
    {
        /// <summary>
        /// 報酬がない
        /// </summary>
        public static readonly string NoItem = "[323232FF]-";

        /// <summary>
        /// 報酬が曲かどうか調べる
        /// </summary>
        public static bool IsTypeMusic(int itemType_)
        {
            bool isMusic = false;

            // Returns true only for item type 21 and false for every other value.
            if (itemType_ == 21)
                isMusic = true;

            return isMusic;
        }


        /// <summary>
        /// 報酬の文字列を取得する
        /// </summary>
        public static string GetRewardName(int itemType_, int? optionId_, int num_)
        {
            string reward;
            // Example: num_ 0 yields NoItem; num_ 5 yields the name, the formatted count and the
            // unit, combined by rewardName.
            if (0 < num_)
                reward = rewardName(GetName(itemType_, optionId_), GetRewardNum(itemType_, optionId_, num_), GetSuffix(itemType_, optionId_));
            else
                reward = NoItem;

            return reward;
        }

        /// <summary>
        /// 報酬ののアイコン画像
        /// </summary>
        public static Texture GetIcon(int itemType_, int? optionId_, string tagName_)
        {
            return AppResourceManager.Load<Texture>(SysPath.GetIcon(itemType_, optionId_), tagName_);
        }

        /// <summary>
        /// 報酬の単位
        /// </summary>
        public static string GetSuffix(int itemType_, int? optionId_)
        {
            return SysString.GetRewardUnit(itemType_, optionId_);
        }

        /// <summary>
        /// 報酬の名前
        /// </summary>
        public static string GetName(int itemType_, int? optionId_)
        {
            return SysString.GetRewardItem(itemType_, optionId_);
        }

        /// <summary>
        /// 報酬の数
        /// </summary>
        public static string GetRewardNum(int itemType_, int? optionId_, int num_)
        {
            // SysString.GetRewardNum takes the count before the option id, unlike the other
            // helpers here.
            return SysString.GetRewardNum(itemType_, num_, optionId_);
        }

        /// <summary>
        /// "(報酬名)(70)(円)";
        /// </summary>
        private static string rewardName(string name_, string body_, string unit_)
        {
            // TitleList string 1745 is the format string, with name, amount and unit passed as its
            // arguments in that order.
            return string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.TitleList, 1745), name_, body_, unit_);
        }

        /// <summary>
        /// 報酬の文字列郡
        /// </summary>
        public class RewardString
        {
            public string name;
            public string suffix;

            public RewardString(string name_, string suffix_)
            {
                name = name_;
                suffix = suffix_;
            }
        }
    }

}
