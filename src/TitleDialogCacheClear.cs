/*
 * Asks the user to confirm a cache clear and, on OK, flags the resource manager and then shows a
 * completion dialog. CreateIn queues a coroutine on the parent's loader. The coroutine builds a
 * middle-sized caution dialog with OK and cancel, stores the parent and tag, and shows it. onOk
 * defers the work by putting result in FinishDel, and onCancel clears FinishDel. result creates
 * the nested completion dialog the first time, on the Overlay layer with the same tag, and
 * re-shows the stored instance after that. Pressing OK on that dialog clears the buy cache and
 * jumps back to the top scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// キャッシュクリア用ダイアログ
/// </summary>
public class TitleDialogCacheClear : LoadingRequestDialog
{
    /// <summary>
    /// Holds the completion dialog once its creation callback has run, and stays null until then.
    /// </summary>
    private DialogCacheClear m_dialog;
    private LoadingRequestObject m_parent;
    private string m_tagName;

    /// <summary>
    /// 作成
    /// </summary>
    /// <param name="parent">親</param>
    /// <param name="tagName">破棄用タグ名</param>
    /// <param name="del">作成後のデリゲート</param>
    public static void CreateIn(LoadingRequestObject parent, string tagName, System.Action<TitleDialogCacheClear> del)
    {
        parent.LoadRequest(create(parent, tagName, del));
    }

    private static IEnumerator create(LoadingRequestObject parent, string tagName, System.Action<TitleDialogCacheClear> del)
    {
        var request = CreateDialogSimple(UIDialog.Window.Middle, UIDialog.Icon.Caution, UIDialog.Button.S_Mi_Po,
            SysString.GetOption(FixedStringAppStringOption.ID.Op_Dialog_Title08), App.UI.Fore, tagName);
        yield return null;
        var dialog = request.Dialog;

        var ui = dialog.ui.AddComponent<TitleDialogCacheClear>();
        var text = dialog.ui.GetComponent<UIDialogText>();
        text.label.text = SysString.GetOption(FixedStringAppStringOption.ID.Op_Dialog_Text08);
        ui.SetDialogOkCancel(dialog);
        // Stored so that result can queue the completion dialog on the same loader under the same
        // tag.
        ui.m_parent = parent;
        ui.m_tagName = tagName;
        del(ui);
        dialog.In();
    }

    private void result()
    {
        AppResourceManager.IsCacheClear = true;
        // The first confirmation creates the completion dialog; later confirmations re-show the
        // stored instance with In instead.
        if (null == m_dialog)
        {
            DialogCacheClear.CreateIn(m_parent, m_tagName,
                  ui =>
                  {
                      m_dialog = ui;
                  }
                  );
        }
        else
        {
            m_dialog.Dialog.In();
        }
    }

    protected override bool onOk()
    {
        // The work is not done here: result is stored as FinishDel and runs when the base calls
        // that delegate.
        FinishDel = result;
        return true;
    }

    protected override bool onCancel()
    {
        // Clearing FinishDel means cancel triggers no follow-up action.
        FinishDel = null;
        return true;
    }
    /// <summary>
    /// キャッシュクリア完了
    /// </summary>
    public class DialogCacheClear : LoadingRequestDialog
    {
        public static void CreateIn(LoadingRequestObject parent, string tagName, System.Action<DialogCacheClear> del)
        {
            parent.LoadRequest(create(tagName, del));
        }

        private static IEnumerator create(string tagName, System.Action<DialogCacheClear> del)
        {
            var request = LoadingRequestDialog.CreateDialogSimple(UIDialog.Window.Small, UIDialog.Icon.None, UIDialog.Button.S_Po,
                SysString.GetOption(FixedStringAppStringOption.ID.Op_Dialog_Title09), App.UI.Overlay, tagName);
            yield return null;
            var dialog = request.Dialog;

            var ui = dialog.ui.AddComponent<DialogCacheClear>();
            var text = dialog.ui.GetComponent<UIDialogText>();
            text.label.text = SysString.GetOption(FixedStringAppStringOption.ID.Op_Dialog_Text09);
            ui.SetDialogOk(dialog);
            del(ui);
            dialog.In();
        }

        protected override bool onOk()
        {
            // ポップアップのデータだけクリアは対応不可能な為、バグの元になる為、コネクト同様にトップへ戻ることとする
            UIDialogBuyMain.clearBuyCache();
            // This returns false, while the confirmation dialog's handlers return true.
            AppSceneManager.JumpTop();
            return false;
        }
    }
}
