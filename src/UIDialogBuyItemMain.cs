/*
 * Renders one purchasable product row in a buy dialog and wires its button to a purchase. Init
 * decides whether to show the bonus product or the product it points to, and one of two
 * near-identical init methods then fills the icon, name, price, badge and double tip. Prices and
 * their text depend on the currency type stored by UIDialogBuyMain. pressBuy checks the diamond
 * cap before handing off to the purchase manager.
 */
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.Others;
using AppStringDialog = FixedStringAppStringDialog.ID;
using UTNotifications;//SimpleJSON

public class UIDialogBuyItemMain : MonoBehaviour 
{
	public UITexture	imgItem;
	public UILabel		labelNum;
	public UILabel		labelPrice;
	public GameObject	badgeObject;
	public UILabel 		labelBadge;
	public BoxCollider 	buttonCol;
	public GameObject	doubleObject;

	public void Init(int product_id)
	{
		MProduct.MProductObject target_product = SysMaster.GetProductObject (product_id);
		UProduct.UProductObject user_product = SysUser.GetProductObject (product_id);

		// A product with target_product_id is a bonus entry that falls back to its target once the
		// user's purchases reach max_count.
		bool isBonus = target_product.target_product_id.HasValue;

		if (isBonus)
		{
			// A max_count of 0, or no user record, always shows the bonus; with max_count 3 and
			// get_count 3 the difference is 0, so the target product is shown instead.
			bool isShowBonusProduct = target_product.max_count == 0 || user_product == null || (target_product.max_count - user_product.get_count) > 0;

			if (isShowBonusProduct) {
				initBonusProduct (product_id);
			} else {
				initNormalProduct ((int)target_product.target_product_id);
			}
		} else {
			initNormalProduct (product_id);
		}

	}

	private void initNormalProduct(int product_id)
	{
		MProduct.MProductObject target_product = SysMaster.GetProductObject (product_id);
		UProduct.UProductObject user_product = SysUser.GetProductObject (product_id);

		string iconPath = string.Format ("Img/Item01/{0}.png", target_product.icon_file_name);
		imgItem.mainTexture = AppResourceManager.Load<Texture> (iconPath, UIDialogBuyManager.TagName);

		labelNum.text = Sys.GetFixedString (labelNum, SysString.GetCommon(target_product.product_name_id),string.Empty);

		// Without a price_list the base price is used whatever currency is selected.
		if (string.IsNullOrEmpty(target_product.price_list)) {
			labelPrice.text = "[323232FF]" + getPriceShowTxt ((float)target_product.price / 100);
		} else {
			JSONNode jsonData = JSON.Parse (target_product.price_list);

			int price = 0;

			// price_list is JSON keyed by currency type as strings, "2" and "3"; any other
			// selection falls back to price.
			if (UIDialogBuyMain.nCoinSelectedType == 2) {
				price = int.Parse ((string)jsonData ["2"]);
			} else if (UIDialogBuyMain.nCoinSelectedType == 3) {
				price = int.Parse ((string)jsonData ["3"]);
			} else {
				price = (int)target_product.price;
			}

			// Prices are stored in hundredths, so 12000 is shown as 120.
			labelPrice.text = "[323232FF]" + getPriceShowTxt(price / (float)100);
		}

		badgeObject.SetActive (false);
		labelBadge.text = string.Empty;

		// Assigning onClick rather than adding to it keeps one purchase handler per button when
		// the row is initialized again.
		AppClickSoundEventClick.Get (this.buttonCol.gameObject).onClick = delegate(GameObject go) {
			pressBuy(product_id);
		};

		doubleObject.SetActive (UIDialogBuyMain.isShowDoubleTips (product_id));
	}

	/// <summary>
	/// The info show at button, just for show.
	/// </summary>
	/// <returns>The at button string.</returns>
	/// <param name="args">0: price,1:othertxt(optional).</param>
	private string getPriceShowTxt(params object[] args)
	{
		// Types 2 and 3 format args with a dialog string per currency; otherwise the label's own
		// fixed string formats them.
		switch (UIDialogBuyMain.nCoinSelectedType) 
		{
			case 2:
				return string.Format (SysString.GetDialog (100018), args);
			case 3:
				return string.Format (SysString.GetDialog (100017), args);
			default:
				return Sys.GetFixedString (labelPrice, args);
		}
	}

	private void initBonusProduct(int product_id)
	{
		MProduct.MProductObject target_product = SysMaster.GetProductObject (product_id);
		UProduct.UProductObject user_product = SysUser.GetProductObject (product_id);

		string iconPath = string.Format ("Img/Item01/{0}.png", target_product.icon_file_name);
		imgItem.mainTexture = AppResourceManager.Load<Texture> (iconPath, UIDialogBuyManager.TagName);

		labelNum.text = Sys.GetFixedString (labelNum, SysString.GetCommon(target_product.product_name_id),string.Empty);

		if (string.IsNullOrEmpty(target_product.price_list)) {
			labelPrice.text = "[323232FF]" + getPriceShowTxt ((float)target_product.price / 100);
		} else {
			JSONNode jsonData = JSON.Parse (target_product.price_list);

			int price = 0;

			if (UIDialogBuyMain.nCoinSelectedType == 2) {
				price = int.Parse ((string)jsonData ["2"]);
			} else if (UIDialogBuyMain.nCoinSelectedType == 3) {
				price = int.Parse ((string)jsonData ["3"]);
			} else {
				price = (int)target_product.price;
			}

			labelPrice.text = "[323232FF]" + getPriceShowTxt(price / (float)100);
		}

		// Unlike the normal path, the badge is shown, with the text of sale_explanation_id.
		badgeObject.SetActive (true);
		uint iNumTxt = (uint)target_product.sale_explanation_id;
		string strNumTxt = SysString.GetCommon ((int)iNumTxt);
		labelBadge.text = strNumTxt;

		AppClickSoundEventClick.Get (this.buttonCol.gameObject).onClick = delegate(GameObject go) {
			pressBuy(product_id);
		};

		doubleObject.SetActive (UIDialogBuyMain.isShowDoubleTips (product_id));
	}

	private void pressBuy(int product_id)
	{
		MProduct.MProductObject target_product = SysMaster.GetProductObject (product_id);	

		// Buying proceeds only if held diamonds plus the product's num stay at or under 99999;
		// 99990 held plus 10 gives 100000, so the over-limit dialog appears instead.
		if (99999 >= SysUser.DiamondCount + target_product.num) {
			MonoSingleton<InAppPurchaseManager>.Instance.DiaPurchase (product_id , UIDialogBuyManager.TagName);
		} else {
			MonoSingleton<UIDialogBuyManager>.Instance.InSimpleMi(SysString.GetDialog(AppStringDialog.Di_BuyInfo_04), //購入可能数を超えています
				SysString.GetDialog(AppStringDialog.Di_Buy_Text_05), //現在の所持数と入手予定数の合計が上限値を超えています。購入することはできません。
				null
			);
		}
	}

}
