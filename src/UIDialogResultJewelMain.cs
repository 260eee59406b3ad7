/*
 * Fills the purchase result view for a product. It looks up the product's master entry and, if
 * found, loads its icon under the buy dialog's tag, puts the product's num into the result text
 * and shows the user's current diamond count.
 */
using UnityEngine;

public class UIDialogResultJewelMain : MonoBehaviour
{
    #region public変数
    /// <summary>
    /// 画像表示
    /// </summary>
    public UITexture imgIcon;
    /// <summary>
    /// 結果表示テキスト
    /// </summary>
    public UILabel labelText;
    /// <summary>
    /// 所持ジュエル数表示テキスト
    /// </summary>
    public UILabel labelHaveNum;

    #endregion

    #region public関数
    /// <summary>
    /// 設定
    /// </summary>
    /// <param name="product_id"></param>
    public void SetResult(int product_id)
    {
        var item = SysMaster.GetProductObject(product_id);
        if (item == null)
        {
            // A missing product is only logged and leaves the view unchanged.
            App.Log(" SysMaster.GetProductObjectでNULLが返ってきている！！！");
            return;
        }
        var haveNum = item.num;
        imgIcon.mainTexture = AppResourceManager.Load<Texture>(SysPath.GetItem(item.icon_file_name), UIDialogBuyManager.TagName);
        labelText.text = string.Format(
                SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Buy_Text_01), haveNum);
        // 所持ジュエル
        labelHaveNum.text = Sys.GetFixedString(labelHaveNum, SysUser.DiamondCount);
    }
    #endregion
}
