/*
 * Fills one row of the received-jewels list with a date, an amount and a count.
 */
using PrideRia;
using System;
using UnityEngine;

public class ShopBopJewelItem01 : MonoBehaviour
{
    [SerializeField]
    [Header("取得日時ラベル")]
    private UILabel m_labelDate;
    [Header("金額ラベル")]
    [SerializeField]
    private UILabel m_labelMoney;
    [Header("個数ラベル")]
    [SerializeField]
    private UILabel m_labelCount;

    public void SetParam(string date, uint price, uint num)
    {
        this.SetDate(date);
        this.SetMoney(price);
        this.SetCount(num);
    }

    private void SetDate(string date)
    {
        DateTime dateTime = SysRequest.StringToDate(date);
        // The time of day is dropped; only year/month/day is shown.
        this.m_labelDate.text = dateTime.ToString("yyyy/MM/dd");
    }

    private void SetMoney(uint price)
    {
        // The label's own fixed-string template formats the price first; a price of 0 then
        // overwrites that text with the shop's free-of-charge string.
        this.m_labelMoney.text = Sys.GetFixedString(this.m_labelMoney, new object[] { price });
        if (price == 0U)
        {
            this.m_labelMoney.text = SysString.GetShop(FixedStringAppStringShop.ID.Sp_Log_Free);
        }
    }

    private void SetCount(uint num)
    {
        this.m_labelCount.text = Sys.GetFixedString(this.m_labelCount, new object[] { num });
    }
}
