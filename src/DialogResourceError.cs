/*
 * Opens a resource error dialog held by a singleton, using the same close, retry, retry-or-top and
 * top layouts as the network error dialog. Each layout has a string overload that shows the
 * caller's title and text as given. It also has an AppResource.ErrorType overload that uses the
 * common Error string as title and looks up the body in SysString. Create must run before IsActive
 * or any Open call, as they all read m_dialog through the singleton instance.
 */
using UnityEngine;
using System;

public class DialogResourceError : MonoSingleton<DialogResourceError> {

    // ***************************************************
    // メンバー変数.

    LoadingRequestDialogError m_dialog = null;

    // ***************************************************
    // プロパティ・静的メソッド.

    //ダイアログ表示チェック.
    public static bool IsActive { get { return MonoSingleton<DialogResourceError>.Instance.m_dialog.IsActive; } }

    /// <summary>
    /// Names the new dialog's GameObject DialogResourceError; another call replaces the held
    /// reference.
    /// </summary>
    public void Create(string tagName) {
        this.m_dialog = LoadingRequestDialogError.Create();
        this.m_dialog.Dialog.gameObject.name = "DialogResourceError";
    }

    public void Delete() {
        this.m_dialog = null;
    }

    // ダイアログ.エラータイトル文字.
    public static string getTitleText() {
        // The title is the same for every error type; only the body changes with the type.
        return SysString.GetCommon(FixedStringAppStringCmn.ID.Error);
    }

    // ダイアログ.リソースエラー文字.
    public static string GetErrorText(AppResource.ErrorType type_) {
        return SysString.GetErrorResource(type_);
    }

    // タイトル、OK、リソースエラー.
    public static void OpenClose(string title, string text, Action del = null) {
        MonoSingleton<DialogResourceError>.Instance.m_dialog.OpenClose(title, text, del);
    }

    // タイトル、OK、リソースエラー.
    public static void OpenClose(AppResource.ErrorType type_, Action del = null) {
        MonoSingleton<DialogResourceError>.Instance.m_dialog.OpenClose(
            getTitleText(),
            GetErrorText(type_),
            del);
    }

    // タイトル、リトライ、リソースエラー.
    public static void OpenRetry(string title, string text, System.Action del) {
        MonoSingleton<DialogResourceError>.Instance.m_dialog.OpenRetry(title, text, del);
    }

    // タイトル、リトライ、リソースエラー.
    public static void OpenRetry(AppResource.ErrorType type_, System.Action del) {
        MonoSingleton<DialogResourceError>.Instance.m_dialog.OpenRetry(
            getTitleText(),
            GetErrorText(type_),
            del);
    }

    // タイトル、トップ、リソースエラー.
    public static void OpenRetryTop(string title, string text, Action del) {
        // Passes null for the last callback, while the ErrorType overload below forwards topDel
        // there.
        MonoSingleton<DialogResourceError>.Instance.m_dialog.OpenRetryTop(title, text, del, null);
    }

    // タイトル、トップ、リソースエラー.
    public static void OpenRetryTop(AppResource.ErrorType type_, Action retryDel, Action topDel) {
        MonoSingleton<DialogResourceError>.Instance.m_dialog.OpenRetryTop(
            getTitleText(),
            GetErrorText(type_),
            retryDel,
            topDel);
    }

    // タイトル、トップ、リソースエラー.
    public static void OpenTop(string title, string text) {
        // No callback is passed in either OpenTop overload, so nothing is notified when this
        // dialog is dismissed.
        MonoSingleton<DialogResourceError>.Instance.m_dialog.OpenTop(title, text, null);
    }

    // タイトル、トップ、リソースエラー.
    public static void OpenTop(AppResource.ErrorType type_) {
        MonoSingleton<DialogResourceError>.Instance.m_dialog.OpenTop(
            getTitleText(),
            GetErrorText(type_),
            null);
    }

}
