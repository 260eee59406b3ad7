/*
 * Builds an ordered list of card ids for an album view. SortFilter either takes the caller's id
 * list or has createCardIdList build one, from the user's album records (User) or from the whole
 * master card table (Master). paramSetting then reads each card's sort keys from master data, and
 * one of three comparators orders them. Both build paths put bloom 0 cards first, then bloom 1
 * cards with bloom 2 cards of the same bloom group replacing or joining them according to album
 * get_type values. getActiveAlbumCardList then drops cards whose album_flag is not 1. All lookups
 * go through the SysUser and SysMaster singletons, so their data must be loaded before SortFilter
 * runs.
 */
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.User.UCardAlbum;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AlbumSortFilterManager : MonoBehaviour
{
  /// <summary>
  /// Returns card ids in sorted order. A given cardIdList_ is used as is, so it skips the bloom
  /// merging and album_flag filtering. A SelectType outside the three cases leaves the ids in build
  /// order.
  /// </summary>
  public static List<int> SortFilter(AlbumSortFilterManager.SelectType selectType_, AlbumSortFilterManager.GetCardData getCardData_, List<int> cardIdList_ = null)
  {
    List<CardParam> list = new List<CardParam>();
    List<int> list2 = new List<int>();
    if (cardIdList_ == null)
      list2 = AlbumSortFilterManager.createCardIdList(getCardData_);
    else
      list2 = cardIdList_;
    // Cards whose character record is missing are dropped here, so the result can be shorter than
    // the id list.
    list = AlbumSortFilterManager.paramSetting(list2);
    switch (selectType_)
    {
      case AlbumSortFilterManager.SelectType.TeamType:
        list.Sort(new Comparison<CardParam>(AlbumSortFilterManager.compareCardParamTeamType));
        break;
      case AlbumSortFilterManager.SelectType.Rarity:
        list.Sort(new Comparison<CardParam>(AlbumSortFilterManager.compareCardParamRarity));
        break;
      case AlbumSortFilterManager.SelectType.AttrType:
        list.Sort(new Comparison<CardParam>(AlbumSortFilterManager.compareCardparamAttrType));
        break;
    }
    int count = list.Count;
    List<int> list3 = new List<int>();
    for (int i = 0; i < count; i++)
    {
      list3.Add(list[i].CardId);
    }
    return list3;
  }

  /// <summary>
  /// Keys, in order: team type ascending, character id ascending, rarity descending, bloom group
  /// ascending, card id ascending. The final card id key gives distinct cards a total order, so the
  /// unstable List.Sort yields a repeatable order when ids are unique.
  /// </summary>
  private static int compareCardParamTeamType(CardParam x, CardParam y)
  {
    int num = AlbumSortFilterManager.compareCardParamSub(x.TeamType, y.TeamType, AlbumSortFilterManager.OrderType.Ascending);
    if (num == 0)
    {
      num = AlbumSortFilterManager.compareCardParamSub(x.CharaId, y.CharaId, AlbumSortFilterManager.OrderType.Ascending);
      if (num == 0)
      {
        num = AlbumSortFilterManager.compareCardParamSub(x.Rarity, y.Rarity, AlbumSortFilterManager.OrderType.Descending);
        if (num == 0)
        {
          num = AlbumSortFilterManager.compareCardParamSub(x.BloomGroupId, y.BloomGroupId, AlbumSortFilterManager.OrderType.Ascending);
          if (num == 0)
          {
            num = AlbumSortFilterManager.compareCardParamSub(x.CardId, y.CardId, AlbumSortFilterManager.OrderType.Ascending);
          }
        }
      }
    }
    return num;
  }

  /// <summary>
  /// Rarity is the primary key here and is ascending, unlike the descending rarity tie-break in the
  /// other two comparators. Ties fall to character id, bloom group, then card id.
  /// </summary>
  private static int compareCardParamRarity(CardParam x, CardParam y)
  {
    int num = AlbumSortFilterManager.compareCardParamSub(x.Rarity, y.Rarity, AlbumSortFilterManager.OrderType.Ascending);
    if (num == 0)
    {
      num = AlbumSortFilterManager.compareCardParamSub(x.CharaId, y.CharaId, AlbumSortFilterManager.OrderType.Ascending);
      if (num == 0)
      {
        num = AlbumSortFilterManager.compareCardParamSub(x.BloomGroupId, y.BloomGroupId, AlbumSortFilterManager.OrderType.Ascending);
        if (num == 0)
        {
          num = AlbumSortFilterManager.compareCardParamSub(x.CardId, y.CardId, AlbumSortFilterManager.OrderType.Ascending);
        }
      }
    }
    return num;
  }

  /// <summary>
  /// Same key chain as compareCardParamTeamType, with attribute type as the primary key.
  /// </summary>
  private static int compareCardparamAttrType(CardParam x, CardParam y)
  {
    int num = AlbumSortFilterManager.compareCardParamSub(x.AttrType, y.AttrType, AlbumSortFilterManager.OrderType.Ascending);
    if (num == 0)
    {
      num = AlbumSortFilterManager.compareCardParamSub(x.CharaId, y.CharaId, AlbumSortFilterManager.OrderType.Ascending);
      if (num == 0)
      {
        num = AlbumSortFilterManager.compareCardParamSub(x.Rarity, y.Rarity, AlbumSortFilterManager.OrderType.Descending);
        if (num == 0)
        {
          num = AlbumSortFilterManager.compareCardParamSub(x.BloomGroupId, y.BloomGroupId, AlbumSortFilterManager.OrderType.Ascending);
          if (num == 0)
          {
            num = AlbumSortFilterManager.compareCardParamSub(x.CardId, y.CardId, AlbumSortFilterManager.OrderType.Ascending);
          }
        }
      }
    }
    return num;
  }

  /// <summary>
  /// Three-way compare of two ints. Ascending with x=3, y=5 gives -1. Any other OrderType flips the
  /// sign, so Descending gives 1 and puts higher values first. Equal values give 0 in both modes.
  /// </summary>
  private static int compareCardParamSub(int x, int y, AlbumSortFilterManager.OrderType orderType)
  {
    if (orderType == AlbumSortFilterManager.OrderType.Ascending)
    {
      if (x > y)
        return 1;
      return x >= y ? 0 : -1;
    }
    if (x < y)
      return 1;
    return x <= y ? 0 : -1;
  }

  /// <summary>
  /// Produces the unsorted ids, with bloom 0 ids followed by the merged bloom 1/2 ids, then passes
  /// them through album_flag filtering. Cards whose bloom is not 0, 1 or 2 are never added.
  /// </summary>
  private static List<int> createCardIdList(AlbumSortFilterManager.GetCardData getData)
  {
    List<int> list = new List<int>();
    switch (getData)
    {
      case AlbumSortFilterManager.GetCardData.User:
        UCardAlbumObject[] uCardAlbum = SysUser.Instance.u_card_album;
        int length = uCardAlbum.Length;
        List<int> list3 = new List<int>();
        List<int> list4 = new List<int>();
        List<int> list5 = new List<int>();
        for (int index = 0; index < length; ++index)
        {
          MCardObject cardObject = SysMaster.GetCardObject(uCardAlbum[index].card_id);
          if (cardObject.bloom == 0)
            list3.Add(uCardAlbum[index].card_id);
          if (cardObject.bloom == 1)
            list4.Add(uCardAlbum[index].card_id);
          if (cardObject.bloom == 2)
            list5.Add(uCardAlbum[index].card_id);
        }
        int count = list5.Count;
        for (int index = 0; index < count; ++index)
        {
          int cardBloom02_ = list5[index];
          // A bloom 2 card is appended only when no bloom 1 card of its group is in the list. When
          // one exists, getTypeConparison may already have swapped the bloom 2 card into that
          // slot.
          if (AlbumSortFilterManager.getTypeConparison(ref list4, cardBloom02_) == -1)
            list4.Add(cardBloom02_);
        }
        list3.AddRange((IEnumerable<int>) list4);
        list = AlbumSortFilterManager.getActiveAlbumCardList(list3, getData);
        break;
      case AlbumSortFilterManager.GetCardData.Master:
        MCardObject[] mCard = SysMaster.Instance.m_card;
        int num = mCard.Length;
        UCardAlbumObject[] uCardAlbum1 = SysUser.Instance.u_card_album;
        int length1 = uCardAlbum1.Length;
        List<int> list7 = new List<int>();
        List<int> list8 = new List<int>();
        List<int> list9 = new List<int>();
        // Master mode starts from every master card, so cards the user has not collected are
        // included.
        for (int index = 0; index < num; ++index)
        {
          MCardObject mcardObject = mCard[index];
          int cardId = mcardObject.card_id;
          int bloom = mcardObject.bloom;
          if (bloom == 0)
            list7.Add(cardId);
          if (bloom == 1)
            list8.Add(cardId);
          if (bloom == 2)
            list9.Add(cardId);
        }
        // The user's bloom 2 album entries override master bloom 1 entries of the same group. With
        // get_type 1, the first same-group slot is overwritten, or the card is appended if there
        // is none. With get_type 2, uBloom02Func handles it and adds nothing when no slot matches.
        for (int index = 0; index < length1; ++index)
        {
          UCardAlbumObject cardAlbumObject = uCardAlbum1[index];
          int cardId = cardAlbumObject.card_id;
          if (SysMaster.GetCardObject(cardId).bloom == 2 && cardAlbumObject.get_type == 1)
          {
            int num2 = AlbumSortFilterManager.sumGroupId(list8, cardId);
            if (num2 == -1)
              list8.Add(cardId);
            else
              list8[num2] = cardId;
          }
          else if (SysMaster.GetCardObject(cardId).bloom == 2 && cardAlbumObject.get_type == 2)
            AlbumSortFilterManager.uBloom02Func(ref list8, cardId);
        }
        list7.AddRange((IEnumerable<int>) list8);
        list = AlbumSortFilterManager.getActiveAlbumCardList(list7, getData);
        break;
    }
    return list;
  }

  /// <summary>
  /// Mutates and returns cardIdList_ itself. The count is read before the loop, so ids appended
  /// during the loop are not examined. Example: [10, 11], where 11 has album_flag 0, bloom 1 and
  /// group 5, and master card 12 has bloom 2, group 5 and album_flag 1. In Master mode the list
  /// becomes [10, 11, 12], then 11 is removed, giving [10, 12].
  /// </summary>
  private static List<int> getActiveAlbumCardList(List<int> cardIdList_, AlbumSortFilterManager.GetCardData getCardData_)
  {
    int count = cardIdList_.Count;
    List<int> list = new List<int>();
    for (int index = 0; index < count; ++index)
    {
      int num = cardIdList_[index];
      MCardObject cardObject = SysMaster.GetCardObject(num);
      bool flag = cardObject.album_flag == 1;
      int bloom = cardObject.bloom;
      if (!flag)
      {
        if (getCardData_ == AlbumSortFilterManager.GetCardData.Master && bloom == 1)
        {
          int bloom02Group = AlbumSortFilterManager.getsumBloom02Group(num);
          if (bloom02Group != -1)
            cardIdList_.Add(bloom02Group);
        }
        list.Add(num);
      }
    }
    // RemoveAll drops every occurrence of each unflagged id, duplicates included.
    cardIdList_.RemoveAll(new Predicate<int>(((List<int>) list).Contains));
    return cardIdList_;
  }

  /// <summary>
  /// Linear scan of the master card table. Returns the first card that has bloom 2, album_flag 1
  /// and the same bloom group as the given card, or -1.
  /// </summary>
  private static int getsumBloom02Group(int bloom01CardId_)
  {
    int bloomGroupId = SysMaster.GetCardObject(bloom01CardId_).bloom_group_id;
    int length = SysMaster.Instance.m_card.Length;
    for (int index = 0; index < length; ++index)
    {
      MCardObject mCardObject = SysMaster.Instance.m_card[index];
      int cardId = mCardObject.card_id;
      int groupId = mCardObject.bloom_group_id;
      int bloom = mCardObject.bloom;
      bool flag = mCardObject.album_flag == 1;
      if (bloomGroupId == groupId & flag && bloom == 2)
        return cardId;
    }
    return -1;
  }

  /// <summary>
  /// Overwrites every entry in uCardId_'s bloom group unless the user's album record for that entry
  /// has get_type 1. Entries with no album record, or with get_type 2, are replaced. The list is
  /// passed by ref, but only its elements change.
  /// </summary>
  private static void uBloom02Func(ref List<int> mAlbumListBloom01_, int uCardId_)
  {
    int count = mAlbumListBloom01_.Count;
    int bloomGroupId = SysMaster.GetCardObject(uCardId_).bloom_group_id;
    for (int index = 0; index < count; ++index)
    {
      int cardId = mAlbumListBloom01_[index];
      SysMaster.GetCardObject(cardId);
      UCardAlbumObject cardAlbumObject = SysUser.GetCardAlbumObject(cardId);
      int groupId = SysMaster.GetCardObject(cardId).bloom_group_id;
      if (bloomGroupId == groupId)
      {
        if (cardAlbumObject != null)
        {
          switch (cardAlbumObject.get_type)
          {
            case 1:
              break;
            case 2:
              mAlbumListBloom01_[index] = uCardId_;
              break;
          }
        }
        else
          mAlbumListBloom01_[index] = uCardId_;
      }
    }
  }

  /// <summary>
  /// Returns 0 at the first entry sharing the bloom 2 card's group, otherwise -1. Only that first
  /// entry can be replaced.
  /// </summary>
  private static int getTypeConparison(ref List<int> uAlbumListBloom01_, int cardBloom02_)
  {
    int count = uAlbumListBloom01_.Count;
    int getType1 = SysUser.GetCardAlbumObject(cardBloom02_).get_type;
    int bloomGroupId1 = SysMaster.GetCardObject(cardBloom02_).bloom_group_id;
    for (int index = 0; index < count; ++index)
    {
      int cardId = uAlbumListBloom01_[index];
      int getType2 = SysUser.GetCardAlbumObject(cardId).get_type;
      int bloomGroupId2 = SysMaster.GetCardObject(cardId).bloom_group_id;
      if (bloomGroupId2 == bloomGroupId1)
      {
        // When both get_type values are 1 or 2, the bloom 2 card replaces the entry in every
        // pairing except entry 1 with card 2. For example, entry 2 with card 1 is replaced. Any
        // other get_type value on either side leaves the entry.
        if (getType2 == 2 && getType1 == 2 || (getType2 == 1 && getType1 == 1 || getType2 == 2) && (getType1 == 1 || getType1 == 2))
          uAlbumListBloom01_[index] = cardBloom02_;
        return 0;
      }
    }
    return -1;
  }

  /// <summary>
  /// Returns the index of the first entry sharing uCardId_'s bloom group, or -1. The caller
  /// overwrites that slot with the bloom 2 card.
  /// </summary>
  private static int sumGroupId(List<int> mAlbumListBloom01_, int uCardId_)
  {
    int count = mAlbumListBloom01_.Count;
    for (int index = 0; index < count; ++index)
    {
      int cardId = mAlbumListBloom01_[index];
      int bloomGroupId1 = SysMaster.GetCardObject(uCardId_).bloom_group_id;
      int bloomGroupId2 = SysMaster.GetCardObject(cardId).bloom_group_id;
      if (bloomGroupId1 == bloomGroupId2)
        return index;
    }
    return -1;
  }

  private static List<CardParam> paramSetting(List<int> cardIdList)
  {
    List<CardParam> list = new List<CardParam>();
    int count = cardIdList.Count;
    for (int index = 0; index < count; ++index)
    {
      CardParam cardParam = new CardParam();
      int cardId = cardIdList[index];
      MCardObject cardObject = SysMaster.GetCardObject(cardId);
      MCharaObject charaObject = SysMaster.GetCharaObject(cardObject.chara_id);
      cardParam.CharaId = cardObject.chara_id;
      cardParam.Rarity = cardObject.rarity;
      cardParam.BloomGroupId = cardObject.bloom_group_id;
      cardParam.CardId = cardId;
      cardParam.AttrType = cardObject.attr_type;
      // A card without a character record is skipped entirely rather than kept with a default team
      // type.
      if (charaObject != null)
      {
        cardParam.TeamType = charaObject.team_type;
        list.Add(cardParam);
      }
    }
    return list;
  }

  /// <summary>
  /// Sort keys for one card, filled by paramSetting and read by the comparators.
  /// </summary>
  private class CardParam
  {
    public int CardId;
    public int CharaId;
    public int Rarity;
    public int BloomGroupId;
    public int TeamType;
    public int AttrType;
  }

  public enum SelectType
  {
    TeamType,
    Rarity,
    AttrType,
  }

  /// <summary>
  /// compareCardParamSub tests only for Ascending; every other value sorts descending.
  /// </summary>
  public enum OrderType
  {
    Descending,
    Ascending,
  }

  public enum PossessionOnlyType
  {
    ON,
    OFF,
  }

  /// <summary>
  /// User builds from the user's album records only. Master starts from the whole master card table
  /// and overlays the user's bloom 2 records.
  /// </summary>
  public enum GetCardData
  {
    User,
    Master,
  }

  public enum SortType
  {
    None,
    CharaId,
    CardId,
    Rarity,
    CardIntimacy,
    CardLevel,
    GetDate,
    BloomCount,
    BloomGroupId,
    SpecialTrainingLevel,
    Comedy,
    Action,
    Serious,
    Total,
    TeamType,
    AttrType,
  }
}
