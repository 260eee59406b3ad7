/*
 * Sends the exchange API requests through SysRequest. Exchange wraps the chosen id in a request
 * body and Get sends no body; both hand the status code straight to the caller's callback.
 */
using Comm.Api;
using Comm.Core.Api.Exchange.Change.Request;
using UnityEngine;

/// <summary>
/// 交換番通信通知クラス
/// </summary>
public class SysRequestExchange : MonoBehaviour
{
    /// <summary>
    /// 交換.
    /// </summary>
    public static void Exchange(int exchange_id, System.Action<enStatusCode> responseDel)
    {
        Main param = new Main();
        param.exchange_id = exchange_id;
        SysRequest.Request(enApiType.ExchangeChange, responseDel, param);
    }

    /// <summary>
    /// 受け取る.
    /// </summary>
    public static void Get(System.Action<enStatusCode> responseDel)
    {
        SysRequest.Request(enApiType.ExchangeGet, responseDel, null);
    }
}
