/*
 * Converts the list of first-viewed card album ids to an array and sends it with CardalbumRead
 * through SysRequest.Request; a null list throws at ToArray.
 */
using System;
using Comm;
using Comm.Api;
using Comm.Core.Api.Cardalbum.Read.Request;
using System.Collections.Generic;
using XLua;


[Hotfix]
public class SysRequestCardAlbum
{
    
    /// <summary>
    /// カード図鑑の到達フラグを更新するためのApi通信
    /// </summary>
    /// <param name="CardFirstTimeViewId">到達したカードの到達フラグを更新するよう</param>
    public static void CardAlbumRead(List<int> CardFirstTimeViewId, Action<enStatusCode> responseDel)
    {
        var body = new Main();
        body.card_album_id_list = CardFirstTimeViewId.ToArray();
        SysRequest.Request(enApiType.CardalbumRead, responseDel, body);
    }

}
