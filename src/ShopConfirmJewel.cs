/*
 * Displays the user's purchased, free and total diamond counts, each formatted through its label's
 * own fixed-string template.
 */
using UnityEngine;

public class ShopConfirmJewel : MonoBehaviour
{
    public UILabel labelTotalNum;
    public UILabel labelPayNum;
    public UILabel labelFreeNum;
    public GameObject cautionFree;
    public GameObject cautionPay;
    
    void Awake()
    {
        // The paid caution starts hidden; Refresh changes neither it nor the free caution.
        cautionPay.SetActive(false);
    }

    public void Refresh()
    {
        var pay = SysUser.Instance.u_status.diamond_purchase;
        var free = SysUser.Instance.u_status.diamond_free;
        var total = pay + free;
        
        labelTotalNum.text = Sys.GetFixedString(labelTotalNum, new object[] { total });
        labelPayNum.text = Sys.GetFixedString(labelPayNum, new object[] { pay });
        labelFreeNum.text = Sys.GetFixedString(labelFreeNum, new object[] { free });
    }
}
