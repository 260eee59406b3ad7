/*
 * Builds one reward item per link slot from a prefab and shows each slot's reward icon. Each
 * slot's state depends on the login count: past days are stamped, today's and tomorrow's items are
 * left off and exposed for the rookie screen to animate, and later days are off. SeOff passes the
 * exit callback to tomorrow's item, or runs it at once when there is none.
 */
using System;
using UnityEngine;
using Comm.Core.Api.Mypage.Mypage.Response;

/// <summary>
/// ログインボーナス専用リスト
/// </summary>
public class LoginBonusRookieItemList : MonoBehaviour
{
    /// <summary>
    /// AnimeType
    /// </summary>
    public enum AnimeType
    {
        /// <summary>
        /// OnStamp
        /// </summary>
        OnStamp,

        /// <summary>
        /// Off
        /// </summary>
        Off,
    }

    private const string ItemPath = "Prefab/UI/LoginBonus/LoginBonus_Item";

    [SerializeField]
    GameObject[] m_linkItem;

    /// <summary>
    /// TodayItem
    /// </summary>
    public LoginBonusItem TodayItem { get; private set; }

    /// <summary>
    /// 最後に明日のアイテム（ライトラインのみ）
    /// </summary>
    public LoginBonusItem TomorrowItem { get; private set; }

    /// <summary>
    /// Init
    /// </summary>
    public void Init()
    {
        createItem();
    }

    /// <summary>
    /// createItem
    /// </summary>
    void createItem()
    {
        var response = AppSceneLoginBonus.Response;

        int max = m_linkItem.Length;

        for (int i = 0; i < max; ++i)
        {
            var link = m_linkItem[i];

            var go = AppUIManager.CreateInstance(ItemPath, link, "LoginBonus");

            var item = go.GetComponent<LoginBonusItem>();

            // Slot i takes reward row i, so the response needs at least as many rows as there are
            // link slots.
            var v = response.m_loginbonus_rookie[i];

            var iconPath = SysPath.GetIcon(v.type, v.option_id);

            item.SetTexture(iconPath);

            var loginCount = response.u_loginbonus_rookie.login_count;

            var currentDay = loginCount.Value;

            // The login count is 1-based. For example, a count of 3 makes slot 2 today's item,
            // slot 3 tomorrow's, and slots 0 and 1 stamped. When the count equals the slot count,
            // no slot matches tomorrow and TomorrowItem stays null.
            if (i == currentDay - 1)
            {
                TodayItem = item;
                item.Off();
            }
            else if (i == currentDay)
            {
                TomorrowItem = item;
                item.Off();
            }
            else if ( i < currentDay - 1)
            {
                item.OnStamp();
            }
            else
            {
                item.Off();
            }
        }
    }

    /// <summary>
    /// SeOff
    /// </summary>
    /// <param name="action"></param>
    public void SeOff(Action action)
    {
        if (TomorrowItem != null)
        {
            TomorrowItem.OnLightlineSeOff(action);
        }
        else
        {
            action();
        }
    }
}
