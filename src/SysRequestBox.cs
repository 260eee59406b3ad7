/*
 * Calls the box APIs through SysRequest.Request: Get sends a list of box numbers to claim, while
 * List and History send no body and fetch unclaimed and claimed items.
 */
using Comm;
using Comm.Api;
using Comm.Core.Api.Box.Get.Request;

using System;
using XLua;


[Hotfix]
public static class SysRequestBox
{
    /// <summary>
    /// ボックス内アイテム 複数一括受け取りAPI
    /// </summary>
    /// <param name="boxNoList_">ボックス番号</param>
    /// <param name="responseDel">通信後にコールされる通常のコールバック</param>
    public static void Get(long[] boxNoList_, Action<enStatusCode> responseDel)
    {
        var requestBody = new Main();

        requestBody.box_no_list = boxNoList_;

        SysRequest.Request(enApiType.BoxGet, responseDel, requestBody);
    }

    /// <summary>
    /// 未受取アイテム一覧API
    /// </summary>
    public static void List(Action<enStatusCode> responseDel)
    {
        // No body: requestBody defaults to null.
        SysRequest.Request(enApiType.BoxList, responseDel);
    }

    /// <summary>
    /// 受取済アイテム一覧API
    /// </summary>
    public static void History(Action<enStatusCode> responseDel)
    {
        SysRequest.Request(enApiType.BoxHistory, responseDel);
    }
}
