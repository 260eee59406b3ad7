/*
 * Shows a small dialog where a Uid is typed in and, on confirm, stored as
 * ApiCommManager.Instance.Uuid. The confirm button starts disabled and turns on only when the
 * label holds non-blank text. Tapping the user button opens a shared text-input dialog, which is
 * prefilled with the current label. The typed text is routed through m_inputDel to the handler
 * chosen for that field.
 */
using System;
using System.Collections;
using UnityEngine;


/// <summary>
/// テスト用 Uuid 表示ダイアログ
/// </summary>
public class TitleUserUidInputMain : TitleDialog
{
  /// <summary>
  /// 生成
  /// </summary>
  /// <returns></returns>
  public static void CreateIn(Action<TitleUserUidInputMain> del, Action finishDel = null)
  {
    AppSceneTitle.LoadingRequest(create(del, finishDel));
  }

  /// <summary>
  /// 生成
  /// </summary>
  /// <param name="del"></param>
  /// <returns></returns>
  static IEnumerator create(Action<TitleUserUidInputMain> del, Action finishDel)
  {
    var request = CreateDialog(
      UIDialog.Window.Small,
      UIDialog.Icon.Info,
      UIDialog.Button.S_Po,
      "测试用 Uid 登录",
      "Prefab/UI/Title/DialogContL_InputUid.prefab");
    yield return null;
    var dialog = request.Dialog;
    var ui = dialog.ui.GetComponent<TitleUserUidInputMain>();
    // The label starts empty, which matches the disabled confirm button.
    ui.m_user.m_label.text = string.Empty;

    ui.m_btnOk = dialog.button;
    ui.m_btnOk.EnableCenter(false);
    ui.SetDialogSingle(dialog, finishDel, SysString.GetCommon(FixedStringAppStringCmn.ID.Registration), false);

    del(ui);
    dialog.In();
  }

  /// <summary>
  /// 開始
  /// </summary>
  void Start()
  {
    AppClickSoundEventClick.Get(m_user.m_btn).onClick += onUser;
  }

  /// <summary>
  /// 開始
  /// </summary>
  public void Setup()
  {
  }

  [SerializeField]
  InputButton m_user;

  [Serializable]
  class InputButton
  {
    [SerializeField]
    public GameObject m_btn;
    [SerializeField]
    public UILabel m_label;
    [SerializeField]
    public PrideRia.UILabelColorContainer m_color;
  }

  /// <summary>
  /// The input dialog always calls onInput, and this field decides which handler gets the text.
  /// </summary>
  Action<string> m_inputDel;

  UIDialogUIInput m_dialogInput5;
  UIDialogUIInput m_dialogInput10;
  UIDialogButton m_btnOk;

  /// <summary>
  /// 入力
  /// </summary>
  /// <param name="str"></param>
  void onInput(string str)
  {
    m_inputDel(str);
  }

  void checkTextNull()
  {
    // Empty or whitespace-only text disables the button; for example, "  " leaves it off and "abc"
    // turns it on.
    m_btnOk.EnableCenter(!CommonExtensions.IsNullOrWhiteSpace(m_user.m_label.text));
  }

  /// <summary>
  /// ユーザー選択
  /// </summary>
  /// <param name="go"></param>
  void onUser(GameObject go)
  {
    if (Proc.Func != null) return;
    if (m_dialogInput10 == null)
    {
      m_dialogInput10 = UIDialogManager.CreateInput_10words_Anything(onInput, App.UI.Overlay, "Title");
    }
    // The handler is set on each open, because the input callback is shared.
    m_inputDel = onInputCode;
    // デフォルト値で初期化
    m_dialogInput10.In(m_user.m_label.text);
  }

  void onInputCode(string str)
  {
    m_user.m_label.text = str;

    checkTextNull();
  }

  /// <summary>
  /// ヒロイン選択
  /// </summary>
  /// <param name="go"></param>
  void onHeroine(GameObject go)
  {
    if (Proc.Func != null) return;
    if (m_dialogInput5 == null)
    {
      m_dialogInput5 = UIDialogManager.CreateInput_5words_Anything(onInput, App.UI.Overlay, "Title");
    }
    m_inputDel = onInputHeroine;
  }

  void onInputHeroine(string str)
  {
    checkTextNull();
  }

  /// <summary>
  /// OK
  /// </summary>
  protected override bool onOk()
  {
    // setResult installs finish as FinishDel and then calls OnFinish.
    setResult(true);
    return false;
  }

  void setResult(bool success)
  {
    if (success)
    {
      FinishDel = finish;
      OnFinish();
    }
  }

  void finish()
  {
    Comm.ApiCommManager.Instance.Uuid = m_user.m_label.text;
    // FinishDel is cleared after the Uuid has been written.
    FinishDel = null;
  }
}
