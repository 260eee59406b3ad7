/*
 * Adds shared handling around calls made through Comm.ApiCommManager: a busy indicator,
 * before-request hooks on several singletons, response bookkeeping and error dialogs. Request runs
 * requestAction, turns AppConnecting on and sends a MsgPack body. Its callback runs
 * response_result_setup, turns the indicator off, then either opens a DialogNetworkError or runs
 * responseOK and calls the caller's delegate. RequestNoErrorSupport skips the hooks and dialogs
 * and hands every status straight to the caller. AppConnecting tracks whether a request is already
 * running.
 */
using System;
using Comm;
using Comm.Api;
using UnityEngine;
using XLua;

/// <summary>
/// 通信の利便性を高くするためのモジュールです.
/// 通信の前後で必ず行う共通処理(通信中表示、前処理、後処理、エラーダイアログ表示)をまとめています.
/// </summary>

[Hotfix]
public static class SysRequest
{
#region DUMMY データ
    public const string DUMMY_STRING = "DUMMY";
    public const int DUMMY_INT = 1;
    /// <summary>
    /// Being static readonly, this is set once when the class is initialized and keeps that day
    /// afterwards.
    /// </summary>
    public static readonly DateTime DUMMY_DATE = DateTime.Today;
    public const string DUMMY_BIRTHDAY = "1900-01-01";
#endregion

    public static void Log(string msg)
    {
        App.Log("<color=yellow>" + msg + "</color>");
    }

    /// <summary>
    /// responseDel is called only for OK and for codes the switch does not list; for the listed
    /// error codes a dialog opens instead and responseDel is never called.
    /// </summary>
    public static void Request(
        enApiType apiType,
        Action<enStatusCode> responseDel,
        object requestBody = null)
    {
        Log("[Request] " + apiType);

        // ２重に通信リクエストが発行されないか監視をしておく
        if (AppConnecting.IsOn)
        {
            // A second request while one is running is reported but not blocked: the indicator is
            // reset and this request still goes out.
            App.Assert("通信中に通信リクエストを行いました.");
            AppConnecting.Off();
        }
        
        // Hooks run before the indicator goes on and before sending; GrowthPushManager also
        // receives the api type and body.
        requestAction(apiType, requestBody);
        
        AppConnecting.On(); // 通信中の表示

        Comm.ApiCommManager.Instance.Request(
            apiType,
            result => {
                Log("[Response] " + apiType + "" + result.StatusCode + " (" + (int)result.StatusCode + ")");
                
                // Runs before the indicator is turned off and before any dialog or delegate, so
                // server time, the information flag and handover state are already updated when
                // callers see the result.
                response_result_setup(result.StatusCode);

                AppConnecting.Off(); // 通信中の表示

                App.Log("SysRequest callback status code: " + result.StatusCode);

                switch (result.StatusCode)
                {
                    // Every transport-level code here opens the same dialog keyed to
                    // PhysicalError_RequestProcessingTimedOut, whatever the actual code, with text
                    // built from ServerProduct.ErrNo at the moment the dialog opens; ErrNo is
                    // cleared only from the dialog's delegate.
                    case enStatusCode.PhysicalError: // 物理エラー, 本来はErrNo=6000
                    case enStatusCode.PhysicalError_RequestAborted:
                    case enStatusCode.PhysicalError_ConnectionTimedOut:
                    case enStatusCode.PhysicalError_RequestProcessingTimedOut:
                    case enStatusCode.PhysicalError_RequestAbortedForced:
                    case enStatusCode.CanNotConnectNetwork:
                        // PhysicalError_RequestProcessingTimedOutは
                        // UIとエラー番号を合わせる為の暫定対応
                        DialogNetworkError.OpenTop(enStatusCode.PhysicalError_RequestProcessingTimedOut,
                            delegate
                            {
                                ApiType.ServerProduct.CleanErrNo();
                            }, "Error:" + ApiType.ServerProduct.ErrNo);
                        break;
                    // The dialog shows ServerStatusCode when nonzero, otherwise StatusCode; for
                    // example StatusCode InternalServerError with ServerStatusCode 0 shows
                    // InternalServerError.
                    case enStatusCode.PhysicalError_RequestProcessingSuccessButError: // エラー成功
                    case enStatusCode.PhysicalError_UnexpectedError: // サーバー通信結果の解析が失敗した
                    case enStatusCode.PhysicalError_RequestIdDifferenceSmall: // リクエストIDが通信時と違う（小さい）
                    case enStatusCode.ChangeAppleJudgeEnv:
                    case enStatusCode.SuspendedAccount: // アカウントが使用停止
                    case enStatusCode.RequiredNewestVersion: // 最新のバージョンが必要
                    case enStatusCode.InvalidReceipt: // 購入処理でレシートが無効です
                    case enStatusCode.InvalidSignature: // 購入処理でレシートが無効です
                    case enStatusCode.DateChanged: // 日時変更チェック
                    case enStatusCode.Forbidden:
                    case enStatusCode.NotFound:
                    case enStatusCode.Unknown:
                    case enStatusCode.GetNewRevision:
                    case enStatusCode.InternalServerError:
                    case enStatusCode.GatewayTimeout:
                    case enStatusCode.ServiceUnavailable:
                    case enStatusCode.ClientParseError:
                        // ネットワークエラー表示
                        DialogNetworkError.OpenTop((int)result.ServerStatusCode != 0
                            ? result.ServerStatusCode
                            : result.StatusCode);
                        break;
                    case enStatusCode.OK:
                        // The caller gets ServerStatusCode when it is nonzero, so a transport OK
                        // can still reach responseDel as a code other than OK.
                        responseOK();
                        responseDel.Invoke((int) result.ServerStatusCode != 0 ? result.ServerStatusCode : result.StatusCode);
                        break;
                    // Codes in neither list skip responseOK and the dialogs but still reach the
                    // caller, with the same server-code preference.
                    default:
                        // 対応してない場合はスルー
                        responseDel.Invoke((int) result.ServerStatusCode != 0 ? result.ServerStatusCode : result.StatusCode);
                        break;
                }
            }, requestBody, Comm.ApiCommManagerBase.enSerializeType.MsgPack, Comm.ApiCommManagerBase.enSerializeType.MsgPack);
    }

    /// <summary>
    /// エラー番号に対応して無い通信用.
    /// エラーが来ても一切ダイアログを弾かない.
    /// 対応したエラー制御を開発者がする必要があります.
    /// </summary>
    public static void RequestNoErrorSupport(
        enApiType apiType,
        Action<enStatusCode> responseDel,
        object requestBody = null)
    {
        // Unlike Request, no BeforeRequest hooks, response_result_setup or AfterRequest hooks run,
        // and the caller gets the raw StatusCode, never ServerStatusCode.
        Log("[RequestNoErrorSupport] " + apiType);

        // ２重に通信リクエストが発行されないか監視をしておく
        if (AppConnecting.IsOn)
        {
            App.Assert("通信中に通信リクエストを行いました.");
            AppConnecting.Off();
        }

        AppConnecting.On(); // 通信中の表示
        Comm.ApiCommManager.Instance.Request(
            apiType,
            result => {
                Log("[RequestNoErrorSupport] " + result.StatusCode + " (" + (int)result.StatusCode + ")");
                AppConnecting.Off(); // 通信中の表示

                switch (result.StatusCode)
                {
                    case enStatusCode.OK:
                        responseDel.Invoke(result.StatusCode);
                        break;
                    default:
                        // 対応してない場合はスルー
                        responseDel.Invoke(result.StatusCode);
                        break;
                }
            }, requestBody, Comm.ApiCommManagerBase.enSerializeType.MsgPack, Comm.ApiCommManagerBase.enSerializeType.MsgPack);
    }

    /// <summary>
    /// 現在日時を文字列に変換する(dbに保存すると\に自動変換されてしまうのでとりあえず"/"を"-"に変換する対応)
    /// </summary>
    /// <returns>文字化された現在日時</returns>
    public static string DateToString(DateTime date)
    {
        // DateTime.ToString() uses the current culture, so the shape depends on device settings;
        // only slashes are replaced.
        return date.ToString().Replace("/", "-");
    }

    /// <summary>
    /// "-"を"/"に変換して、DateTimeに変換する
    /// </summary>
    /// <returns>変換した結果</returns>
    public static DateTime StringToDate(string date)
    {
        // Turns every dash back into a slash and parses with the current culture; a null string
        // throws at Replace and an unparsable one makes DateTime.Parse throw FormatException.
        return DateTime.Parse(date.Replace("-", "/"));
    }

    /// <summary>
    /// True only when cached mypage data exists and the rookie or the regular login bonus has a
    /// non-null login_count; a missing mypage body, missing bonus objects or null counts all give
    /// false.
    /// </summary>
    public static bool IsLoginBonus
    {
        get
        {
            if(Comm.ApiCommManager.Instance.DataStoreReader.MypageMypage != null)
            {
                var result = Comm.ApiCommManager.Instance.DataStoreReader.MypageMypage.body;

                bool isRookieLoginCount = false;
                if (result.u_loginbonus_rookie != null)
                {
                    isRookieLoginCount = result.u_loginbonus_rookie.login_count != null;
                }
                bool isLoginCount = false;
                if (result.u_loginbonus != null)
                {
                    isLoginCount = result.u_loginbonus.login_count != null;
                }
                if (isRookieLoginCount || isLoginCount)
                {
                    return true;
                }
                return false;
            }
            return false;
        }
    }


    /// <summary>
    /// 通信を開始しようとする際に通らなければならないアクション
    /// </summary>
    static void requestAction(enApiType apiType, object requestBody = null)
    {
        // Each hook is skipped when its singleton instance is null, so a request can go out before
        // these managers exist.
        if (StaticMenu.Instance != null)
        {
            StaticMenu.Instance.BeforeRequest();
        }

        if (AppUser.Instance != null)
        {
            AppUser.Instance.BeforeRequest();
        }

        if (GrowthPushManager.Instance != null)
        {
            GrowthPushManager.Instance.BeforeRequest(apiType, requestBody);
        }

        if (CardBloomManager.Instance != null)
        {
            CardBloomManager.Instance.BeforeRequest();
        }
    }

    /// <summary>
    /// 通信が成功した際に通らなければならないアクション
    /// </summary>
    static void responseOK()
    {
        if (StaticMenu.Instance != null)
        {
            StaticMenu.Instance.AfterRequest();
        }

        if (AppUser.Instance != null)
        {
            AppUser.Instance.AfterRequest();
        }
        
        if (GrowthPushManager.Instance != null)
        {
            GrowthPushManager.Instance.AfterRequest();
        }

        if (CardBloomManager.Instance != null)
        {
            CardBloomManager.Instance.AfterRequest();
        }
    }

    static void response_result_setup(enStatusCode statusCode)
    {
        // Values 1 through 899 save server time; 0 and 900 or above do not. For example a status
        // cast to 500 saves it, 900 does not.
        bool isABErrorOrNormal = (int) statusCode > 0 && (int)statusCode < 900;
        
        // エラー以外の場合
        // サーバー時刻を保存処理
        if(isABErrorOrNormal)
        {
            if (AppUser.Instance != null)
            {
                AppUser.Instance.SaveServerTime(Comm.ApiCommManager.Instance.DataStoreReader.LatestExecuteDate);
            }
        }

        if (statusCode == enStatusCode.DateChanged)
        {
            // かなりの力技だが、強制的に情報画面を表示するよう仕向けている.
            onDateChangeChack();
        }

        // RequiredPlayerInfo is not in Request's switch lists, so after this handover the code
        // still reaches the caller through the default branch.
        if (statusCode == enStatusCode.RequiredPlayerInfo)
        {
            AppUser.SuccessHandover();
        }
    }

    static void onDateChangeChack()
    {
        AppGlobalManager.SetInt("MypageMain_InformationFlag", 1);
    }
}
