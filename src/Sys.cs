using System;
using System.Diagnostics;
using System.Collections.Generic;

/// <summary>
/// Sys各类.
/// </summary>
public static class Sys
{
    public enum AttrType
    {
        Comedy = 1,

        Action = 2,

        Serious = 3,
    };

    public enum Rarity
    {
        N = 1,

        R = 2,

        SR = 3,

        SSR = 4,
    };

    /// <summary>
    /// 道具种类.
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// 免费钻石（无事务ID）
        /// </summary>
        FreeDiamond = 1,

        /// <summary>
        /// 金币（无事务ID）
        /// </summary>
        Coin = 2,

        /// <summary>
        /// つながりポイント（无事务ID）
        /// </summary>
        FriendPoint = 3,

        /// <summary>
        /// 卡片（无事务ID）
        /// </summary>
        Card = 20,

        /// <summary>
        /// 曲目情报ID（无事务ID）.
        /// </summary>
        Music = 21,

        /// <summary>
        /// 特殊Story解禁ID(无事务ID).
        /// </summary>
        EventStory = 22,

        /// <summary>
        /// 称号ID（无事务ID）.
        /// </summary>
        Title = 23,

        /// <summary>
        /// 消耗道具（有事务）
        /// </summary>
        ConsumeItem = 100,

        /// <summary>
        /// 训练道具（有事务）
        /// </summary>
        TrainingItem = 101,

        /// <summary>
        /// 其他道具（有事务）
        /// </summary>
        OthersItem = 102
    }

    /// <summary>
    /// None is 6, after the real unit types, not 0.
    /// </summary>
    public enum UnitType
    {
        Performance = 0,
        Lesson = 1,
        Battle = 2,
        Favorite = 3,
        Work = 4,
        Theatergoing = 5,
        None = 6,
    }

    /// <summary>
    /// Performance and Lesson share the value 5, and Favorite, Work and Theatergoing share 1.
    /// Casting or name lookup cannot tell members with the same value apart.
    /// </summary>
    public enum DeckVariety
    {
        Performance = 5,
        Lesson = 5,
        Favorite = 1,
        Work = 1,
        Theatergoing = 1,
    }
    /// <summary>
    /// Performance, Lesson and Favorite share the value 5. Converting a value back to a name cannot
    /// tell them apart.
    /// </summary>
    public enum DeckLength
    {
        Performance = 5,
        Lesson = 5,
        Favorite = 5,
        Work = 2,
        Theatergoing = 6,
    }

    public enum CharaType
    {
        /// <summary>
        /// 主卡片.
        /// </summary>
        Main = 1,

        /// <summary>
        /// 副卡片.
        /// </summary>
        Sub = 2,

        /// <summary>
        /// Mob卡片.
        /// </summary>
        Mob = 3,

        /// <summary>
        /// 其他的成员卡片 (只经验值,因获得可能.).
        /// </summary>
        ExpOthers = 4,

        /// <summary>
        /// 其他的成员卡片(只显示角色，无法入手。如技能所需视线角色等).
        /// </summary>
        SkillOthers = 5,

        /// <summary>
        /// 出售的成员卡片(显示角色与入手方法，出售价格等).
        /// </summary>
        SellOthers = 6,

        // The idol hunter's Kizuna and Friend cards, which the performance's unit picks leave out (no file gives their values).
        GAID_Kizuna = 7,
        GAID_Friend = 8,
    }

    public enum ItemCategory
    {
        Consume = 1,
        Training = 2,
        Others = 3,
    }

    public enum ItemEffectType
    {
        None = 0,
        LP = 1,
        SP = 2,
        EXP = 3
    }

    public enum AlbumType
    {
        OwnCard = 1,

        OthersCard = 2
    }

    /// <summary>
    /// 称号类型.
    /// </summary>
    public enum TitleType
    {
        Main = 1,
        Event = 2
    }

    public enum CampaignTarget
    {
        Member = 1,
        Acting = 2,
        Arbeit = 3,
        Scout = 4,
        Menu = 5,
    }

    public enum RecoverType
    {
        Item = 1,

        Diamond = 2
    }

    public enum DigestType
    {
        Normal = 1,

        Event = 2,

        Emergency = 3,
    }

    /// <summary>
    /// AfterCancell is set apart at 100 from the backup services 1 and 2.
    /// </summary>
    public enum BackupStatus
    {
        None = 0,

        Google = 1,

        Twitter = 2,

        AfterCancell = 100,
    };

    public enum HandOverStatus
    {
        Incomplete = 0,

        Done = 1,
    };

    public enum CharaID
    {
        Isuke = 41
    };

    public enum TeamType
    {
        Spring = 1,
        Summer = 2,
        Autumn = 3,
        Winter = 4,
        Others = 5,
        SpringEnsemble = 6,
        SummerEnsemble = 7,
        AutumnEnsemble = 8,
        WinterEnsemble = 9
    }

    public enum TheaterCasttypes
    {
        Lead = 1,
        Sublead = 2,
        Support = 3
    }

    /// <summary>
    /// 保守用
    /// </summary>
    public static int LpRecoveryTime = 180;
    public static int SpRecoveryTime = 1200;
    public static int SpMaxNum = 5;

    /// <summary>
    /// Card list objects count.
    /// </summary>
    public static int CardListCountMax
    {
        // Until the API manager, data store and user data all exist, the cap falls back to 500.
        // After that it is the user's card_max_extension.
        get
        {
            if (Comm.ApiCommManager.Instance != null &&
                Comm.ApiCommManager.Instance.DataStoreReader != null &&
                Comm.ApiCommManager.Instance.DataStoreReader.lowData != null &&
                Comm.ApiCommManager.Instance.DataStoreReader.lowData.user != null
            )
            {
                return Comm.ApiCommManager.Instance.DataStoreReader.lowData.user.card_max_extension;
            }
            return 500;
        }
    }

    public const int AddCardListCount = 5;

    /// <summary>
    /// Max number of diamonds.
    /// </summary>
    public const int DiamondCountMax = 99999;

    /// <summary>
    /// Max number of bloom.
    /// </summary>
    public const int BloomCountMax = 2;

    /// <summary>
    /// 特训最大值.
    /// </summary>
    public const int SpecialtrainingMax = 3;

    /// <summary>
    /// ライブアドリブスキルの最大のレベル.
    /// </summary>
    public const int AdlibSkillLevelMax = 4;

    /// <summary>
    /// 編成隊長ID.
    /// </summary>
    public const int DeckLeaderIndex = 0;

    /// <summary>
    /// Item information of top menu status. 
    /// Asumed it will be other continue.
    /// </summary>
    public const int DiamondID = 1;

    public const int CoinID = 2;

    public const int FriendPtID = 3;

    /// <summary>
    /// カメオンのID
    /// </summary>
    public const int KamemanID = 6;

    /// <summary>
    /// カメオンボックスのID
    /// </summary>
    public const int KamemaxBoxID = 7;

    /// <summary>
    /// タイトルのID
    /// </summary>
    public const int TitleID = 98;

    /// <summary>
    /// イベントのストリーのID
    /// </summary>
    public const int EventStoryID = 99;

    /// <summary>
    /// Event Ticket.
    /// </summary>
    public const int TicketID = 13;

    /// <summary>
    /// チケットのIDのピック最小値.
    /// </summary>
    public const int TicketSpringID = 30;

    /// <summary>
    /// チケットのID.
    /// </summary>
    public const int TicketSummerID = 31;

    /// <summary>
    /// チケットのID.
    /// </summary>
    public const int TicketAutumnID = 32;

    /// <summary>
    /// チケットのIDのピック最大値.
    /// </summary>
    public const int TicketWinterID = 33;

    /// <summary>
    /// Task ID of tutorial battle game.
    /// </summary>
    public const int Tutorial_program_id = 1;

    public const int Tutorial_lesson_id = 100;

    /// <summary>
    /// Digest friend pt value of support member.
    /// </summary>
    public const int DigestFriendPoint = 10;

    /// <summary>
    /// Mail address of joint venture company.
    /// </summary>
    public const string MailAddress = "service@publisher.example";

    /// <summary>
    /// Payment service URL.
    /// </summary>
    public const string PaymentServiceUrl = "";

    public const string SpecifiedCommercialTransactionsLawUrl = "";

    /// <summary>
    /// ライブ現場で追加するしおりのID.
    /// </summary>
    public const int BookmarkItemId = 15;

    /// <summary>
    /// スカウト(鑑定)一回最大消費量.
    /// </summary>
    public const int KameponOnceConsumeLimitPoint = 9999999;

    /// <summary>
    /// スカウト(鑑定)10回最大消費量.
    /// </summary>
    public const int KameponMultiConsumeLimitPoint = 99999999;

    /// <summary>
    /// カメオンボックスの初期値.
    /// </summary>
    public enum KameponBox
    {
        /// <summary>
        /// 災.
        /// </summary>
        None = 0,

        /// <summary>
        /// 出禁(赤).
        /// </summary>
        Red = 1,

        /// <summary>
        /// 防犯中(青).
        /// </summary>
        Blue = 2,

        /// <summary>
        /// 疑惑あり(黄).
        /// </summary>
        Yellow = 3
    }

    /// <summary>
    /// カメオンのタイプ.
    /// </summary>
    public enum KameponType
    {
        /// <summary>
        /// 災.
        /// </summary>
        None = 0,

        /// <summary>
        /// かめぞう.
        /// </summary>
        BoxA = 1,

        /// <summary>
        /// かめじぃ.
        /// </summary>
        BoxB = 2,

        /// <summary>
        /// かめろー.
        /// </summary>
        BoxC = 3,

        /// <summary>
        /// かめしろー.
        /// </summary>
        BoxD = 4,

        /// <summary>
        /// かめごろー.
        /// </summary>
        BoxE = 5,

        /// <summary>
        /// かめすけ.
        /// </summary>
        BoxF = 6
    }

    /// <summary>
    /// プログラムで使う季節.
    /// </summary>
    public enum ProgramTeamType
    {
        /// <summary>
        /// ハルプログラム.
        /// </summary>
        Spring = 1,

        /// <summary>
        /// ナツプログラム.
        /// </summary>
        Summer = 2,

        /// <summary>
        /// アキプログラム.
        /// </summary>
        Autumn = 3,

        /// <summary>
        /// フユプログラム.
        /// </summary>
        Winter = 4,

        /// <summary>
        /// 混合編成プログラム.
        /// </summary>
        Mix = 10,
    }

    /// <summary>
    /// プログラムの種類.
    /// </summary>
    public enum ProgramType
    {
        /// <summary>
        /// 常設デイリー.
        /// </summary>
        Normal = 1,

        /// <summary>
        /// 曜日指定.
        /// </summary>
        Week = 2,

        /// <summary>
        /// イベントプログラム.
        /// </summary>
        Event = 3,

        /// <summary>
        /// イベントキャンププログラム.
        /// </summary>
        EventCamp = 4,

        /// <summary>
        /// エチュードプログラム.
        /// </summary>
        Etude = 5,


        /// <summary>
        /// 存在期間後のデータOD.
        /// </summary>
        None = 6,

        EventCampResult = 7
    }

    /// <summary>
    /// Week of program.
    /// </summary>
    public enum ProgramWeekType
    {
        /// <summary>
        /// Holiday follows Friday as 6. There are no separate Saturday and Sunday members.
        /// </summary>
        Monday = 1,  //monday

        Tuesday = 2,  //tuesday

        Wednesday = 3,

        Thursday = 4,  //thursday

        Friday = 5,

        Holiday = 6
    }

    public enum ScoutType
    {
        Premium = 1,
        Friend = 2,
        StartDush = 3,
        Event = 4,
        Compensation = 5,
        Choice = 6,
    }

    /// <summary>
    /// Box of Event.
    /// </summary>
    public const int Event_Onigiri = 34;

    public const int Event_Bento = 35;

    public const int Event_Kameman = 36;

    public const int Event_KamemanBox = 37;

    /// <summary>
    /// Max of event point for reward.
    /// </summary>
    public const int EventPointReward_MaxEventPoint = 999999999;

    public enum EventType
    {
        Normal = 1,
        Camp = 2,
        Etude = 3,
    }

    /// <summary>
    /// ゲーム内容に依存しない標準的な配布アイテムの種類.
    /// </summary>
    public class RewardItem
    {
        /// <summary>
        /// アイテムの種別.
        /// </summary>
        public int type;

        /// <summary>
        /// 報酬のアイテム数.
        /// </summary>
        public int num;

        /// <summary>
        /// 対象のオプションID.
        /// </summary>
        public int? option_id;

        /// <summary>
        /// option_id stays null when the reward needs no target id.
        /// </summary>
        public RewardItem(int type, int num, int? option_id)
        {
            this.type = type;
            this.num = num;
            this.option_id = option_id;
        }

        public RewardItem()
        {
        }
    }

    /// <summary>
    /// Fixe UILabel attribute.
    /// </summary>
    /// <param name="value">Value.</param>
    public static string GetFixedString(this UILabel value)
    {
        PrideRia.FixedStringTagForUILabel stringTag = value.gameObject.GetComponent<PrideRia.FixedStringTagForUILabel>();
        if (stringTag != null)
        {
            // The tag component stays disabled after this call. Each call on a tagged label leaves
            // it switched off.
            stringTag.enabled = false;

            return stringTag.Text;
        }
        // A label without the tag yields its current text unchanged.
        return value.text;
    }

    /// <summary>
    /// Unlike the overload without args, this returns null when the label has no
    /// FixedStringTagForUILabel, not the label's text. The tag text is used as the format string
    /// for args.
    /// </summary>
    public static string GetFixedString(this UILabel value, params object[] args)
    {
        PrideRia.FixedStringTagForUILabel stringTag = value.gameObject.GetComponent<PrideRia.FixedStringTagForUILabel>();
        if (stringTag != null)
        {
            stringTag.enabled = false;

            return string.Format(stringTag.Text, args);
        }
        return null;
    }

    /// <summary>
    /// 全画面の左右変更処理
    /// </summary>
    public static bool IsPortrait
    {
        get
        {
            // Both upright orientations count as portrait. Landscape, face-up, face-down and
            // unknown orientations count as not portrait.
            bool portrait = UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.Portrait;
            bool portraitRev = UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.PortraitUpsideDown;

            return portrait || portraitRev;
        }
    }

    /// <summary>
    /// レイヤー記録されたID判定.
    /// </summary>
    /// <returns></returns>
    public static int CompareLayer(int layer_first, int layer_second)
    {
        int layerSortFirst;
        if (layer_first == 0)
        {
            layerSortFirst = 0;
        }
        else
        {
            layerSortFirst = (int)AppUIManager.GetUI(layer_first);
        }
        int layerSortSecond;
        if (layer_second == 0)
        {
            layerSortSecond = 0;
        }
        else
        {
            layerSortSecond = (int)AppUIManager.GetUI(layer_second);
        }

        // On equal sort values the second layer id is returned.
        if (layerSortFirst > layerSortSecond)
        {
            return layer_first;
        }
        else
        {
            return layer_second;
        }
    }

    /// <summary>
    /// Binary search process.
    /// </summary>
    /// <param name="key"></param>
    /// <param name="length"></param>
    /// <param name="getInstanceFunc"></param>
    /// <param name="getID"></param>
    /// <typeparam name="TYPE"></typeparam>
    public static TYPE GetBinarySearch<TYPE>(long key, int length, Func<int, TYPE> getInstanceFunc, Func<TYPE, long> getID) where TYPE : class
    {
        if (key <= 0)
        {
            return null;
        }

        long diff = 0;
        int bottom = 0;
        int top = length - 1;
        int middle = 0;
        TYPE instance = null;

        // The loop ends when the range shrinks to a single index or becomes empty. A match inside
        // the loop returns at once.
        while (top - bottom > 0)
        {
            // For example, with bottom 0 and top 9 the middle is 4. If the id there is below the
            // key, the search continues in 5..9.
            middle = (int)(bottom + top) / 2;
            instance = getInstanceFunc(middle);
            diff = getID(instance) - key;

            if (diff == 0)
            {
                return instance;
            }
            else if (diff < 0)
            {
                bottom = middle + 1;
            }
            else
            {
                top = middle - 1;
            }
        }

        // An empty range (top below bottom, as when length is 0) returns null before any element
        // is read. Otherwise the one index left must hold the key exactly.
        if (top - bottom < 0 || getID(getInstanceFunc(bottom)) != key)
        {
            return null;
        }

        return getInstanceFunc(bottom);
    }

    /// <summary>
    /// Log warning method.
    /// </summary>
    /// <param name="log"></param>
    /// <param name="color"></param>
    [Conditional("USE_LOG")]
    public static void Log(string log, string color = "white", string title = null)
    {
        string log_title = title;
        // Without a title no prefix is added. With one, the message gets a " [title] " prefix
        // inside the color tag.
        if (title != null)
        {
            log_title = string.Format(" [{0}] ", title);
        }
        string log_color = color;
        App.Log(string.Format("<color={0}>{1}{2} </color> ", log_color, log_title, log));
    }

    [Conditional("USE_LOG")]
    public static void Assert(bool ret, string log, string color = "white", string title = null)
    {
        string log_title = title;
        if (title != null)
        {
            log_title = string.Format(" [{0}] ", title);
        }
        string log_color = color;
        App.Assert(ret, string.Format("<color={0}>{1}{2} </color> ", log_color, log_title, log));
    }

    [Conditional("USE_LOG")]
    public static void Assert(string log, string color = "white", string title = null)
    {
        string log_title = title;
        if (title != null)
        {
            log_title = string.Format(" [{0}] ", title);
        }
        string log_color = color;
        App.Assert(string.Format("<color={0}>{1}{2} </color> ", log_color, log_title, log));
    }


    /// <summary>
    /// Enum.Parse matches names case-sensitively and throws when the string names no member of the
    /// enum.
    /// </summary>
    public static Type GetEnum<Type>(string str)
    {
        return (Type)Enum.Parse(typeof(Type), str);
    }

    /// <summary>
    /// 画面遷移履歴のstringを作る.
    /// </summary>
    /// <returns></returns>
    public static string GetLastScene()
    {
        string lastScreenString = "[LastScreen]";
        List<AppScreen.ScreenType> screens = AppSceneManager.ScreenList;
        if (screens != null && screens.Count > 0)
        {
            for (int i = 0, size = screens.Count; i < size; i++)
            {
                string screenName = GetEnumString<AppScreen.ScreenType>(screens[i]);
                if (i != 0)
                {
                    lastScreenString += "->";
                }
                lastScreenString += screenName;
            }
        }
        return lastScreenString;
    }

    /// <summary>
    /// Returns null for a value that matches no named member. For duplicate values it returns one
    /// of the names that share the value.
    /// </summary>
    public static string GetEnumString<Type>(Type type)
    {
        return Enum.GetName(typeof(Type), type);
    }

    /// <summary>
    /// アイテムタイプを確認.
    /// </summary>
    /// <param name="type"></param>
    /// <param name="checkType"></param>
    /// <returns></returns>
    public static bool CheckItemType(int type, ItemType checkType)
    {
        // Any int can be cast here. A value with no ItemType member simply matches nothing.
        ItemType titleType = (ItemType)type;

        bool result = titleType == checkType;

        return result;
    }

    /// <summary>
    /// アイテムタイプを確認.
    /// </summary>
    /// <param name="type"></param>
    /// <param name="typeArray"></param>
    /// <returns></returns>
    public static bool CheckItemType(int type, params ItemType[] typeArray)
    {
        bool result = false;

        for (int i = 0, max = typeArray.Length; i < max; i++)
        {
            ItemType item_type = typeArray[i];
            result = result || CheckItemType(type, item_type);
        }

        return result;
    }

    /// <summary>
    /// 日付をチェック.
    /// </summary>
    /// <param name="limitDate">制限時間.</param>
    /// <returns>判定結果.</returns>
    public static bool IsOverDate(
            DateTime limitDate
    )
    {
        return (AppUser.Date > limitDate);
    }

    /// <summary>
    /// 日付のstring をチェック.
    /// </summary>
    /// <param name="limitDateString">制限時間文字列.</param>
    /// <returns>判定結果.</returns>
    public static bool IsOverDate(
        string limitDateString
    )
    {
        // A null or empty limit string counts as already past the limit.
        if (string.IsNullOrEmpty(limitDateString))
        {
            return true;
        }

        DateTime date = SysRequest.StringToDate(limitDateString);
        return IsOverDate(date);
    }
};
