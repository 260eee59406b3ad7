/*
 * Asks the user to confirm a full data download and, on OK, flags AppSceneDownloadLong.downloadAll
 * and jumps to the top scene. CreateIn queues a coroutine on the parent's loader. The coroutine
 * builds a middle-sized caution dialog with OK and cancel, stores the parent and tag, and shows
 * it. onOk puts result in FinishDel so the jump happens later through the base, and onCancel
 * clears it. The nested DialogDownloadData is a small Overlay dialog with one button. Its OK sets
 * the same flag and jumps to the top scene directly, returning false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 原則取得用ダイアログ
/// </summary>
public class TitleDialogDownloadData : LoadingRequestDialog
{
    private DialogDownloadData m_dialog;
    private LoadingRequestObject m_parent;
    private string m_tagName;

    /// <summary>
    /// 作成
    /// </summary>
    /// <param name="parent">親</param>
    /// <param name="del">作成後のデリゲート</param>
    public static void CreateIn(LoadingRequestObject parent, string tagName, System.Action<TitleDialogDownloadData> del)
    {
        parent.LoadRequest(create(parent, tagName, del));
    }

    private static IEnumerator create(LoadingRequestObject parent, string tagName, System.Action<TitleDialogDownloadData> del)
    {
        var request = CreateDialogSimple(UIDialog.Window.Middle, UIDialog.Icon.Caution, UIDialog.Button.S_Mi_Po,
            SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Dl_Title01), App.UI.Fore, tagName);
        yield return null;
        var dialog = request.Dialog;

        var ui = dialog.ui.AddComponent<TitleDialogDownloadData>();
        var text = dialog.ui.GetComponent<UIDialogText>();
        // The body text comes from the title string set, while the heading comes from the dialog
        // string set.
        text.label.text = SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Text02_b);
        ui.SetDialogOkCancel(dialog);
        ui.m_parent = parent;
        ui.m_tagName = tagName;
        del(ui);
        dialog.In();
    }

    private void result()
    {
        // The flag is set before JumpTop, so it is already true when the jump to the top scene
        // starts.
        AppSceneDownloadLong.downloadAll = true;
        AppSceneManager.JumpTop();
    }

    protected override bool onOk()
    {
        // result is stored as FinishDel, so setting the flag and jumping wait until the base calls
        // the finish delegate.
        FinishDel = result;
        return true;
    }

    protected override bool onCancel()
    {
        // Cancel clears FinishDel, so no download flag is set and no jump happens.
        FinishDel = null;
        return true;
    }
    /// <summary>
    /// 原則取得完了
    /// </summary>
    public class DialogDownloadData : LoadingRequestDialog
    {
        public static void CreateIn(LoadingRequestObject parent, string tagName, System.Action<DialogDownloadData> del)
        {
            parent.LoadRequest(create(tagName, del));
        }

        private static IEnumerator create(string tagName, System.Action<DialogDownloadData> del)
        {
            var request = LoadingRequestDialog.CreateDialogSimple(UIDialog.Window.Small, UIDialog.Icon.None, UIDialog.Button.S_Po,
                SysString.GetOption(FixedStringAppStringOption.ID.Op_Dialog_Title09), App.UI.Overlay, tagName);
            yield return null;
            var dialog = request.Dialog;

            var ui = dialog.ui.AddComponent<DialogDownloadData>();
            var text = dialog.ui.GetComponent<UIDialogText>();
            text.label.text = SysString.GetOption(FixedStringAppStringOption.ID.Op_Dialog_Text09);
            ui.SetDialogOk(dialog);
            del(ui);
            dialog.In();
        }

        protected override bool onOk()
        {
            // This repeats the outer result directly inside the handler, rather than going through
            // FinishDel.
            AppSceneDownloadLong.downloadAll = true;
            AppSceneManager.JumpTop();
            return false;
        }
    }
}
