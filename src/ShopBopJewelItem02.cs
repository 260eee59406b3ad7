/*
 * Fills one row of the used-jewels list with a date, a reason and a count, building the reason
 * differently depending on whether an option name ID is present.
 */
using PrideRia;
using System;
using UnityEngine;

public class ShopBopJewelItem02 : MonoBehaviour
{
    [Header("利用日時ラベル")]
    [SerializeField]
    private UILabel m_labelDate;
    [Header("利用理由ラベル")]
    [SerializeField]
    private UILabel m_labelUseReason;
    [Header("個数ラベル")]
    [SerializeField]
    private UILabel m_labelCount;

    public void SetParam(string date, int consume_message_id, int? option_name_id, uint num)
    {
        this.SetDate(date);
        if (option_name_id == null)
        {
            SetUseReason(consume_message_id);
        }
        else
        {
            this.SetUseReason(consume_message_id, new int?(option_name_id.Value));
        }
        this.SetCount(num);
    }

    private void SetDate(string date)
    {
        DateTime dateTime = SysRequest.StringToDate(date);
        this.m_labelDate.text = dateTime.ToString("yyyy/MM/dd");
    }

    private void SetUseReason(int consume_message_id, int? option_name_id = null)
    {
        if (option_name_id == null)
        {
            this.m_labelUseReason.text = SysString.GetShop(consume_message_id);
            return;
        }
        // With an option ID, the Shop string for that ID acts as a format whose {0} is replaced by
        // the D_Scout string for the message ID; Shop and D_Scout are the two categories
        // AppSceneShop.Init loads.
        string d_Scout = SysString.GetD_Scout(consume_message_id);
        this.m_labelUseReason.text = string.Format(SysString.GetShop(option_name_id.Value), d_Scout);
    }

    private void SetCount(uint num)
    {
        this.m_labelCount.text = Sys.GetFixedString(this.m_labelCount, new object[] { num });
    }
}
