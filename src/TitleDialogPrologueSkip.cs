/*
 * Asks whether to skip the prologue, then moves the title scene on. create passes finish to
 * SetDialogReadSkip. onOk and onCancel only record the choice in m_isSkip, and finish acts on it.
 * OK means read and cancel means skip. Skipping first sends tutorial ID 6 through
 * SysRequestTutorial. It advances to the next scene only when the reply is OK, and otherwise opens
 * the network error dialog.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// プロローグスキップ
/// </summary>
public class TitleDialogPrologueSkip : LoadingRequestDialog
{
    /// <summary>
    /// プロローグスキップの場合true
    /// </summary>
    private bool m_isSkip = false;

    /// <summary>
    /// 作成
    /// </summary>
    /// <param name="del">作成後のデリゲート</param>
    public static void CreateIn(System.Action<TitleDialogPrologueSkip> del)
    {
        // ※AppSceneTitleとの関係上、直で生成せずにリクエストを遅らせマネージャと別処理とする
        AppSceneTitle.LoadingRequest(create(del));
    }

    private static IEnumerator create(System.Action<TitleDialogPrologueSkip> del)
    {
        var request = TitleDialog.CreateDialogSimple(UIDialog.Window.Middle, UIDialog.Icon.None, UIDialog.Button.S_Ne_Po,
            SysString.GetTutorial(FixedStringAppStringTutorial.ID.Tu_Dialog_Title01), App.UI.Fore);
        yield return null;
        var dialog = request.Dialog;

        var ui = dialog.ui.AddComponent<TitleDialogPrologueSkip>();
        var text = dialog.ui.GetComponent<UIDialogText>();
        text.label.text = SysString.GetTutorial(FixedStringAppStringTutorial.ID.Tu_Dialog_Text01);
        // finish is the callback that acts on the choice, and it reads the m_isSkip flag that onOk
        // or onCancel sets.
        ui.SetDialogReadSkip(dialog, ui.finish);
        del(ui);
        dialog.In();
    }

    protected override bool onOk()
    {
        // OK is the read choice, so it clears the skip flag.
        m_isSkip = false;
        return true;
    }

    protected override bool onCancel()
    {
        // Cancel is the skip choice.
        m_isSkip = true;
        return true;
    }

    private void finish()
    {
        // スキップの場合
        if (m_isSkip)
        {
            // The skip path waits for the server reply. An OK status advances the scene, and any
            // other status opens DialogNetworkError.OpenTop with that status code.
            SysRequestTutorial.SetMainTutorialID(6, delegate ( Comm.Api.enStatusCode statusCode )
            {
                if ( statusCode == Comm.Api.enStatusCode.OK )
                {
                    AppScene<AppSceneTitle>.Instance.NextScene.Invoke();
                }
                else
                {
                    DialogNetworkError.OpenTop(statusCode);
                }
            } );
        }
        else
        {
            // The read path advances straight away, with no server call.
            AppScene<AppSceneTitle>.Instance.NextScene();
        }
    }
}
