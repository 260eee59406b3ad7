/*
 * Runs the title-screen terms-of-use dialog and the dialogs that follow from the player's choice.
 * CreateIn queues the create coroutine through AppSceneTitle.LoadingRequest, and the coroutine
 * builds the dialog and hands the component to the caller before showing it. When the dialog
 * finishes, finish reads the flag that onOk or onCancel set. Agreeing opens DialogStartSelect and
 * declining opens DialogPromotion; each is built on first use and reopened after that.
 * DialogStartSelect either goes on to name input or calls back into the parent's HandoverDel.
 */
using System;
using System.Collections;
using UnityEngine;


/// <summary>
/// ユーザー利用規約同意表示
/// </summary>
public class TitleUserPolicyMain : TitleDialog
{
  /// <summary>
  /// Receives a callback that reopens the start-select dialog. DialogStartSelect.finish invokes it
  /// without a null check, so it must be assigned, for example in the CreateIn callback, before the
  /// player picks that branch.
  /// </summary>
  public Action<Action> HandoverDel { private get; set; }

  /// <summary>
  /// 生成
  /// </summary>
  /// <param name="del"></param>
  public static void CreateIn(Action<TitleUserPolicyMain> del)
  {
    AppSceneTitle.LoadingRequest(create(del));
  }

  /// <summary>
  /// 生成
  /// </summary>
  /// <param name="del"></param>
  /// <returns></returns>
  static IEnumerator create(Action<TitleUserPolicyMain> del)
  {
    var request = CreateDialog(
      UIDialog.Window.Middle,
      UIDialog.Icon.None,
      UIDialog.Button.S_Ne_Po, // OKだとボタンの色が違うので
      SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Title06),
      "Prefab/UI/Title/DialogContM_TosAgree.prefab");
    // Waits one frame before reading request.Dialog.
    yield return null;
    var dialog = request.Dialog;
    // The component comes from the prefab itself, so GetComponent is used here, unlike the nested
    // dialogs, which add theirs.
    var ui = dialog.ui.GetComponent<TitleUserPolicyMain>();
    ui.SetDialogDouble(dialog, ui.finish, SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Disagree), SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Agree));
    // The caller receives the instance before In, so it can set HandoverDel first.
    del(ui);
    dialog.In();
  }

  [SerializeField]
  GameObject m_btnPolicy;

  /// <summary>
  /// 開始
  /// </summary>
  void Start()
  {
    AppClickSoundEventClick.Get(m_btnPolicy).onClick += onPricy;
  }

  /// <summary>
  /// リクエスト
  /// </summary>
  void requestProc()
  {
  }

  /// <summary>
  /// プライバシーポリシー表示ボタン
  /// </summary>
  /// <param name="go"></param>
  void onPricy(GameObject go)
  {
    // Clicks are ignored while Proc.Func is set.
    if (Proc.Func != null) return;
    if (m_dialogPolicy == null)
    {
      // The web view is created only once and then reused on later clicks.
      m_dialogPolicy = UIDialogManager.CreateWebView(null, 13, "Title");
    }
    m_dialogPolicy.In();
  }

  UIDialogWebView m_dialogPolicy;
  DialogStartSelect m_dialogStart;
  DialogPromotion m_dialogPromotion;
  bool m_isOk;

  /// <summary>
  /// OK
  /// </summary>
  protected override bool onOk()
  {
    // finish reads this flag to choose the next dialog.
    m_isOk = true;
    return true;
  }

  /// <summary>
  /// キャンセル
  /// </summary>
  protected override bool onCancel()
  {
    m_isOk = false;
    return true;
  }

  /// <summary>
  /// 終了
  /// </summary>
  void finish()
  {
    if (m_isOk)
    {
      // DialogStartSelect is created asynchronously, so m_dialogStart stays null until its
      // callback runs.
      if (m_dialogStart == null)
      {
        DialogStartSelect.CreateIn(this, ui =>
        {
          m_dialogStart = ui;
        });
      }
      else
      {
        m_dialogStart.Dialog.In();
      }
    }
    else
    {
      if (m_dialogPromotion == null)
        DialogPromotion.CreateIn(ui =>
        {
          m_dialogPromotion = ui;
        });
      else
      {
        m_dialogPromotion.Dialog.In();
      }
    }
  }

  /// <summary>はじめからドメイン引継を選択</summary>
  public class DialogStartSelect : TitleDialog
  {
    /// <summary>
    /// 生成
    /// </summary>
    /// <returns></returns>
    public static void CreateIn(TitleUserPolicyMain parent, Action<DialogStartSelect> del)
    {
      AppSceneTitle.LoadingRequest(create(parent, del));
    }

    static IEnumerator create(TitleUserPolicyMain parent, Action<DialogStartSelect> del)
    {
      // The title is passed empty and then hidden below, and the body text is set on UIDialogText
      // instead.
      var request = CreateDialogSimple(
      UIDialog.Window.Middle,
      UIDialog.Icon.None,
      UIDialog.Button.S_Mi_Po,
      string.Empty);
      yield return null;
      var dialog = request.Dialog;
      // The dialog has no component of this type, so one is added at runtime, and it needs
      // m_parent set before any button can finish it.
      var ui = dialog.ui.AddComponent<DialogStartSelect>();
      var text = dialog.ui.GetComponent<UIDialogText>();
      text.label.text = SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Text04);
      dialog.title.gameObject.SetActive(false);
      ui.m_parent = parent;
      ui.SetDialogDouble(dialog, ui.finish, SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Takeover), SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Start));
      del(ui);
      dialog.In();
    }

    TitleUserNameInputMain m_dialogInput;

    TitleUserPolicyMain m_parent;

    bool m_isStart;

    protected override bool onCancel()
    {
      m_isStart = false;
      return true;
    }

    protected override bool onOk()
    {
      m_isStart = true;
      return true;
    }

    void onIn()
    {
      Dialog.In();
    }

    void finish()
    {
      if (m_isStart)
      {
        // The name-input dialog is created once. Setup runs on both creation and reuse, so each
        // reopening starts from Setup's state.
        if (m_dialogInput == null)
        {
          TitleUserNameInputMain.CreateIn(ui =>
          {
            m_dialogInput = ui;
            m_dialogInput.Setup();
          }, null);
        }
        else
        {
          m_dialogInput.Setup();
          m_dialogInput.Dialog.In();
        }
      }
      else
      {
        // Passes onIn so the handover flow can bring this dialog back later.
        m_parent.HandoverDel(onIn);
      }
    }
  }

  /// <summary>利用約款撤回確認</summary>
  public class DialogPromotion : TitleDialog
  {
    /// <summary>
    /// 生成
    /// </summary>
    /// <returns></returns>
    public static void CreateIn(Action<DialogPromotion> del)
    {
      AppSceneTitle.LoadingRequest(
        create(del));
    }

    static IEnumerator create(Action<DialogPromotion> del)
    {
      var request = CreateDialogSimple(
      UIDialog.Window.Small,
      UIDialog.Icon.Caution,
      UIDialog.Button.S_Mi,
      string.Empty);
      yield return null;
      var dialog = request.Dialog;
      var ui = dialog.ui.AddComponent<DialogPromotion>();
      var text = dialog.ui.GetComponent<UIDialogText>();
      text.label.text = SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Text02);
      dialog.title.gameObject.SetActive(false);
      // Has only a close button and no finish branch.
      ui.SetDialogClose(dialog);
      del(ui);
      dialog.In();
    }
  }
}
