
/*
 * Fills the extend result dialog with a fixed shop text plus the extend and diamond label strings
 * copied from the confirm dialog.
 */
using UnityEngine;

public class ShopExtendResult : MonoBehaviour
{
public UILabel labelText;
public UILabel labelJewel;
public UILabel labelExtend;
public void Init(string extendText, string jewelText)
{
	labelText.text = SysString.GetShop(FixedStringAppStringShop.ID.Sp_Dialog_Text13);
	Sys.GetFixedString(labelExtend);
	labelExtend.text = extendText;
	Sys.GetFixedString(labelJewel);
	labelJewel.text = jewelText;
}
}
