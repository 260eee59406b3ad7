/*
 * Holds the skill display data and the helper list for the unit selection flow in one shared
 * singleton instance. SetGuestList rebuilds the list from the friend and guest arrays. It turns
 * each entry into a GuestInfo with the card for the current attribute and its computed parameters,
 * keeps the remembered current helper in the list, and sorts the result. The sort order depends on
 * whether an event is running, and both comparisons read the current attribute type from the
 * digest scene. GetGuestPlayerInfo looks entries up by player id, and SetGuestList uses it as
 * well.
 */
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance;
using Comm.Core.Api.GenericObjects.Others.FriendList;
/// <summary>
/// リンクスキル、アドリブスキルと助っ人リストのデータを保持
/// </summary>
public class DigestUnitSelDataManager : MonoSingleton<DigestUnitSelDataManager>
{
    /* スキルデータ */
    SkillStarDataSet m_skillStarDataSet;
    /* スキルデータ */
    SkillLinkDataSet m_skillLinkDataSet;
    /* スキルデータ */
    SkillAdlibDataSet m_skillAdlibDataSet;

    /// <summary>
    /// Null until SetGuestList runs; each call assigns a new list, so references taken earlier keep
    /// the old contents.
    /// </summary>
    List<DigestData.GuestInfo> m_guestInfoList;

    /* 表示中の助っ人 */
    DigestData.GuestInfo m_currentGuestInfo;

    /// <summary>
    /// スキル表記情報を取得
    /// </summary>
    public SkillStarDataSet SkillStarData { get { return m_skillStarDataSet; } }

    /// <summary>
    /// スキル表記情報を取得
    /// </summary>
    public SkillLinkDataSet SkillLinkData { get { return m_skillLinkDataSet; } }

    /// <summary>
    /// スキル表記情報を取得
    /// </summary>
    public SkillAdlibDataSet SkillAdlibData { get { return m_skillAdlibDataSet; } }

    /// <summary>
    /// 助っ人リストを取得
    /// </summary>
    public List<DigestData.GuestInfo> GuestInfoList { get { return m_guestInfoList; } }

    /// <summary>
    /// 表示している助っ人を助っ人リストの先頭にするため、引数の助っ人を保存
    /// </summary>
    public DigestData.GuestInfo SetcurrentGuestInfo { set { m_currentGuestInfo = value; } }

    /// <summary>
    /// スキル表記情報をセットする
    /// </summary>
    public void SetSkillStarData(string skillLinkAssetPath, string tagName)
    {
        // Each skill setter replaces the stored set with whatever AppResourceManager.Load returns
        // for the given path and tag.
        m_skillStarDataSet = AppResourceManager.Load<SkillStarDataSet>(skillLinkAssetPath, tagName);
    }

    /// <summary>
    /// スキル表記情報をセットする
    /// </summary>
    public void SetSkillLinkData(string skillLinkAssetPath, string tagName)
    {
        m_skillLinkDataSet = AppResourceManager.Load<SkillLinkDataSet>(skillLinkAssetPath, tagName);
    }

    /// <summary>
    /// スキル表記情報をセットする
    /// </summary>
    public void SetSkillAdlibData(string skillAdlibAssetPath, string tagName)
    {
        m_skillAdlibDataSet = AppResourceManager.Load<SkillAdlibDataSet>(skillAdlibAssetPath, tagName);
    }

    /// <summary>
    /// 助っ人を取得
    /// <param name="guestPlayerId_">助っ人プレイヤーID</param>
    /// <returns>助っ人情報</returns>
    /// </summary>
    public DigestData.GuestInfo GetGuestPlayerInfo(uint guestPlayerId_)
    {
        // Returns null both for an unset or empty list and for an id with no match.
        if (m_guestInfoList == null || m_guestInfoList.Count == 0)
        {
            return null;
        }
        DigestData.GuestInfo result = null;
        for (int i = 0; i < m_guestInfoList.Count; i++)
        {
            // Linear scan that stops at the first match, so if a player id occurs twice the
            // earlier entry is returned.
            if (m_guestInfoList[i].playerId == guestPlayerId_)
            {
                result = m_guestInfoList[i];
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// 助っ人リストをセットする
    /// </summary>
    public void SetGuestList(FriendListObject[] friendListObjects, FriendListObject[] guestListObjects, bool eventFlag)
    {
        // Friends are added first, then guests; List.Sort is not stable, so entries that compare
        // equal may not keep this order.
        m_guestInfoList = new List<DigestData.GuestInfo>();
        setGuestList(true, friendListObjects);
        setGuestList(false, guestListObjects);
        // If the refreshed data no longer contains the remembered helper's player id, that helper
        // is appended with its old values, so it stays in the list after a refresh.
        if (m_currentGuestInfo != null)
        {
            DigestData.GuestInfo found = GetGuestPlayerInfo(m_currentGuestInfo.playerId);
            if (found == null)
            {
                m_guestInfoList.Add(m_currentGuestInfo);
            }
        }
        // eventFlag selects compareSortEvent, which checks boostFlag before the same keys
        // compareSort uses.
        if (eventFlag)
        {
            m_guestInfoList.Sort(compareSortEvent);
        }
        else
        {
            m_guestInfoList.Sort(compareSort);
        }
    }

    /// <summary>
    /// 助っ人リストをセットする
    /// </summary>
    private void setGuestList(bool friend_flag, FriendListObject[] friendListObjects)
    {
        // A null array adds nothing, so a missing friend or guest array leaves the list partial or
        // empty.
        if (friendListObjects == null)
        {
            return;
        }
        for (int i = 0; i < friendListObjects.Length; i++)
        {
            FriendListObject friend = friendListObjects[i];
            DigestData.GuestInfo info = new DigestData.GuestInfo();
            info.playerId = friend.player_id;
            info.playerName = friend.player_name;
            info.playerRank = friend.player_rank;
            info.titleId = friend.title_id;
            info.titleIdSub = friend.title_id2;
            info.lastLogin = SysRequest.StringToDate(friend.last_access_date);
            info.addFriendPoint = friend.add_friend_point;
            info.friendFlag = friend_flag;

            // attrType starts at 1 while deck_performance is indexed from 0: attrType 1 reads
            // element 0, and attrType 3 reads element 2.
            int attrIndex = AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType - 1;
            DeckPerformanceObject deck = friend.deck_performance[attrIndex];
            info.cardId = deck.card_id;
            info.cardLevel = deck.card_level;
            info.starSkillLevel = deck.star_level;
            info.adlibSkillLevel = SysUser.GetAdlibSkillLevel(deck.specialtraining);
            info.specialtraining = deck.specialtraining;
            info.intimacy = deck.intimacy;

            bool boostFlag = false;
            double? coefficient = null;
            // A card counts as boosted only when the scene returns a boost record for its card id;
            // the coefficient string is read with double.Parse, which throws on text that is not a
            // number.
            MEventBoostCardObject boostCard = AppScene<AppSceneDigest>.Instance.GetBoostCardInfo(info.cardId);
            if (boostCard != null)
            {
                boostFlag = true;
                coefficient = double.Parse(boostCard.parameter_coefficient);
            }
            info.boostFlag = boostFlag;
            info.parameterCoefficient = coefficient;

            // The coefficient is passed into the parameter calculation, so a boosted card's values
            // include the boost, while unboosted cards pass null.
            SysMaster.CardParamator param = SysMaster.GetCardParamator(info.cardId, info.cardLevel, info.specialtraining, info.parameterCoefficient);
            info.paramAction = param.action;
            info.paramComedy = param.comedy;
            info.paramSerious = param.serious;
            // paramTotal is the plain sum; for example, 100 + 200 + 300 gives 600.
            info.paramTotal = param.action + param.comedy + param.serious;
            m_guestInfoList.Add(info);
        }
    }

    /// <summary>
    /// 助っ人リストをソートして並び変える
    /// </summary>
    private int compareSort(DigestData.GuestInfo x, DigestData.GuestInfo y)
    {
        int paramX;
        int paramY;
        // Chooses the parameter of the current attribute: 2 uses action, 3 uses serious, and 1 or
        // any other value uses comedy.
        switch (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType)
        {
            case 2:
                paramX = x.paramAction;
                paramY = y.paramAction;
                break;
            case 3:
                paramX = x.paramSerious;
                paramY = y.paramSerious;
                break;
            case 1:
            default:
                paramX = x.paramComedy;
                paramY = y.paramComedy;
                break;
        }
        // A negative result puts x first. friendFlag converts to 1 or 0, so friends come before
        // non-friends, then higher parameter first, then later lastLogin first; two friends with
        // comedy 500 and 400 end up in the order 500, 400.
        if (System.Convert.ToInt32(x.friendFlag) < System.Convert.ToInt32(y.friendFlag)) return 1;
        if (System.Convert.ToInt32(x.friendFlag) > System.Convert.ToInt32(y.friendFlag)) return -1;
        if (paramX < paramY) return 1;
        if (paramX > paramY) return -1;
        if (x.lastLogin < y.lastLogin) return 1;
        if (x.lastLogin > y.lastLogin) return -1;
        return 0;
    }

    /// <summary>
    /// イベント開催中の助っ人リストをソートして並び変える
    /// </summary>
    private int compareSortEvent(DigestData.GuestInfo x, DigestData.GuestInfo y)
    {
        int paramX;
        int paramY;
        switch (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType)
        {
            case 2:
                paramX = x.paramAction;
                paramY = y.paramAction;
                break;
            case 3:
                paramX = x.paramSerious;
                paramY = y.paramSerious;
                break;
            case 1:
            default:
                paramX = x.paramComedy;
                paramY = y.paramComedy;
                break;
        }
        // Same keys as compareSort with boostFlag checked first, so a boosted non-friend sorts
        // ahead of an unboosted friend.
        if (System.Convert.ToInt32(x.boostFlag) < System.Convert.ToInt32(y.boostFlag)) return 1;
        if (System.Convert.ToInt32(x.boostFlag) > System.Convert.ToInt32(y.boostFlag)) return -1;
        if (System.Convert.ToInt32(x.friendFlag) < System.Convert.ToInt32(y.friendFlag)) return 1;
        if (System.Convert.ToInt32(x.friendFlag) > System.Convert.ToInt32(y.friendFlag)) return -1;
        if (paramX < paramY) return 1;
        if (paramX > paramY) return -1;
        if (x.lastLogin < y.lastLogin) return 1;
        if (x.lastLogin > y.lastLogin) return -1;
        return 0;
    }
}
