/*
 * Starts and retires etude runs through SysRequest.Request. Start copies its arguments into the
 * EtudeStart body, and Retire sends only the program and etude ids.
 */
using Comm;
using Comm.Api;
using Comm.Core.Api.Etude.Start.Request;
using Comm.Core.Api.Etude.Retire.Request;

using System;
using UnityEngine;
using XLua;


[Hotfix]
public static class SysRequestEtude
{
    /// <summary>
    /// Parameter names differ from body fields: satisfyPoint goes to get_gauge_point and
    /// supportFriendCardId to card_id; the deck performance array is assigned as given.
    /// </summary>
    public static void Start(int programId, int etudeId, int useSp, long satisfyPoint, int usedDeckNo,
            Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] uDeckPerformance
            , uint supportFriendId, int supportFriendCardId, Action<enStatusCode> responseDel)
    {
        var requestBody = new Comm.Core.Api.Etude.Start.Request.Main();
        requestBody.program_id = programId;
        requestBody.etude_id = etudeId;
        requestBody.use_sp = useSp;
        requestBody.get_gauge_point = satisfyPoint;
        requestBody.used_deck_no = usedDeckNo;
        requestBody.u_deck_performance = uDeckPerformance;
        requestBody.support_friend_id = supportFriendId;
        requestBody.card_id = supportFriendCardId;

        SysRequest.Request(enApiType.EtudeStart, responseDel, requestBody);
    }

    /// <summary>
    /// レッスンリタイア API
    /// </summary>
    public static void Retire(int programId, int etudeId, Action<enStatusCode> responseDel)
    {
        // Full namespaces are needed because both imported request namespaces define Main.
        var requestBody = new Comm.Core.Api.Etude.Retire.Request.Main();
        requestBody.program_id = programId;
        requestBody.etude_id = etudeId;

        SysRequest.Request(enApiType.EtudeRetire, responseDel, requestBody);
    }

}
