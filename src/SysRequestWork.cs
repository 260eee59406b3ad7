/*
 * Wraps three work requests: saving the work deck, starting work at an area and spot, and ending
 * it. The end request carries the hash, area, spot, coin and item count the caller supplies. Each
 * is sent through SysRequest.Request.
 */
using Comm.Api;
using System;

/// <summary>
/// リクエスト仕事関連
/// </summary>
public static class SysRequestWork
{
    /// <summary>
    /// デッキ設定
    /// </summary>
    /// <param name="cardNoList_"></param>
    /// <param name="responseDel"></param>
    public static void Deck(long[] cardNoList_, Action<Comm.Api.enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Work.Deck.Request.Main();

        // Only the first two entries are read, so cardNoList_ needs at least two; any extra
        // entries are ignored.
        _mainRequest.card_no_1 = cardNoList_[0];
        _mainRequest.card_no_2 = cardNoList_[1];

        //リクエストを飛ばす
        SysRequest.Request(enApiType.WorkDeck, responseDel, _mainRequest);
    }

    /// <summary>
    /// 仕事開始(演出選択画面)
    /// </summary>
    /// <param name="areaId_"></param>
    /// <param name="spotId_"></param>
    /// <param name="responseDel"></param>
    public static void Start(int areaId_, int spotId_, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Work.Start.Request.Main();

        // Area and spot IDs are passed through unchecked.
        _mainRequest.workarea_id = areaId_;
        _mainRequest.workspot_id = spotId_;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.WorkStart, responseDel, _mainRequest);
    }

    /// <summary>
    /// バイト終了(バイト報酬画面)
    /// </summary>
    /// <param name="hash_"></param>
    public static void End(string hash_, int areaId_, int spotId_, int coin_, int itemCount_, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Work.End.Request.Main();
        // All values are sent exactly as given; nothing here compares them with the earlier Start
        // call.
        _mainRequest.hash = hash_;
        _mainRequest.workarea_id = areaId_;
        _mainRequest.workspot_id = spotId_;
        _mainRequest.get_coin = coin_;
        _mainRequest.get_item_count = itemCount_;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.WorkEnd, responseDel, _mainRequest);
    }
}
