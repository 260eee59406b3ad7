/*
 * Sends shop purchase requests: order creation, a pay result check, and platform-specific product
 * checks and receipt verification for Android and iOS. Each builds one request object and passes
 * the caller's callback straight through.
 */
using Comm.Api;
using System;

public class SysRequestPurchase
{
	public static void Zalrivancreateorder(string product_id, Action<enStatusCode> responseDel, string platform, string channel)
	{
		Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main prm = new Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main();
		prm.product_id = product_id;
		// The order type is 2 on the Android tw MyCard build; otherwise it takes the coin type
		// selected in UIDialogBuyMain at call time.
		if (App.isAndroidTwMycard)
		{
			prm.type = 2;
		}
		else
		{
			prm.type = UIDialogBuyMain.nCoinSelectedType;
		}
		SysRequest.Request(enApiType.ShopZalrivancreateorder, responseDel, prm);
	}

	/// <summary>
	/// This is an iterator, so calling it does nothing until it is enumerated, for example when
	/// started as a coroutine. The first MoveNext sends the request and yields null once; it does
	/// not wait for the response.
	/// </summary>
	public static System.Collections.IEnumerator CheckGameServerPayResule(string bs_trade_no, string out_trade_no, Action<enStatusCode> responseDel)
	{
		Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main prm = new Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main();
		prm.bs_trade_no = bs_trade_no;
		prm.out_trade_no = out_trade_no;
		SysRequest.Request(enApiType.ShopCheckGameServerPayResule, responseDel, prm);
		yield return null;
	}

	public static void Androidcheck(int productId, Action<enStatusCode> responseDel)
	{
		Comm.Core.Api.Shop.Androidcheck.Request.Main prm = new Comm.Core.Api.Shop.Androidcheck.Request.Main();
		prm.product_id = productId;
		SysRequest.Request(enApiType.ShopAndroidcheck, responseDel, prm);
	}

	public static void Androidverify(string purchaseData, string signature, Action<enStatusCode> responseDel)
	{
		Comm.Core.Api.Shop.Androidverify.Request.Main prm = new Comm.Core.Api.Shop.Androidverify.Request.Main();
		// The purchase data and signature are sent as given.
		prm.purchase_data = purchaseData;
		prm.signature = signature;
		SysRequest.Request(enApiType.ShopAndroidverify, responseDel, prm);
	}

	public static void Ioscheck(int productId, Action<enStatusCode> responseDel)
	{
		Comm.Core.Api.Shop.Ioscheck.Request.Main prm = new Comm.Core.Api.Shop.Ioscheck.Request.Main();
		prm.product_id = productId;
		SysRequest.Request(enApiType.ShopIoscheck, responseDel, prm);
	}

	public static void Iosverify(string receipt, Action<enStatusCode> responseDel)
	{
		Comm.Core.Api.Shop.Iosverify.Request.Main prm = new Comm.Core.Api.Shop.Iosverify.Request.Main();
		// The receipt string is sent unchanged.
		prm.receipt = receipt;
		SysRequest.Request(enApiType.ShopIosverify, responseDel, prm);
	}
}
