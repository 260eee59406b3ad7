/*
 * Fetches performance data for the given event id with MypageEventperformance, routed through
 * SysRequest.Request with its shared hooks and dialogs.
 */
using System;
using Comm;
using Comm.Api;
using Comm.Core.Api.Mypage.Eventperformance.Request;
using UnityEngine;
using XLua;

//イベントページなどで利用するイベント用の通信モジュール

[Hotfix]
public class SysRequestEventPage : MonoBehaviour
{
    ///<summary>
    ///イベント実績情報の取得
    ///</summary>
    public static void Event(int eventId_, Action<enStatusCode> responseDel)
    {
        var requestBody = new Main();
        requestBody.event_id = eventId_;

        SysRequest.Request(enApiType.MypageEventperformance, responseDel, requestBody);
    }
    
}
