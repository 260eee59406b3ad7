using Comm.Api;
using Comm.Core.Api.Tipping.Change.Request;
using System;

/// <summary>
/// リクエストチップ交換関連
/// </summary>
public static class SysRequestTipping
{
    /// <summary>
    /// カード交換
    /// </summary>
    /// <param name="eventId_"></param>
    /// <param name="changeCardBit_"></param>
    /// <param name="responseDel"></param>
    public static void Change(int eventId_,int changeCardBit_, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Main();
        _mainRequest.event_id = eventId_;
        // change_card_bit is a bitmask of the cards to exchange, sent as one int.
        _mainRequest.change_card_bit = changeCardBit_;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.TippingChange, responseDel, _mainRequest);
    }
}
