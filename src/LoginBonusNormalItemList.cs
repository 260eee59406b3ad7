/*
 * Builds the row of login stamps. One item prefab is created under each linked anchor, given the
 * icon of the matching bonus entry, and set to stamped or blank from the user's login count. It
 * records today's and tomorrow's items so the normal screen can animate them later. SeOff lets
 * tomorrow's light-line sound finish before it continues.
 */
using System;
using UnityEngine;

//-------------------------------------------------------------------------
/// <summary>
/// アイテムリスト(カード,魔石,バンパーballの管理)
/// </summary>
//-------------------------------------------------------------------------
public class LoginBonusNormalItemList : MonoBehaviour
{
    /// <summary>
    /// アイテムのアニメーション状態
    /// </summary>
    public enum AnimeType
    {
        OnStamp,
        Off,
    }
    /// <summary>
    /// 本日アイテム
    /// </summary>
    public LoginBonusItem TodayItem { get; private set; }
    /// <summary>
    /// 明日アイテム
    /// </summary>
    public LoginBonusItem TomorrowItem { get; private set; }
    private const string ItemPath = "Prefab/UI/LoginBonus/LoginBonus_Item";
    [SerializeField]
    private GameObject[] m_linkItem;
    /// <summary>
    /// 初期化
    /// </summary>
    public void Init()
    {
        this.createItem();
    }

    /// <summary>
    /// アイテム生成
    /// </summary>
    private void createItem()
    {
        Comm.Core.Api.Mypage.Mypage.Response.Main response = AppSceneLoginBonus.Response;
        //num 生成するアイテム数
        int num = m_linkItem.Length;
        // Anchor i is paired with bonus entry i, so m_loginbonus needs at least as many entries as
        // there are anchors.
        for (int i = 0; i < num; i++)
        {
            GameObject gameObject = m_linkItem[i];
            GameObject gameObject2 = AppUIManager.CreateInstance(ItemPath, gameObject, "LoginBonus");
            LoginBonusItem component = gameObject2.GetComponent<LoginBonusItem>();
            var r_loginbonus = response.m_loginbonus[i];
            string iconPath = SysPath.GetIcon(r_loginbonus.type, r_loginbonus.option_id);
            component.SetTexture(iconPath);
            //state 今日のログイン回数
            int state = response.u_loginbonus.login_count.Value;
            //今日と明日のスタンプを置いておく変数
            //今日は押されたアニメーション、明日は光を表示しておく
            if (i == state - 1)
            {
                // Example with a login count of 3: slot 2 is today. It is left blank here so the
                // normal screen can animate the stamp landing.
                this.TodayItem = component;
                component.Off(null);
            }
            else if (i == state)
            {
                // Slot 3 is tomorrow and also stays blank until its light line is shown. When the
                // count equals the number of anchors, no slot matches and TomorrowItem stays null.
                this.TomorrowItem = component;
                component.Off(null);
            }
            else if (i < state - 1)
            {
                // Slots 0 and 1 are earlier days and appear already stamped.
                component.OnStamp(null);
            }
            else
            {
                // Days after tomorrow stay blank.
                component.Off(null);
            }
        }
    }

    /// <summary>
    /// スタンプをなくす
    /// </summary>
    /// <param name="action">完了時処理</param>
    public void SeOff(Action action)
    {
        // If there is a tomorrow item, the action waits until its light-line sound-off finishes.
        // Otherwise it runs at once.
        if (this.TomorrowItem != null)
        {
            this.TomorrowItem.OnLightlineSeOff(action);
            return;
        }
        action();
    }
}
