/*
 * Keeps one network error dialog in a singleton and opens it from static calls. Each call turns an
 * enStatusCode into a title and a body through SysString, then shows the shared dialog with a
 * close, retry, retry-or-top or top button layout. Create must run before IsActive or any Open
 * method, since all of them read m_dialog through the singleton instance. Delete clears that
 * reference again.
 */
using UnityEngine;
using System;
using Comm.Api;

public class DialogNetworkError : MonoSingleton<DialogNetworkError> {

    // ***************************************************
    // メンバー変数.

    LoadingRequestDialogError m_dialog = null;

    // ***************************************************
    // プロパティ・静的メソッド.

    public static bool IsActive { get { return MonoSingleton<DialogNetworkError>.Instance.m_dialog.IsActive; } }

    /// <summary>
    /// Builds a fresh dialog and names its GameObject DialogNetworkError; calling it again replaces
    /// the held reference.
    /// </summary>
    public void Create(string tagName) {
        this.m_dialog = LoadingRequestDialogError.Create();
        this.m_dialog.Dialog.gameObject.name = "DialogNetworkError";
    }

    public void Delete() {
        this.m_dialog = null;
    }
    
    // ***************************************************
    // SysString化.

    public static string GetErrorText(enStatusCode statusCode)
    {
        return SysString.GetErrorNetWork(statusCode);
    }

    // タイトルもSysString化.
    public static string GetTitleText(enStatusCode statusCode)
    {
        return SysString.GetErrorNetWorkTitle(statusCode);
    }


    // OpenCloseのコードそのまま
    //閉じる
    public static void OpenClose(enStatusCode statusCode, Action del = null)
    {
        MonoSingleton<DialogNetworkError>.Instance.m_dialog.OpenClose(GetTitleText(statusCode), GetErrorText(statusCode), del);
    }

    //リトライ
    public static void OpenRetry(Action del)
    {
        // Without a status code, both the title and the text come from enStatusCode.PhysicalError.
        MonoSingleton<DialogNetworkError>.Instance.m_dialog.OpenRetry(GetTitleText(enStatusCode.PhysicalError), GetErrorText(enStatusCode.PhysicalError), del);
    }
    public static void OpenRetry(enStatusCode statusCode, Action del)
    {
        MonoSingleton<DialogNetworkError>.Instance.m_dialog.OpenRetry(GetTitleText(statusCode), GetErrorText(statusCode), del);
    }

    /// <summary>
    /// extraMsg goes on its own line after the status text, so text "X" with extraMsg "Y" shows as
    /// X, a newline, then Y.
    /// </summary>
    public static void OpenRetry(enStatusCode statusCode, Action del, string extraMsg)
    {

        MonoSingleton<DialogNetworkError>.Instance.m_dialog.OpenRetry(
            GetTitleText(statusCode),
            GetErrorText(statusCode) + "\n" + extraMsg,
            del);
    }

    //リトライ　トップに戻る
    public static void OpenRetryTop(Action del)
    {
        // Only the retry callback is given here; the dialog's last callback argument is null in
        // both OpenRetryTop overloads.
        MonoSingleton<DialogNetworkError>.Instance.m_dialog.OpenRetryTop(GetTitleText(enStatusCode.PhysicalError), GetErrorText(enStatusCode.PhysicalError), del, null);
    }
    public static void OpenRetryTop(enStatusCode statusCode, Action del)
    {
        MonoSingleton<DialogNetworkError>.Instance.m_dialog.OpenRetryTop(GetTitleText(statusCode), GetErrorText(statusCode), del, null);
    }

    //トップに戻る
    public static void OpenTop(enStatusCode statusCode)
    {
        string errTxt = GetErrorText(statusCode);
        // When SysString has no text for the code, the body falls back to the numeric value, so a
        // code whose int value is 3 shows "3". The bracketed prefix is added in front either way.
        MonoSingleton<DialogNetworkError>.Instance.m_dialog.OpenTop(GetTitleText(statusCode),
			"[323232FF]" + (!string.IsNullOrEmpty(errTxt) ? errTxt : ((int)statusCode).ToString()),
			null);
    }

    public static void OpenTop(enStatusCode statusCode, Action del, string extraMsg)
    {
        // This overload has no numeric fallback and no prefix, so an empty errTxt leaves the body
        // starting with the newline before extraMsg.
        string errTxt = GetErrorText(statusCode);

        MonoSingleton<DialogNetworkError>.Instance.m_dialog.OpenTop(
            GetTitleText(statusCode),
            errTxt + "\n" + extraMsg,
            del);
    }

}
