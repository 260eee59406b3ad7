/*
 * Sends a crash report whose body is the given text, using SysRequest.RequestNoErrorSupport rather
 * than the Request entry point the other wrappers here use.
 */
using Comm.Api;
using Comm.Core.Api.Report.Crashreport.Request;
using System;

/// <summary>
/// リクエスト報告関連
/// </summary>
public static class SysRequestReport
{
    /// <summary>
    /// クラッシュ報告
    /// </summary>
    /// <param name="responseDel"></param>
    public static void Crashreport(Action<enStatusCode> responseDel, string text)
    {
        //リクエストメインを作る
        var _mainRequest = new Main();
        _mainRequest.report = text;

        //リクエストを飛ばす
        SysRequest.RequestNoErrorSupport(enApiType.ReportCrashreport, responseDel, _mainRequest);
    }
}
