/*
 * Requests one page of an event's ranking, sending the event id and page number with
 * MypageEventranking through SysRequest.Request; the Main alias fixes the body type.
 */
using System;
using Comm;
using Comm.Api;
using Comm.Core.Api.Mypage.Eventranking.Request;
using XLua;
using Main = Comm.Core.Api.Mypage.Eventranking.Request.Main;


// イベントランキング通信
[Hotfix]
public static class SysRequestEventRanking
{
    public static void EventRanking(int eventId_, uint pageNo_, Action<enStatusCode> responseDel)
    {
        var body = new Main();
        body.event_id = eventId_;
        body.page_no = pageNo_;
        SysRequest.Request(enApiType.MypageEventranking, responseDel, body);
    }
}
