/*
 * Sends the illustration album APIs through SysRequest: a read request that lists ids and a get
 * request with no body.
 */
using Comm.Api;
using Comm.Core.Api.Illustalbum.Read.Request;
using System;
using System.Collections.Generic;
/// <summary>
/// 図解集通信通知クラス
/// </summary>
public class SysRequestIllustAlbum
{
    /// <summary>
    /// 初めて見たキャラをサーバーに送信する
    /// </summary>
    public static void IllustAlbumRead(List<int> illustFirstTimeViewId, Action<enStatusCode> responseDel)
    {
        Main param = new Main();
        // Copies the list into an array. An empty list sends an empty array, and a null list
        // throws before anything is sent.
        param.illust_album_id_list = illustFirstTimeViewId.ToArray();
        SysRequest.Request(enApiType.IllustalbumRead, responseDel, param);
    }

    /// <summary>
    /// 図解集のGET
    /// </summary>
    public static void IllustAlbumGet(Action<enStatusCode> responseDel)
    {
        SysRequest.Request(enApiType.IllustalbumGet, responseDel, null);
    }
}
