/*
 * Builds and holds the data for a unit-selection screen of one theater program. CreatePrefab loads
 * three UI prefabs, and CreateMasterData reads the program and theater master records plus the
 * user's ticket count into a single InfoData held in PerformanceInfo. Many of the other methods
 * read PerformanceInfo, so CreateMasterData must run before them, or they fail on the null field.
 * Card checks turn user card numbers into card ids through the user store and match them against
 * the required-card map, which is keyed by zero-based position. ConnectPerformanceStart sends the
 * chosen card numbers to the server and passes back the stored start response.
 */
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;
using PrideRia;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

//レッスンに使用するデータの管理
public class PerformanceUnitSelManager : MonoSingleton<PerformanceUnitSelManager>
{
    /// <summary>
    /// Built in one pass by CreateMasterData and then read by the other methods of the manager.
    /// </summary>
    public class InfoData
    {
        public int programId;
        public int theaterId;
        public int eventId;
        public int eventBoostId;
        public int ticketItemId;
        public string ticketName;
        public int consumeTicketNum;

        public string title;
        public string className;
        public List<CastScrollViewItemData> castBtnList;
        public List<SynopsisScrollViewItemData> synopsisBtnList;
        public List<CastPlate> castingPlateList;

        /// <summary>
        /// Maps a zero-based cast position to the card ids allowed there; it stays null when the
        /// theater record has no required-card array.
        /// </summary>
        public Dictionary<int, List<int>> castFormalList;

        public InfoData() { }
    }

    /// <summary>
    /// CreateMasterData passes the cast type as idx, not a position in the plate list.
    /// </summary>
    public class CastPlate
    {
        public int idx;
        public string spriteName;
        public string labelName;

        public CastPlate(int idx_, string spriteName_, string labelName_)
        {
            idx = idx_;
            spriteName = spriteName_;
            labelName = labelName_;
        }
    }

    public class CastScrollViewItemData
    {
        public string title;
        public string body;

        public CastScrollViewItemData(string title_, string body_)
        {
            title = title_;
            body = body_;
        }
    }

    public class SynopsisScrollViewItemData
    {
        public string title;
        public string body;

        public SynopsisScrollViewItemData(string title_, string body_)
        {
            title = title_;
            body = body_;
        }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private InfoData performanceInfo = null;
    public InfoData PerformanceInfo
    {
        get
        {
            return performanceInfo;
        }

        private set
        {
            performanceInfo = value;
        }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private GameObject castItemPrefab = null;
    public GameObject CastItemPrefab
    {
        get
        {
            return castItemPrefab;
        }

        private set
        {
            castItemPrefab = value;
        }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private GameObject synopsisItemPrefab = null;
    public GameObject SynopsisItemPrefab
    {
        get
        {
            return synopsisItemPrefab;
        }

        private set
        {
            synopsisItemPrefab = value;
        }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private GameObject cardIconPrefab = null;
    public GameObject CardIconPrefab
    {
        get
        {
            return cardIconPrefab;
        }

        private set
        {
           cardIconPrefab = value;
        }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int ticketNum = 0;
    public int TicketNum
    {
        get
        {
            return ticketNum;
        }

        private set
        {
            ticketNum = value;
        }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int ticketSpriteType = 0;
    public int TicketSpriteType
    {
        get
        {
            return ticketSpriteType;
        }

        private set
        {
            ticketSpriteType = value;
        }
    }

    /// <summary>
    /// Filled by SetPrevCardNoList with a copy of the deck passed in.
    /// </summary>
    private long[] prevCardNoList;

    /// <summary>
    /// Read from the API data store on each access, so after a start request it reflects the latest
    /// stored response.
    /// </summary>
    public Comm.Core.Api.Theater.Start.Response.Root TheaterStart
    {
        get
        {
            return Comm.ApiCommManager.Instance.DataStoreReader.TheaterStart;
        }
    }

	public PerformanceUnitSelManager()
    {
    }

    /// <summary>
    /// tagName_ is passed unchanged to all three loads.
    /// </summary>
    public void CreatePrefab(string tagName_)
    {
        CastItemPrefab = AppResourceManager.Load<GameObject>("Prefab/UI/ShowUnitSel/DialogContL_Cast_Item.prefab", tagName_);
        SynopsisItemPrefab = AppResourceManager.Load<GameObject>("Prefab/UI/ShowUnitSel/DialogContL_Synopsis_Item.prefab", tagName_);
        CardIconPrefab = AppResourceManager.Load<GameObject>("Prefab/UI/CardIcon/CardIcon.prefab", tagName_);
    }

    /// <summary>
    /// Any null master record for these ids makes the member accesses below throw, so callers must
    /// pass ids that exist in the master data.
    /// </summary>
    public void CreateMasterData(int programId_, int theaterId_)
    {
        // マスターチェック
        var mProgramTheater = SysMaster.GetProgramTheaterObject_02(theaterId_);
        var mProgram = SysMaster.GetProgramObject(programId_);

        // マスタの情報から開始条件を取得
        var uItemObj = getUserItemObject(mProgramTheater.ticket_item_id);
        // A missing user item record counts as zero tickets.
        TicketNum = uItemObj != null ? uItemObj.num : 0;

        //プログラムタイプ
        //1: プログラム(みんなが使用可能)
        //2: オリジナルプログラム(限定1人のプレイヤー++を育てきると入手可能)
        //3: コミュ(選んだクラス限定のプログラム)
        //4: アイドル研修所(みんなが使用可能)
        //5: +Finaleプログラム(みんなが使用可能)
        //6: SP Originalプログラム（謎のスペシャルを育てきると入手可能）
        //7: コイン稼ぎプログラム（初レッスン）
        //8: 作戦会議プログラム（二回目のレッスン）
        if (mProgram.program_type != 3)
        {
            // Only program type 3 takes the ticket sprite from team_type; every other type uses 0.
            TicketSpriteType = 0;
        }
        else
        {
            TicketSpriteType = mProgram.team_type;
        }
        // 育成イベントボーナス
        int eventId = 0;
        int eventBoostId = 0;
        // The event is looked up by program id; with no event both ids stay 0, which the boost
        // checks treat as no boost because they require an id of at least 1.
        var eventObj = SysMaster.GetEventObject(mProgram.program_id);
        if (eventObj != null)
        {
            eventId = eventObj.event_id;
            eventBoostId = eventObj.event_boost_id;
        }
        PerformanceInfo = new InfoData();
        // programId and theaterId come from the theater record, not from the arguments.
        PerformanceInfo.programId = mProgramTheater.program_id;
        PerformanceInfo.theaterId = mProgramTheater.theater_id;
        PerformanceInfo.eventId = eventId;
        PerformanceInfo.eventBoostId = eventBoostId;
        PerformanceInfo.ticketItemId = mProgramTheater.ticket_item_id;
        PerformanceInfo.ticketName = SysString.GetItemName(mProgramTheater.ticket_item_id);
        PerformanceInfo.consumeTicketNum = mProgramTheater.ticket_consume_num;
        PerformanceInfo.title = FixedStringManager.Instance.GetString(
            FixedStringAppCategory.ID.D_Theater,
            mProgramTheater.synopsis_title_id
        );
        // Team types outside 1 to 4 give an empty class name.
        PerformanceInfo.className = getClassName(mProgram.team_type);
        PerformanceInfo.castingPlateList = new List<CastPlate>();
        // Counts how often each cast type has appeared so far, so that each plate's label gets a
        // running number. For example, cast_types {2, 3, 2} gives numbers 1, 1 and 2, with sprite
        // names Sw_Cast02, Sw_Cast03 and Sw_Cast02.
        var castingCntList = new Dictionary<int, int>();
        int len = mProgramTheater.cast_types.Length;
        for (int i = 0; i < len; ++i)
        {
            int type_ = mProgramTheater.cast_types[i];
            int idx = 0;
            // On a miss TryGetValue leaves idx at 0, so the first plate of a type is numbered 1
            // after the increment.
            if (!castingCntList.TryGetValue(type_, out idx))
            {
                castingCntList.Add(type_, idx);
            }
            idx++;
            PerformanceInfo.castingPlateList.Add(new CastPlate(type_, string.Format("Sw_Cast{0:00}", (int)mProgramTheater.cast_types[i]), getCastingName(type_, idx)));
            castingCntList[type_] = idx;
        }
        PerformanceInfo.castBtnList = new List<CastScrollViewItemData>();
        int castDetailSize = mProgramTheater.cast_detail_ids.Length;
        for (int i = 0; i < castDetailSize; ++i)
        {
            PerformanceInfo.castBtnList.Add(
                new CastScrollViewItemData(
                    FixedStringManager.Instance.GetString(
                        FixedStringAppCategory.ID.D_CastTitle,
                        mProgramTheater.cast_detail_ids[i].cast_detail_title
                    ),
                    FixedStringManager.Instance.GetString(
                        FixedStringAppCategory.ID.D_CastText,
                        mProgramTheater.cast_detail_ids[i].cast_detail_body
                    )
                )
            );
        }
        // The synopsis list always has exactly one entry, whose title is the same string as
        // PerformanceInfo.title.
        PerformanceInfo.synopsisBtnList = new List<SynopsisScrollViewItemData>();
        PerformanceInfo.synopsisBtnList.Add(
            new SynopsisScrollViewItemData(
                FixedStringManager.Instance.GetString(
                    FixedStringAppCategory.ID.D_Theater,
                    mProgramTheater.synopsis_title_id
                ),
                FixedStringManager.Instance.GetString(
                    FixedStringAppCategory.ID.D_TheaterTitle,
                    mProgramTheater.synopsis_body_id
                )
            )
        );
        // 必須カード編成
        var castCardList = mProgramTheater.cast_formal_card_ids;
        // A null array leaves no map, and an empty array gives an empty map; later checks treat
        // both the same way (false, an empty list or null).
        if(castCardList != null)
        {
            int size = castCardList.Length;
            PerformanceInfo.castFormalList = new Dictionary<int, List<int>>();
            for (int i = 0; i < size; ++i)
            {
                // Master positions start at 1 and are stored from 0, so key i lines up with deck
                // slot i. For example, positions {1, 1, 2} with cards {A, B, C} give {0: [A, B],
                // 1: [C]}.
                int idx = castCardList[i].position - 1;
                List<int> cardIdList;
                if(!PerformanceInfo.castFormalList.TryGetValue(idx, out cardIdList))
                {
                    PerformanceInfo.castFormalList.Add(idx, new List<int>());
                    cardIdList = PerformanceInfo.castFormalList[idx];
                }
                cardIdList.Add(castCardList[i].card_id);
            }
        }
        else
        {
            PerformanceInfo.castFormalList = null;
        }
    }

    /// <summary>
    /// Reads the count again from the user store instead of reusing the value from
    /// CreateMasterData, and updates TicketNum with it.
    /// </summary>
    public int GetTicket()
    {
        var uItemObj = getUserItemObject(PerformanceInfo.ticketItemId);
        TicketNum = uItemObj != null ? uItemObj.num : 0;
        return TicketNum;
    }

    public string GetPlayConfirmString()
    {
        // The format string gets the ticket name and the consume count as its first two arguments.
        return string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 985), PerformanceInfo.ticketName, PerformanceInfo.consumeTicketNum);
    }

    /// <summary>
    /// 当画面を抜けるときにユーザカードNoの保存(再つくるのときに使う)
    /// </summary>
    public void SetPrevCardNoList(long[] deck_)
    {
        // Copies element by element, so later changes to the caller's array do not reach the saved
        // list; a null deck throws here.
        int size = deck_.Length;
        prevCardNoList = new long[size];
        for (int i = 0; i < size; ++i)
        {
            prevCardNoList[i] = deck_[i];
        }
    }

    public bool IsEventBoost(long cardUnitNo_)
    {
        // An unknown card number gives id -1, which is then looked up like any other id.
        var cardId = GetCardId(cardUnitNo_);
        return IsEventBoost(cardId);
    }

    public bool IsEventBoost(int cardId_)
    {
        // An eventBoostId below 1 means this program has no event boost.
        if (PerformanceInfo.eventBoostId < 1)
        {
            return false;
        }

        var boostObj = SysMaster.GetBoostCardObject(SysMaster.GetBoostCardObjectList(PerformanceInfo.eventBoostId), cardId_);
        if (boostObj == null)
        {
            return false;
        }
        return true;
    }

    public UICardIcon.SeasonBadge GetSeasonBadge(long cardUnitNo_)
    {
        var cardId = GetCardId(cardUnitNo_);
        return GetSeasonBadge(cardId);
    }

    public UICardIcon.SeasonBadge GetSeasonBadge(int cardId_)
    {
        if (PerformanceInfo.eventBoostId < 1)
        {
            return UICardIcon.SeasonBadge.None;
        }

        var boostObj = SysMaster.GetBoostCardObject(SysMaster.GetBoostCardObjectList(PerformanceInfo.eventBoostId), cardId_);
        if (boostObj == null)
        {
            return UICardIcon.SeasonBadge.None;
        }

        // The master boost_type value is cast directly to the badge enum.
        return (UICardIcon.SeasonBadge)boostObj.boost_type;
    }

    public bool IsFormal(int idx_, int cardId_)
    {
        List<int> list;
        // Returns true only when the map exists, has an entry for this position, and that entry
        // lists the card id.
        if (null == PerformanceInfo.castFormalList)
        {
            return false;
        }
        if (!PerformanceInfo.castFormalList.TryGetValue(idx_, out list))
        {
            return false;
        }
        if (!list.Contains(cardId_))
        {
            return false;
        }
        return true;
    }

    public bool IsAllFormal(long[] cardNumList_)
    {
        // With no required cards at all this returns false, not true.
        if (null == PerformanceInfo.castFormalList)
        {
            return false;
        }
        if (PerformanceInfo.castFormalList.Count < 1)
        {
            return false;
        }
        // Checks positions 0 to Count-1 against cardNumList_[i], so the array must have at least
        // Count entries; a position missing from the map makes IsFormal false for that slot.
        var size = PerformanceInfo.castFormalList.Count;
        for (int i = 0; i < size; ++i)
        {
            var cardId = GetCardId(cardNumList_[i]);
            if (!IsFormal(i, cardId))
            {
                return false;
            }
        }
        return true;
    }

    public List<bool> GetIsFormal(long[] cardNumList_)
    {
        // Gives one bool per required position, in position order, or an empty list when no
        // requirements exist; it has the same length precondition on cardNumList_ as IsAllFormal.
        List<bool> list = new List<bool>();
        if (null == PerformanceInfo.castFormalList)
        {
            return list;
        }
        if (PerformanceInfo.castFormalList.Count < 1)
        {
            return list;
        }
        var size = PerformanceInfo.castFormalList.Count;
        for (int i = 0; i < size; ++i)
        {
            var cardId = GetCardId(cardNumList_[i]);
            if (!IsFormal(i, cardId))
            {
                list.Add(false);
            }
            else
            {
                list.Add(true);
            }
        }
        return list;
    }

    // 配置候補
    public long[] GetOriCastUserCardNoList()
    {
        // For each required position, picks the owned card among the allowed ids with the highest
        // rarity, then the highest bloom; it returns null when there are no requirements or no
        // user cards.
        if (null == PerformanceInfo.castFormalList)
        {
            return null;
        }
        if (PerformanceInfo.castFormalList.Count < 1)
        {
            return null;
        }
        var size = PerformanceInfo.castFormalList.Count;
        if (size < 1)
        {
            return null;
        }
        if (SysUser.Instance.u_card == null)
        {
            return null;
        }
        if (SysUser.Instance.u_card.Length == 0)
        {
            return null;
        }
        // はじめからある使えるカードを探す
        var list = new long[size];
        for (int i = 0 ; i < size; ++i)
        {
            // Indexing by i throws if the map keys do not run without gaps from 0.
            var formalCardIdList = PerformanceInfo.castFormalList[i];
            int cardNum = formalCardIdList.Count;
            Comm.Core.Api.GenericObjects.User.UCard.UCardObject maxUCardObject = null;
            for (int j = 0 ; j < cardNum; ++j)
            {
                var uCardObj = GetUCardObject(formalCardIdList[j]);
                // The first lookup is taken even when it is null; the null check on maxUCardObject
                // then lets the next owned card replace it. For example, with allowed ids [X, Y]
                // and only Y owned, Y is chosen at j = 1.
                if (maxUCardObject == null)
                {
                    maxUCardObject = uCardObj;
                    continue;
                }
                if (uCardObj == null)
                {
                    continue;
                }
                // 既に必須カードを持っている場合
                // 星が高いほうを代入する
                // 星が同じ場合は限界突破数が高いほうを
                var maxMCardObject = SysMaster.GetCardObject(maxUCardObject.card_id);
                var cardMCardObject = SysMaster.GetCardObject(uCardObj.card_id);
                // Keeps the current card when its rarity is higher, or when rarities are equal and
                // its bloom is greater or equal, so ties keep the earlier card. For example,
                // current rarity 3 bloom 1 against candidate rarity 3 bloom 2 switches to the
                // candidate.
                if (maxMCardObject.rarity > cardMCardObject.rarity)
                {
                    continue;
                }
                if (maxMCardObject.rarity == cardMCardObject.rarity && maxMCardObject.bloom >= cardMCardObject.bloom)
                {
                    continue;
                }
                maxUCardObject = uCardObj;
            }
            // -1 marks a position where the user owns none of the allowed cards.
            list[i] = maxUCardObject != null ? maxUCardObject.card_no : -1;
        }
        return list;
    }

    public Comm.Core.Api.GenericObjects.User.UCard.UCardObject GetUCardObject(int cardId_)
    {
        // Returns the first user card with this id, or null if there is none; it throws if u_card
        // is null, which GetOriCastUserCardNoList checks before calling.
        var uCardList = SysUser.Instance.u_card;
        int size = uCardList.Length;
        for (int i = 0; i < size; ++i)
        {
            var obj = uCardList[i];
            if (obj.card_id == cardId_)
            {
                return obj;
            }
        }
        return null;
    }

    public int GetCardId(long cardNum_)
    {
        // -1 is returned when the card number is not found in the user store.
        int cardId = -1;
        var uCardObject = SysUser.GetCardObject(cardNum_);
        if (uCardObject != null)
        {
            cardId = uCardObject.card_id;
        }
        return cardId;
    }

    /// <summary>
    /// ゲーム起動 応答
    /// </summary>
    public void ConnectPerformanceStart(long[] cardNoList_, System.Action<Comm.Core.Api.Theater.Start.Response.Main> success_, System.Action<int> error_)
    {
        // ゲームスタート
        AppUICollider.On();
        // The program and theater ids come from the scene data, not from PerformanceInfo; the
        // collider switched on above is forced off only on the error paths, not on success.
        SysRequestTheater.Start(AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.programId, AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.theaterId, cardNoList_, (statusCode) =>
        {
            if (Comm.Api.enStatusCode.OK != statusCode)
            {
                // Only NotEnoughItem reports back to the caller, through error_ after the dialog
                // closes; other errors open the top dialog, and neither callback runs.
                if (Comm.Api.enStatusCode.NotEnoughItem == statusCode)
                {
		            AppUICollider.ForceOff();
                    DialogNetworkError.OpenClose(statusCode, () =>
                    {
                        error_((int)statusCode);
                    });
                }
                else
                {
		            AppUICollider.ForceOff();
                    DialogNetworkError.OpenTop(statusCode);
                }
                return;
            }
            // The body is read from the data store after the request completes.
            success_(TheaterStart.body);
        });
    }

    private string getClassName(int teamType_)
    { 
        // Team types 1 to 4 map to the four season class names; any other value stays empty.
        string name = string.Empty;
        if (teamType_ == 1)
        {
            name = SysString.GetCommon(FixedStringAppStringCmn.ID.ClassSpring);
        }
        else if (teamType_ == 2)
        {
            name = SysString.GetCommon(FixedStringAppStringCmn.ID.ClassSummer);
        }
        else if (teamType_ == 3)
        {
            name = SysString.GetCommon(FixedStringAppStringCmn.ID.ClassAutumn);
        }
        else if (teamType_ == 4)
        {
            name = SysString.GetCommon(FixedStringAppStringCmn.ID.ClassWinter);
        }
        return name;
    }

    private string getCastingName(int type_, int idx_)
    {
        // 演出サジェスト種別
        //1：指定なし（星３以上を3枚以上使わなければボーナスなし）
        //2：指定あり（～[組クラス名] [星マーク]の[属性名]のカードが多いほどボーナス～）
        //3：指定あり（～[星マーク]の[属性名]カードが多いほどボーナス～）
        string name = string.Empty;
        // Types 2 and 3 fill a format string with the string found through the enum member Sh_
        // followed by idx_, and Enum.Parse throws if that member does not exist; type 1 ignores
        // idx_, and other types give an empty string.
        if(type_ == 1)
        {
            name = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 2710);
        }
        else if (type_ == 2)
        {
            name = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 2697), FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, (int)System.Enum.Parse(typeof(FixedStringAppStringShowUnitSel.ID), string.Format("Sh_{0}", idx_))));
        }
        else if (type_ == 3)
        {
            name = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 2698), FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, (int)System.Enum.Parse(typeof(FixedStringAppStringShowUnitSel.ID), string.Format("Sh_{0}", idx_))));
        }
        return name;
    }

    private Comm.Core.Api.GenericObjects.User.UItem.UItemObject getUserItemObject(int itemId_)
    {
        return
            SysUser.GetItemObject(itemId_);
    }
}
