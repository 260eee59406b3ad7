using Comm.Api;
using System;

/// <summary>
/// リクエストスカウト関連
/// </summary>
public static class SysRequestScout
{
    /// <summary>
    /// スカウト使用
    /// </summary>
    /// <param name="scoutId"></param>
    /// <param name="type"></param>
    /// <param name="responseDel"></param>
    public static void Play(int scoutId, int type, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Scout.Play.Request.Main();
        // scout_id picks the draw; consume_type is an integer passed through untouched to select
        // the payment.
        _mainRequest.scout_id = scoutId;
        _mainRequest.consume_type = type;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.ScoutPlay, responseDel, _mainRequest);
    }

    /// <summary>
    /// スカウトカード交換
    /// </summary>
    /// <param name="scoutId"></param>
    /// <param name="cardId"></param>
    /// <param name="responseDel"></param>
    public static void Change(int scoutId, int cardId, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Scout.Change.Request.Main();
        // Exchanges a card within the given scout; both ids go through unchecked.
        _mainRequest.scout_id = scoutId;
        _mainRequest.card_id = cardId;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.ScoutChange, responseDel, _mainRequest);
    }

    /// <summary>
    /// 交換リスト
    /// </summary>
    /// <param name="scoutId"></param>
    /// <param name="responseDel"></param>
    public static void ChangeList(int scoutId, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Scout.Changelist.Request.Main();
        // Only the scout id is sent; the list comes back in the response.
        _mainRequest.scout_id = scoutId;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.ScoutChangelist, responseDel, _mainRequest);
    }

    /// <summary>
    /// ガチャ履歴
    /// </summary>
    /// <param name="responseDel"></param>
    public static void History(Action<enStatusCode> responseDel)
    {
        //リクエストを飛ばす
        SysRequest.Request(enApiType.ScoutHistory, responseDel, null);
    }

    /// <summary>
    /// カメポン
    /// </summary>
    /// <param name="eventId"></param>
    /// <param name="kameponType"></param>
    /// <param name="consumeType"></param>
    /// <param name="responseDel"></param>
    public static void Kamepon(int eventId, int kameponType,int consumeType ,Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Scout.Kamepon.Request.Main();
        // Event, kamepon type and consume type are all plain integers forwarded without
        // validation.
        _mainRequest.event_id = eventId;
        _mainRequest.kamepon_type = kameponType;
        _mainRequest.consume_type = consumeType;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.ScoutKamepon, responseDel, _mainRequest);
    }
}
