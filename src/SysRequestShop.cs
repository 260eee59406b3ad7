using Comm.Api;
using Comm.Core.Api.Shop.Cardmax.Request;
using System;

/// <summary>
/// リクエスト商店関連
/// </summary>
public class SysRequestShop
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SysRequestShop"/> class.
    /// </summary>
    public SysRequestShop()
    {
    }

    /// <summary>
    /// 追加アイテム
    /// </summary>
    /// <param name="open_card_max_count">Open_card_max_count.</param>
    /// <param name="responseDel">Response del.</param>
    public static void Cardmax(int open_card_max_count, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Main();
        // The cast is a no-op, since the parameter is already an int.
        _mainRequest.open_card_max_count = (int)open_card_max_count;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.ShopCardmax, responseDel, _mainRequest);
    }

    /// <summary>
    /// てつだいけん購入
    /// </summary>
    /// <param name="responseDel"></param>
    public static void Support(Action<enStatusCode> responseDel)
    {
        // Buying support tickets carries no payload, so the server decides the quantity.
        SysRequest.Request(enApiType.ShopSupport, responseDel, null);
    }
}
