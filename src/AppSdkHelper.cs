/*
 * Sends a successful purchase to AppsFlyer as an af_purchase event with fixed content fields,
 * after converting the fee string into a two-decimal revenue value.
 */
using UnityEngine;
using System.Collections.Generic;

public class AppSdkHelper
{
    public const string DEFAULT_CURRENCY = "TWD"; // 台灣幣資料寫入appsflyer用

    //用來發送支付成功的資料
    public static void SendPurchaseSuccessData(string total_fee, string game_money)
    {
        // Null or empty fees send no event at all.
        if (total_fee == null || total_fee.Length <= 0)
            return;

        string convert_fee = _ParseToTargetCurrency(total_fee);
        App.Log("[AppsFlyer] purchase total_fee = " + convert_fee + " game_money = " + (game_money == null ? "null" : game_money));

        AppsFlyer.trackRichEvent("af_purchase", new Dictionary<string, string>() {
            { "af_content_id", "1000003" },
            { "af_content_type", "category_a" },
            { "af_revenue", convert_fee },
            { "af_quantity", "1" },
            { "af_currency", AppSdkHelper.DEFAULT_CURRENCY}
        });
    }

    private static string _ParseToTargetCurrency(string origin_total_fee)
    {
        double rate = 0;

        // Unparseable input leaves rate at 0, so the revenue is reported as 0.00.
        double.TryParse(origin_total_fee, out rate);

        // The fee is divided by 100, e.g. "12345" becomes 123.45 and is formatted "123.45".
        rate /= 100;

        return rate.ToString("f2");
    }
}
