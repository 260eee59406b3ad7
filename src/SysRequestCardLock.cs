/*
 * Builds a CardLock body from the card number and favorite_flag and sends it through
 * SysRequest.Request; the flag value is passed unchanged.
 */
using Comm;
using Comm.Api;
using Comm.Core.Api.Card.Lock.Request;

using System;
using UnityEngine;
using XLua;


/// <summary>
/// サポートカードロック
/// </summary>
[Hotfix]
public static class SysRequestCardLock
{
    /// <summary>
    /// サポートカードロック
    /// </summary>
    public static void Lock(long card_no, int favorite_flag, Action<enStatusCode> responseDel)
    {
		var body = new Main ();
		body.card_no = card_no;
		body.favorite_flag = favorite_flag;
		SysRequest.Request(enApiType.CardLock, responseDel, body);
    }
}
