/*
 * Requests the version resource with the platform type fixed to the string "android", whatever
 * platform the app is running on.
 */
using Comm.Api;
using Comm.Core.Api.Version.Resource.Request;
using System;

/// <summary>
/// リクエストバージョン関連
/// </summary>
public static class SysRequestVersion
{
    /// <summary>
    /// バージョン解決API
    /// </summary>
    /// <param name="responseDel"></param>
    public static void GetVersionResource(Action<Comm.Api.enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Main();
        _mainRequest.type = "android";

        //リクエストを飛ばす
        SysRequest.Request(enApiType.VersionResource, responseDel, _mainRequest);
    }
}
