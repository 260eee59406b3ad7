/*
 * Title-screen dialogs are built here by passing the fixed tag name "Title" to the base factory,
 * and two nested components, DialogError and DialogCommon, are built on top of that factory. Each
 * nested CreateIn does not build its dialog straight away. It hands a coroutine to
 * AppSceneTitle.LoadingRequest. The coroutine requests a small, untitled dialog on App.UI.Fore and
 * attaches the component. It wires closing, runs the caller's delegate and only then shows the
 * dialog with In. Because the delegate runs before In, a caller can use Setup to fill the title,
 * message and finish callback before the dialog appears.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// タイトル用ダイアログ
/// </summary>
public class TitleDialog : LoadingRequestDialog
{
    /// <summary>
    /// 作成
    /// </summary>
    /// <param name="window">枠</param>
    /// <param name="icon">アイコン</param>
    /// <param name="button">ボタン</param>
    /// <param name="title">タイトル</param>
    /// <param name="path">リソースパス</param>
    /// <param name="ui">表示するUI面</param>
    /// <returns></returns>
    public static Request CreateDialog(UIDialog.Window window, UIDialog.Icon icon, UIDialog.Button button, string title, string path, App.UI ui = App.UI.Front)
    {
        // Forwards to the base overload with the tag name fixed to "Title", so every dialog made
        // here carries the same tag.
        return CreateDialog(window, icon, button, title, path, ui, "Title");
    }

    /// <summary>
    /// 作成
    /// ※表示用のUI部品なしバージョン
    /// </summary>
    /// <param name="window">枠</param>
    /// <param name="icon">アイコン</param>
    /// <param name="button">ボタン</param>
    /// <param name="title">タイトル</param>
    /// <param name="ui">表示するUI面</param>
    /// <returns></returns>
    public static Request CreateDialogSimple(UIDialog.Window window, UIDialog.Icon icon, UIDialog.Button button, string title, App.UI ui = App.UI.Front)
    {
        return CreateDialogSimple(window, icon, button, title, ui, "Title");
    }

    /// <summary>
    /// エラー表示用
    /// </summary>
    public class DialogError : LoadingRequestDialog
    {
        /// <summary>
        /// 作成
        /// </summary>
        /// <param name="del">作成後のデリゲート</param>
        public static void CreateIn(System.Action<DialogError> del)
        {
            // Opening中に通信エラーになることがあるため、直で生成せずにリクエストを遅らせる
            AppSceneTitle.LoadingRequest(create(del));
        }

        private static IEnumerator create(System.Action<DialogError> del)
        {
            var request = TitleDialog.CreateDialogSimple(UIDialog.Window.Small, UIDialog.Icon.Caution, UIDialog.Button.S_Mi, string.Empty, App.UI.Fore);
            // request.Dialog is read only after the loader has resumed this coroutine once, not in
            // the same step as the request.
            yield return null;
            var dialog = request.Dialog;

            // The component goes on the dialog's own ui object, so it shares that object with the
            // UIDialogText used by Setup.
            DialogError ui = dialog.ui.AddComponent<DialogError>();
            {
                UIDialogText text = dialog.ui.GetComponent<UIDialogText>();
            }
            ui.SetDialogClose(dialog);
            // The caller's delegate runs after close handling is wired but before In, which is the
            // window for calling Setup.
            del(ui);
            dialog.In();
        }

        /// <summary>
        /// Needs a UIDialogText on Dialog.ui; msg fills its label, title fills the dialog's title
        /// label, and finishDel (null by default) replaces any earlier FinishDel.
        /// </summary>
        public void Setup(string title, string msg, System.Action finishDel = null)
        {
            UIDialogText text = Dialog.ui.GetComponent<UIDialogText>();
            text.label.text = msg;
            Dialog.title.label.text = title;
            FinishDel = finishDel;
        }
    }

    /// <summary>
    /// 一般ダイアログ
    /// </summary>
    public class DialogCommon : LoadingRequestDialog
    {
        /// <summary>
        /// 作成
        /// </summary>
        /// <param name="del">作成後のデリゲート</param>
        public static void CreateIn(System.Action<DialogCommon> del)
        {
            // Opening中に通信エラーになることがあるため、直で生成せずにリクエストを遅らせる
            AppSceneTitle.LoadingRequest(create(del));
        }

        private static IEnumerator create(System.Action<DialogCommon> del)
        {
            // Same sequence as DialogError, except the dialog is created with no icon instead of
            // the caution icon.
            var request = TitleDialog.CreateDialogSimple(UIDialog.Window.Small, UIDialog.Icon.None, UIDialog.Button.S_Mi, string.Empty, App.UI.Fore);
            yield return null;
            var dialog = request.Dialog;

            DialogCommon ui = dialog.ui.AddComponent<DialogCommon>();
            ui.SetDialogClose(dialog);
            del(ui);
            dialog.In();
        }
        /// <summary>
        /// Same as DialogError.Setup: title and message go to their labels, and finishDel is stored
        /// as FinishDel.
        /// </summary>
        public void Setup(string title, string msg, System.Action finishDel = null)
        {
            UIDialogText text = Dialog.ui.GetComponent<UIDialogText>();
            text.label.text = msg;
            Dialog.title.label.text = title;
            FinishDel = finishDel;
        }
    }
}
