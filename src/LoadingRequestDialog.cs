/*
 * Builds dialogs through UIDialogManager and wires their buttons to a shared finish path. The
 * static Create methods return a Request that holds a new dialog. Subclasses then call a SetDialog
 * variant, which stores the dialog and FinishDel, sets the button label text, and attaches OnOk or
 * OnCancel to the button colliders with the close or ok click sound. A press calls the virtual
 * onOk or onCancel hook, and only when that returns true does OnFinish play the dialog's Out
 * transition and then call FinishDel. Every single-button variant ends in the string
 * SetDialogSingle, and every two-button variant ends in the string SetDialogDouble.
 */
using System;
using UnityEngine;

/// <summary>
/// ダイアログを生成する共通クラスです.
/// ダイアログがないとフリーズするので入れるべきです.
/// </summary>
public class LoadingRequestDialog : LoadingRequestObject
{
    /// <summary>
    /// ダイアログノードを生成.
    /// </summary>
    public class Request
    {
        public Request()
        {
        }

        public UIDialog Dialog { get; set; }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Action loc;

    /// <summary>
    /// Called after the dialog's Out transition finishes, or at once when no dialog is stored; it
    /// may be null.
    /// </summary>
    public Action FinishDel
    {
        get { return loc; }
        set { loc = value; }
    }

    private UIDialog m_dialog;

    /// <summary>
    ////////////////////////////////////////
    /// ダイアログ参照
    /// </summary>
    public UIDialog Dialog { get { return m_dialog; } }

    /// <summary>
    ////////////////////////////////////////
    /// ここから生成向け
    /// </summary>
    public static Request CreateDialog(
        UIDialog.Window window,
        UIDialog.Icon icon,
        UIDialog.Button button,
        string title,
        string path,
        App.UI ui,
        string tagName)
    {
        // Passes null for every optional argument between button and ui. Nothing in this class
        // wires the dialog's buttons until a SetDialog variant is called with it.
        var dialog = UIDialogManager.Create(window, icon, title, path, button, null, null, null, null, null, null, ui, tagName);

        return new Request()
        {
            Dialog = dialog,
        };
    }

    /// <summary>
    /// 簡易ダイアログを生成.
    /// </summary>
    public static Request CreateDialogSimple(
        UIDialog.Window window,
        UIDialog.Icon icon,
        UIDialog.Button button,
        string title,
        App.UI ui,
        string tagName)
    {
        // Same as CreateDialog but uses CreateSimple with no path; the UIDialogSimple is stored as
        // a UIDialog.
        UIDialogSimple dialog = UIDialogManager.CreateSimple(window, icon, title, null, button, null, null, null, null, null, null, ui, tagName);

        return new Request()
        {
            Dialog = dialog,
        };
    }

    /// <summary>
    ////////////////////////////////////////
    /// ボタンを生成
    /// </summary>
    public static UIDialogButton CreateButton(UIDialog.Button buttonType, GameObject parent, string tagName)
    {
        // Creates the prefab found at the path for buttonType under parent and returns its
        // UIDialogButton component.
        return AppUIManager.CreateInstance(UIDialogManagerBase.GetButtonPath(buttonType), parent, tagName).GetComponent<UIDialogButton>();
    }

    /// <summary>
    ////////////////////////////////////////
    /// 退避.
    /// </summary>
    protected void SetDialog(UIDialog dialog, Action finishDel = null)
    {
        // Overwrites any earlier dialog and FinishDel; a null finishDel means OnFinish only closes
        // the dialog.
        m_dialog = dialog;
        FinishDel = finishDel;
    }

    /// <summary>
    ////////////////////////////////////////
    /// ここから内部向け
    ////////////////////////////////////////
    /// 単ボタン.
    /// ラベル選択.
    /// </summary>
    protected void SetDialogSingle(UIDialog dialog, Action finishDel, string label, bool isClose = true)
    {
        SetDialog(dialog, finishDel);

        UIDialogButton button = dialog.button;
        button.btnCenterLabel.text = label;

        // isClose chooses only the click sound wrapper; both branches attach OnOk, so a single
        // button always takes the ok path.
        if (isClose)
        {
            // Handlers are added with +=, so each call adds one more OnOk to the same collider.
            AppClickSoundEventClose.Get(button.btnCenterCol.gameObject).onClick += OnOk;
        }
        else
        {
            AppClickSoundEventOk.Get(button.btnCenterCol.gameObject).onClick += OnOk;
        }
    }

    /// <summary>
    ////////////////////////////////////////
    /// ここから内部向け
    ////////////////////////////////////////
    /// 単ボタン.
    /// 文字コード選択.
    /// </summary>
    protected void SetDialogSingle(UIDialog dialog, Action finishDel, UIDialog.ButtonLabel label, bool isClose = true)
    {
        // Turns the enum into its label text and passes it to the string overload.
        SetDialogSingle(dialog, finishDel, UIDialogManagerBase.GetButtonLabel(label), isClose);
    }

    /// <summary>
    ////////////////////////////////////////
    /// ここから内部向け
    ////////////////////////////////////////
    /// 閉じるのみ.
    /// </summary>
    protected void SetDialogClose(UIDialog dialog, Action finishDel = null)
    {
        // Uses the close sound and finishes through OnOk.
        SetDialogSingle(dialog, finishDel, UIDialog.ButtonLabel.Close, true);
    }

    /// <summary>
    ////////////////////////////////////////
    /// ここから内部向け
    ////////////////////////////////////////
    /// Okのみ.
    /// </summary>
    protected void SetDialogOk(UIDialog dialog, Action finishDel = null)
    {
        // Uses the ok sound and finishes through OnOk.
        SetDialogSingle(dialog, finishDel, UIDialog.ButtonLabel.Ok, false);
    }

    /// <summary>
    ////////////////////////////////////////
    /// ここから内部向け
    ////////////////////////////////////////
    /// ボタン開始.
    /// </summary>
    protected void SetDialogStartGame(UIDialog dialog, Action finishDel = null)
    {
        // The label comes from the title string table; the ok sound is used.
        SetDialogSingle(dialog, finishDel, SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_GameStart), false);
    }

    /// <summary>
    ////////////////////////////////////////
    /// ここから内部向け
    ////////////////////////////////////////
    /// 複数ボタン.
    /// </summary>
    protected void SetDialogDouble(UIDialog dialog, Action finishDel, string cancel, string ok)
    {
        SetDialog(dialog, finishDel);

        UIDialogButton button = dialog.button;
        // The left button is the cancel side with the close sound and the right button is the ok
        // side; each finishes through its own hook.
        button.btnLeftLabel.text = cancel;
        AppClickSoundEventClose.Get(button.btnLeftCol.gameObject).onClick += OnCancel;
        button.btnRightLabel.text = ok;
        AppClickSoundEventOk.Get(button.btnRightCol.gameObject).onClick += OnOk;
    }

    /// <summary>
    ////////////////////////////////////////
    /// ここから内部向け
    ////////////////////////////////////////
    /// 文字コード選択.
    /// </summary>
    protected void SetDialogDouble(UIDialog dialog, Action finishDel, UIDialog.ButtonLabel cancel, UIDialog.ButtonLabel ok)
    {
        SetDialogDouble(dialog, finishDel, UIDialogManagerBase.GetButtonLabel(cancel), UIDialogManagerBase.GetButtonLabel(ok));
    }

    /// <summary>
    ////////////////////////////////////////
    /// ここから内部向け
    ////////////////////////////////////////
    /// Cancel.Ok
    /// </summary>
    protected void SetDialogOkCancel(UIDialog dialog, Action finishDel = null)
    {
        SetDialogDouble(dialog, finishDel, UIDialog.ButtonLabel.Cancel, UIDialog.ButtonLabel.Ok);
    }

    /// <summary>
    ////////////////////////////////////////
    /// ここから内部向け
    ////////////////////////////////////////
    /// Disagree,Agree
    /// </summary>
    protected void SetDialogAgreeDis(UIDialog dialog, Action finishDel = null)
    {
        SetDialogDouble(dialog, finishDel, SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Disagree), SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Agree));
    }

    /// <summary>
    ////////////////////////////////////////
    /// ここから内部向け
    ////////////////////////////////////////
    /// no,yes
    /// </summary>
    protected void SetDialogYesNo(UIDialog dialog, Action finishDel)
    {
        // No goes on the left cancel side and Yes on the right ok side.
        SetDialogDouble(dialog, finishDel, UIDialog.ButtonLabel.No, UIDialog.ButtonLabel.Yes);
    }

    /// <summary>
    ////////////////////////////////////////
    /// ここから内部向け
    ////////////////////////////////////////
    /// Skip,Read
    /// </summary>
    protected void SetDialogReadSkip(UIDialog dialog, Action finishDel)
    {
        // Skip is the cancel side and Read the ok side, so pressing Skip runs onCancel.
        SetDialogDouble(dialog, finishDel, SysString.GetCommon(FixedStringAppStringCmn.ID.Skip), SysString.GetTutorial(FixedStringAppStringTutorial.ID.Tu_Read));
    }

    /// <summary>
    ////////////////////////////////////////
    /// ここから内部向け
    ////////////////////////////////////////
    /// コールバック.
    /// </summary>
    private void OnCancel(GameObject go)
    {
        // If onCancel returns false, the dialog stays open and FinishDel is not called.
        if (onCancel() == true)
        {
            OnFinish();
        }
    }

    private void OnOk(GameObject go)
    {
        if (onOk() == true)
        {
            OnFinish();
        }
    }

    /// <summary>
    /// The default hooks return true, so every press finishes; an override that returns false
    /// leaves the dialog open.
    /// </summary>
    protected virtual bool onCancel()
    {
        return true;
    }

    protected virtual bool onOk()
    {
        return true;
    }

    protected void OnFinish()
    {
        if (m_dialog != null)
        {
            // FinishDel is read inside the Out callback, so the value present when the transition
            // ends is the one called.
            m_dialog.Out((go) =>
            {
                if (FinishDel != null)
                {
                    FinishDel();
                }
            });
        }
        else
        {
            // With no dialog, FinishDel runs straight away.
            if (FinishDel != null)
            {
                FinishDel();
            }
        }
    }
}
