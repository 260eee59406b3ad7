/*
 * Requests announcements through the single AnnounceDown API; each method sets a different flag to
 * 1 on an otherwise default body to choose what comes back. All four send through
 * SysRequest.Request and wrap the caller's delegate the same way.
 */
using System;
using Comm;
using Comm.Api;
using UnityEngine;
using XLua;

// お知らせ関連通信

[Hotfix]
public static class SysRequestAnnounce
{
    public static void Down(Action<enStatusCode> responseDel)
    {
        var body = new Comm.Core.Api.Announce.Down.Request.Main();
        
        // Only title_flag is set; the other flags keep their defaults.
        body.title_flag = 1;

        SysRequest.Request(enApiType.AnnounceDown, statusCode_ =>
        {
            // Request reaches this callback only for OK or for codes its switch does not list, and
            // may pass a nonzero ServerStatusCode in place of OK; any such non-OK value gets a
            // dialog here and is still forwarded to responseDel.
            if (statusCode_ == enStatusCode.OK)
            {
                responseDel(statusCode_);
                return;
            }
            DialogNetworkError.OpenTop(statusCode_);
            responseDel(statusCode_);
        }, body);
    }

    public static void RookieAnnounceDown(Action<enStatusCode> responseDel)
    {
        var body = new Comm.Core.Api.Announce.Down.Request.Main();

        body.task_rookie_flag = 1;

        SysRequest.Request(enApiType.AnnounceDown, statusCode_ =>
        {
            if (statusCode_ == enStatusCode.OK)
            {
                responseDel(statusCode_);
                return;
            }
            DialogNetworkError.OpenTop(statusCode_);
            responseDel(statusCode_);
        }, body);
    }

    public static void ChallengeAnnounceDown(Action<enStatusCode> responseDel)
    {
        var body = new Comm.Core.Api.Announce.Down.Request.Main();

        body.task_flag = 1;

        SysRequest.Request(enApiType.AnnounceDown, statusCode_ =>
        {
            if (statusCode_ == enStatusCode.OK)
            {
                responseDel(statusCode_);
                return;
            }
            DialogNetworkError.OpenTop(statusCode_);
            responseDel(statusCode_);
        }, body);
    }

    public static void EventFinishAnnounceDown(Action<enStatusCode> responseDel)
    {
        var body = new Comm.Core.Api.Announce.Down.Request.Main();

        body.event_finish_flag = 1;

        SysRequest.Request(enApiType.AnnounceDown, statusCode_ =>
        {
            if (statusCode_ == enStatusCode.OK)
            {
                responseDel(statusCode_);
                return;
            }
            DialogNetworkError.OpenTop(statusCode_);
            responseDel(statusCode_);
        }, body);
    }

}
