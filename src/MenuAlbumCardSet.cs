/*
 * Builds the list of card ids shown in the album grid. CardSet re-sorts the master card list and
 * the user's album list through AlbumSortFilterManager. It merges them into one slot per master
 * card (the owned card id, or 0 for unowned) plus a list of greyed-out ids, and reverses the
 * result for descending order. The first call with a callback hands these lists to
 * CardIconAlbamManager.OnStart to create the icons, while calls without one pass a possibly
 * filtered copy to OnSort. Tapping an icon reaches delegateSetting, which opens the profile dialog
 * for owned cards.
 */
using UnityEngine;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;
using XLua;

[Hotfix]
public class MenuAlbumCardSet : MonoBehaviour
{
    public GameObject linkItem;
    public UIScrollViewCamera uIScrollViewCamera;

    AlbumSortFilterManager.SelectType m_currentSelectType;
    int m_currentPossessionOnly;

    /// <summary>
    /// Holds the list from the first fetch; later calls re-sort it instead of fetching from master
    /// or user data again.
    /// </summary>
    List<int> m_baseUserCardAlbumIdList;
    List<int> m_baseMasterCardAlbumIdList;
    bool m_userInitFlag = false;
    bool m_masterInitFlag = false;
    List<int> m_userCardAlbumIdList;
    int m_userCardAlbumIdListCount;    
    List<int> m_masterCardIdList;
    int m_masterCardIdListCount;    
    List<int> m_UMCardIdList;
    int m_UMCardIdListCount;

    List<int> m_grayedOutList;
    int m_grayedOutListCount;

    /// <summary>
    /// Set after the first OnStart, so icons are created only once.
    /// </summary>
    bool m_startFlag = false;

    public UserObject UserData
    {
        get { return SysUser.Instance; }
    }

    public MasterObject MasterData
    {
        get { return SysMaster.Instance; }
    }

    public MenuAlbumCardSet()
    {
        m_baseUserCardAlbumIdList = new List<int>();
        m_baseMasterCardAlbumIdList = new List<int>();
        m_userCardAlbumIdList = new List<int>();
        m_masterCardIdList = new List<int>();
        m_UMCardIdList = new List<int>();

        m_grayedOutList = new List<int>();
    }

    void Start()
    {
    }

    void Update()
    {
    }

    public void CardSet(AlbumSortFilterManager.SelectType selectType , AlbumSortFilterManager.OrderType orderType , AlbumSortFilterManager.PossessionOnlyType possessionOnly,System.Action del = null)
    {
        m_currentSelectType = selectType;

        // Rebuilds m_UMCardIdList and m_grayedOutList in master order before any reversal.
        createCardIdList();
        if (orderType != AlbumSortFilterManager.OrderType.Ascending)
        {
            // Reversing turns ascending slots into descending; for example, [10, 0, 12] becomes
            // [12, 0, 10].
            m_userCardAlbumIdList.Reverse();
            m_UMCardIdList.Reverse();
        }

        List<int> tmpUMCardIdList = new List<int>();
        if (possessionOnly == AlbumSortFilterManager.PossessionOnlyType.ON)
        {
            // Owned-only starts from the combined list; unowned slots (0) and type-2
            // cards are removed.
            tmpUMCardIdList = new List<int>(m_UMCardIdList);
            tmpUMCardIdList.RemoveAll(id => id == 0 || m_grayedOutList.Contains(id));
        }
        else if (possessionOnly == AlbumSortFilterManager.PossessionOnlyType.OFF)
        {
            tmpUMCardIdList = new List<int>(m_UMCardIdList);
        }

        // With a callback, icons are created (first call only) from the full m_UMCardIdList and
        // the grey list; without one, the existing icons are re-sorted to tmpUMCardIdList.
        if (del != null)
            onStart(del);
        else
            MonoSingleton<CardIconAlbamManager>.Instance.OnSort(tmpUMCardIdList);
    }   

    void delegateSetting(int cardId)
    {
        // Id 0 marks an unowned slot, so only positive ids open the profile dialog.
        if (cardId > 0)
        {
            MonoSingleton<MenuAlbumDialogManager>.Instance.ProfileDialogOpen(cardId);
            return;
        }
    }

    void createCardIdList()
    {
        getMasterCardId();
        getUserAlbumCardId();
        cardIdListSetting();
    }

    void getMasterCardId()
    {
        if (!m_masterInitFlag)
        {
            // Both fields then refer to the same returned list, which becomes the source for every
            // later sort.
            m_baseMasterCardAlbumIdList = m_masterCardIdList = AlbumSortFilterManager.SortFilter(m_currentSelectType, AlbumSortFilterManager.GetCardData.Master);
            m_masterInitFlag = true;
        }
        else
        {
            m_masterCardIdList = AlbumSortFilterManager.SortFilter(m_currentSelectType, AlbumSortFilterManager.GetCardData.Master, m_baseMasterCardAlbumIdList);
        }

        // The count is cached for the merge loop in cardIdListSetting, which relies on this method
        // running first.
        m_masterCardIdListCount = m_masterCardIdList.Count;
    }

    void getUserAlbumCardId()
    {
        if (!m_userInitFlag)
        {
            m_baseUserCardAlbumIdList = m_userCardAlbumIdList = AlbumSortFilterManager.SortFilter(m_currentSelectType, AlbumSortFilterManager.GetCardData.User);
            m_userInitFlag = true;
        }
        else
        {
            m_userCardAlbumIdList = AlbumSortFilterManager.SortFilter(m_currentSelectType, AlbumSortFilterManager.GetCardData.User,m_baseUserCardAlbumIdList);
        }

        m_userCardAlbumIdListCount = m_userCardAlbumIdList.Count;
    }

    void cardIdListSetting()
    {
        m_UMCardIdList.Clear();
        m_grayedOutList.Clear();

        int ownId = 0;
        int masterId = -1;
        int userId = -1;

        // Worked example: master [10, 11, 12] and album [10, 12], with get_type 1 for 10 and 2 for
        // 12, give slots [10, 0, 12] and grey list [12]; 11 has no match, so ownId stays 0.
        for (int i = 0; i < m_masterCardIdListCount; i++)
        {
            masterId = m_masterCardIdList[i];
            for (int j = 0; j < m_userCardAlbumIdListCount; j++)
            {
                userId = m_userCardAlbumIdList[j];
                if (masterId == userId)
                {
                    // get_type is read from the album object; 0 counts as not owned and 2 as owned but
                    // greyed out.
                    ownId = SysUser.GetCardAlbumObject(m_userCardAlbumIdList[j]).get_type;
                    break;
                }
                else
                {
                    continue;
                }
            }

            // An unmatched master id also leaves ownId at 0, so it produces a 0 slot as well.
            if (ownId == 0)
            {
                m_UMCardIdList.Add(0);
                continue;
            }

            m_UMCardIdList.Add(userId);

            // type:2
            if (ownId == 2)
            {
                m_grayedOutList.Add(userId);
            }

            // Reset so that the next master id starts as unowned.
            ownId = 0;
        }
    }

    void onStart(System.Action finishDel)
    {
        if (!m_startFlag)
        {
            // Icon creation runs inside a local "Album" tag scope, the same tag name that the
            // scene releases on unload.
            using (AppTagManager.CreateLocal("Album"))
            {
                MonoSingleton<CardIconAlbamManager>.Instance.OnStart(
                    linkItem.transform,
                    m_UMCardIdList,
                    uIScrollViewCamera,
                    delegateSetting,
                    m_grayedOutList,
                    "Album",
                    finishDel);
            m_startFlag = true;
            }
        }
    }
}
