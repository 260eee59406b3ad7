/*
 * Sends the game information APIs through SysRequest and applies side effects to AppUser before it
 * calls the caller's callback. Basic tracks whether player info is required, Low runs local push
 * setup and purchasing setup, and Friend refreshes the stored friend dates that the list reads in
 * SysRequestFriend send.
 */
using Comm;
using Comm.Api;
using Comm.Core.Api.Info.Friend.Request;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// 情報通信リクエストクラス
/// </summary>
public static class SysRequestInfo
{
    /// <summary>
    /// ゲーム情報プロファイル設定更新系
    /// </summary>
    public static void Config(System.Action<enStatusCode> responseDel)
    {
        SysRequest.Request(enApiType.InfoConfig, (statusCode) =>
        {
            responseDel(statusCode);
        }, null);
    }

    /// <summary>
    /// ゲーム基本情報取得系
    /// </summary>
    public static void Basic(System.Action<enStatusCode> responseDel)
    {
        SysRequest.Request(enApiType.InfoBasic, (statusCode) =>
        {
            // Only OK and RequiredPlayerInfo touch IsRequiredPlayerInfo; any other status leaves
            // the flag as it was and only forwards the code.
            switch (statusCode)
            {
                case enStatusCode.OK:
                    MonoSingleton<AppUser>.Instance.IsRequiredPlayerInfo = false;
                    MonoSingleton<AppUser>.Instance.RefreshStatus();
                    break;
                case enStatusCode.RequiredPlayerInfo:
                    MonoSingleton<AppUser>.Instance.IsRequiredPlayerInfo = true;
                    break;
            }
            responseDel(statusCode);
        }, null);
    }

    /// <summary>
    /// ゲーム開始
    /// </summary>
    public static void Low(System.Action<enStatusCode> responseDel)
    {
        SysRequest.Request(enApiType.InfoLow, (statusCode) =>
        {
            if (statusCode == enStatusCode.OK)
            {
                MonoSingleton<AppUser>.Instance.LocalPush_lp();
                // Local push runs on every OK, but purchasing is initialized only when SysMaster
                // holds product data.
                if (SysMaster.Instance.m_product != null)
                {
                    MonoSingleton<InAppPurchaseManager>.Instance.InitializePurchasing();
                }
            }
            responseDel(statusCode);
        }, null);
    }

    /// <summary>
    /// フレンド情報取得系
    /// </summary>
    public static void Friend(bool isAll, System.Action<enStatusCode> responseDel)
    {
        Main param = new Main();
        // Maps the bool onto the 1 or 0 that the request field takes.
        param.all_flag = isAll ? 1 : 0;
        SysRequest.Request(enApiType.InfoFriend, (statusCode) =>
        {
            if (statusCode == enStatusCode.OK)
            {
                // Only a full request, with isAll true, copies both friend dates into AppUser; a
                // partial one leaves them unchanged.
                if (isAll)
                {
                    var res = ApiCommManager.Instance.DataStoreReader.InfoFriend.body;
                    MonoSingleton<AppUser>.Instance.DateFriendList = res.friend_list_date;
                    MonoSingleton<AppUser>.Instance.DateFriendAccept = res.friend_accept_list_date;
                }
            }
            responseDel(statusCode);
        }, param);
    }
}
