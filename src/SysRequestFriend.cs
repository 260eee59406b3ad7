/*
 * Builds friend-related API requests and sends each one through SysRequest, passing the caller's
 * callback either directly or wrapped. A wrapper does its extra work only when the status is OK:
 * it reads the matching response body from ApiCommManager's data store and copies the friend list
 * date or the friend accept list date into the AppUser singleton. Listread and Acceptlistread send
 * those stored dates back, so a successful Agree, Delete, Deny, Good or Request changes what the
 * next list read sends. Each wrapper calls the caller's callback last, whatever the status.
 */
using Comm;
using Comm.Api;
using System.Collections.Generic;

/// <summary>
/// フレンド通信リクエストクラス
/// </summary>
public static class SysRequestFriend
{
    /// <summary>
    /// 申請受け取り済み一覧を取得
    /// </summary>
    public static void Acceptlistread(System.Action<enStatusCode> responseDel)
	{
        Comm.Core.Api.Friend.Acceptlistread.Request.Main param = new Comm.Core.Api.Friend.Acceptlistread.Request.Main();
        // Sends the accept list date stored in AppUser, which Agree, Deny and
        // SysRequestInfo.Friend with isAll set overwrite on success.
        param.friend_accept_list_date = MonoSingleton<AppUser>.Instance.DateFriendAccept;
        SysRequest.Request(enApiType.FriendAcceptlistread, responseDel, param);
	}

    /// <summary>
    /// 申請承認
    /// </summary>
    public static void Agree(uint playerId, System.Action<enStatusCode> responseDel)
	{
        Comm.Core.Api.Friend.Agree.Request.Main param = new Comm.Core.Api.Friend.Agree.Request.Main();
        param.target_player_id = playerId;
        SysRequest.Request(enApiType.FriendAgree, (statusCode) =>
        {
            // Both stored dates are replaced only on OK; on any other status AppUser is left
            // unchanged and the callback still receives the code.
            if (statusCode == enStatusCode.OK)
            {
                var res = ApiCommManager.Instance.DataStoreReader.FriendAgree.body;
                MonoSingleton<AppUser>.Instance.DateFriendList = res.friend_list_date;
                MonoSingleton<AppUser>.Instance.DateFriendAccept = res.friend_accept_list_date;
            }
            responseDel(statusCode);
        }, param);
	}

    /// <summary>
    /// 申請をキャンセル
    /// </summary>
    public static void Cancel(uint playerId, System.Action<enStatusCode> responseDel)
	{
        Comm.Core.Api.Friend.Cancel.Request.Main param = new Comm.Core.Api.Friend.Cancel.Request.Main();
        param.target_player_id = playerId;
        SysRequest.Request(enApiType.FriendCancel, responseDel, param);
	}

    /// <summary>
    /// フレンド解除
    /// </summary>
    public static void Delete(uint playerId, System.Action<enStatusCode> responseDel)
	{
        Comm.Core.Api.Friend.Delete.Request.Main param = new Comm.Core.Api.Friend.Delete.Request.Main();
        param.target_player_id = playerId;
        SysRequest.Request(enApiType.FriendDelete, (statusCode) =>
        {
            if (statusCode == enStatusCode.OK)
            {
                // Delete refreshes only the friend list date and leaves the accept list date as it
                // was.
                var res = ApiCommManager.Instance.DataStoreReader.FriendDelete.body;
                MonoSingleton<AppUser>.Instance.DateFriendList = res.friend_list_date;
            }
            responseDel(statusCode);
        }, param);
	}

    /// <summary>
    /// 申請拒否
    /// </summary>
    public static void Deny(uint playerId, System.Action<enStatusCode> responseDel)
    {
        Comm.Core.Api.Friend.Deny.Request.Main param = new Comm.Core.Api.Friend.Deny.Request.Main();
        param.target_player_id = playerId;
        SysRequest.Request(enApiType.FriendDeny, (statusCode) =>
        {
            if (statusCode == enStatusCode.OK)
            {
                // Deny refreshes only the accept list date and leaves the friend list date as it
                // was.
                var res = ApiCommManager.Instance.DataStoreReader.FriendDeny.body;
                MonoSingleton<AppUser>.Instance.DateFriendAccept = res.friend_accept_list_date;
            }
            responseDel(statusCode);
        }, param);
	}

    /// <summary>
    /// 称賛
    /// </summary>
    public static void Good(List<uint> playerIds, System.Action<enStatusCode, int?, bool> responseDel)
    {
        // Copies the list into a new array of the same length. An empty list sends an empty id
        // array, and a null list throws at Count before any request is made.
        int len = playerIds.Count;
        uint[] values = new uint[len];
        for (int i = 0; i < len; ++i)
        {
            values[i] = playerIds[i];
        }
        good(values, responseDel);
    }

    /// <summary>
    /// 称賛
    /// </summary>
    public static void Good(uint playerId, System.Action<enStatusCode, int?, bool> responseDel)
    {
        // Wraps the single id in a one-element array so both overloads share one request path.
        good(new uint[] { playerId }, responseDel);
    }
    private static void good(uint[] playerIds, System.Action<enStatusCode, int?, bool> responseDel)
    {
        Comm.Core.Api.Friend.Good.Request.Main param = new Comm.Core.Api.Friend.Good.Request.Main();
        param.target_player_id_list = playerIds;
        // The plain status callback is adapted into the three-argument one by responseAction,
        // which parses the Good response.
        SysRequest.Request(enApiType.FriendGood, (statusCode) => { responseAction(statusCode, responseDel); }, param);

    }

    /// <summary>
    /// Turns the Good response into the caller's three values: the status, a summed count or null,
    /// and whether remove_flag was nonzero. The count stays null when the status is not OK, when
    /// item_event_info is null, or when it is empty. Otherwise it starts at 0 and adds num for each
    /// entry whose type is 3. For example, entries with types 3, 1, 3 and nums 2, 5, 4 give 6.
    /// </summary>
    private static void responseAction(enStatusCode statusCode, System.Action<enStatusCode, int?, bool> responseDel)
    {
        int? friendFlowerCount = null;
        bool remove = false;
        if (statusCode == enStatusCode.OK)
        {
            var res = ApiCommManager.Instance.DataStoreReader.FriendGood.body;
            var friendFlower = res.friend_flower;
            MonoSingleton<AppUser>.Instance.DateFriendList = res.friend_list_date;
            // Any nonzero remove_flag counts as true; the flag stays false on a non-OK status.
            remove = res.remove_flag != 0;
            if (friendFlower.item_event_info != null)
            {
				App.Log("[memo]レスポンスは存在する ");
                var count = friendFlower.item_event_info.Length;
				App.Log("[memo] count : " + count);
                // リストが枯れているわけでないなら付与アイテムの加算
                if (count != 0)
                {
                    friendFlowerCount = 0;
                    for (int i = 0; i < count; ++i)
                    {
                        var weak = friendFlower.item_event_info[i];

                        if(weak.type == 3)
                        {
                            friendFlowerCount += weak.num;
                        }
                    }
                }
            }
            else
            {
                App.Log("[memo]レスポンスのアイテム情報がNULl == フレンド全員に切られている ");
                friendFlowerCount = null;
            }
        }
        responseDel(statusCode, friendFlowerCount, remove);
    }

    /// <summary>
    /// フレンド一覧を取得
    /// </summary>
    public static void Listread(System.Action<enStatusCode> responseDel)
	{
        Comm.Core.Api.Friend.Listread.Request.Main param = new Comm.Core.Api.Friend.Listread.Request.Main();
        // Sends the friend list date stored in AppUser, which Agree, Delete, Good, Request and
        // SysRequestInfo.Friend overwrite on success.
        param.friend_list_date = MonoSingleton<AppUser>.Instance.DateFriendList;
        SysRequest.Request(enApiType.FriendListread, responseDel, param);
	}

    /// <summary>
    /// 申請する
    /// </summary>
    public static void Request(uint playerId, System.Action<enStatusCode> responseDel)
    {
        Comm.Core.Api.Friend.Request.Request.Main param = new Comm.Core.Api.Friend.Request.Request.Main();
        param.target_player_id = playerId;
        SysRequest.Request(enApiType.FriendRequest, (statusCode) =>
        {
            if (statusCode == enStatusCode.OK)
            {
                var res = ApiCommManager.Instance.DataStoreReader.FriendRequest.body;
                // Unlike Agree and Delete, a null friend_list_date in the response keeps the
                // stored date instead of overwriting it.
                if (res.friend_list_date != null)
                {
                    MonoSingleton<AppUser>.Instance.DateFriendList = res.friend_list_date;
                }
            }
            responseDel(statusCode);
        }, param);
	}

	/// <summary>
	/// 公開IDから検索
	/// </summary>
    public static void Search(uint publicId, System.Action<enStatusCode> responseDel)
	{
        // Only forwards to the private search, which builds the body and sends it.
        search(publicId, responseDel);
	}
    private static void search(uint publicId, System.Action<enStatusCode> responseDel)
    {
        Comm.Core.Api.Friend.Search.Request.Main param = new Comm.Core.Api.Friend.Search.Request.Main();
        param.public_id = publicId;

        SysRequest.Request(enApiType.FriendSearch, responseDel, param);
	}
}
