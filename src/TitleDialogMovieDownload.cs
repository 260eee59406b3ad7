/*
 * Confirmation dialog for a movie download. Its OK hands a continuation, supplied from outside
 * through NextDel, to the base as FinishDel. CreateIn queues a coroutine on the parent's loader.
 * The coroutine builds a middle-sized dialog with OK and cancel, runs the caller's delegate so it
 * can set NextDel, and shows the dialog.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// ムービーダウンロード用ダイアログ
/// </summary>
public class TitleDialogMovieDownload : LoadingRequestDialog
{

    /// <summary>
    /// Can be set from outside but read only inside this class; set it in the CreateIn delegate,
    /// before In, so it is in place for OK.
    /// </summary>
    public System.Action NextDel { private get; set; }

    /// <summary>
    /// 作成
    /// </summary>
    /// <param name="parent">親</param>
    /// <param name="del">作成後のデリゲート</param>
    public static void CreateIn(LoadingRequestObject parent, string tagName, System.Action<TitleDialogMovieDownload> del)
    {
        parent.LoadRequest(create(tagName, del));
    }

    private static IEnumerator create(string tagName, System.Action<TitleDialogMovieDownload> del)
    {
        var request = CreateDialogSimple(UIDialog.Window.Middle, UIDialog.Icon.None, UIDialog.Button.S_Ne_Po,
            SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Dl_Title01), App.UI.Fore, tagName);
        yield return null;
        var dialog = request.Dialog;

        var ui = dialog.ui.AddComponent<TitleDialogMovieDownload>();
        var text = dialog.ui.GetComponent<UIDialogText>();
        text.label.text = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Dl_Text01);
        ui.SetDialogOkCancel(dialog);
        del(ui);
        dialog.In();
    }

    private void OnDestroy()
    {
        // Drops the continuation when the component is destroyed.
        NextDel = null;
    }

    protected override bool onOk()
    {
        // NextDel is moved into FinishDel and then cleared, so only FinishDel still refers to the
        // continuation. Cancel keeps the base behaviour.
        FinishDel = NextDel;
        NextDel = null;
        return true;
    }
}
