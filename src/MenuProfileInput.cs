/*
 * Input area inside a profile change dialog. A click on its collider opens the text-entry dialog
 * that matches the type given to OnStart, and the entered text comes back into the label and
 * m_currentStr. OnStart must run before clicks do anything, since it sets the type and registers
 * the click handler. OnSet seeds the shown text, which is later passed to the entry dialog as its
 * default.
 */
using PrideRia;
using UnityEngine;

/// <summary>
/// プロフィールシーン入力処理を行います。
/// </summary>
public class MenuProfileInput : MonoBehaviour
{
    /// <summary>
    /// 当たり判定
    /// </summary>
    public BoxCollider col;

    /// <summary>
    /// 入力ラベル
    /// </summary>
    public UILabel label;
    
    /// <summary>
    /// 入力処理のタイプ
    /// </summary>
    private MenuProfileDialogManager.InputDialogType m_inputDialogType;

    /// <summary>
    /// 現在の文字列
    /// </summary>
    private string m_currentStr;

    /// <summary>
    /// 変更前の文字列
    /// </summary>
    private string m_rearStr;

    /// <summary>
    /// ゲーム起動時の処理を行います。
    /// </summary>
    /// <param name="inputDialogType">入力処理のタイプ</param>
    public void OnStart(MenuProfileDialogManager.InputDialogType inputDialogType)
    {
        // 入力処理のタイプ
        m_inputDialogType = inputDialogType;

        // ボタンの設定
        buttonSetting();
    }

    /// <summary>
    /// 入力処理を設定します。
    /// </summary>
    /// <param name="str">名前変更時や自己紹介文変更時のデフォルトで入っている文字列</param>
    public void OnSet(string str)
    {
        // ラベルに文字列
        label.text = str;

        // 文字列を保持しておく。
        m_currentStr = str;
    }

    /// <summary>
    /// ボタンを設定します。
    /// </summary>
    private void buttonSetting()
    {
        // 当たり判定にUIEventListener設定
        UIEventListener.Get(col.gameObject).onClick +=
            delegate (GameObject go)
            {
                // Added with +=. MenuProfileDialogManager calls OnStart once per dialog when it is
                // built, which leaves one handler per click.
                dialogBranch();
            };
    }

    /// <summary>
    /// 入力処理のダイアログを表示します。
    /// </summary>
    private void dialogBranch()
    {
        // m_currentStr is passed as the entry dialog's default, so editing continues from what the
        // label shows.
        switch (m_inputDialogType)
        {
            case MenuProfileDialogManager.InputDialogType.UserName:
                // The manager runs this callback before it records the text and rechecks the OK
                // button, so the label is already updated when that check runs.
                MonoSingleton<MenuProfileDialogManager>.Instance.UserNameInputDialogOpen(
                    m_currentStr,
                    delegate (string str)
                    {
                        // ラベルに文字列
                        label.text = str;

                        // 文字列を保持しておく。
                        m_currentStr = str;
                    }
                );
                break;
            case MenuProfileDialogManager.InputDialogType.HeroineName:
                // Same pattern for the heroine name and, below, for the self-introduction; only
                // the manager method differs.
                MonoSingleton<MenuProfileDialogManager>.Instance.HeroineNameInputDialogOpen(
                    m_currentStr,
                    delegate (string str)
                    {
                        // ラベルに文字列
                        label.text = str;

                        // 文字列を保持しておく。
                        m_currentStr = str;
                    }
                );
                break;
            case MenuProfileDialogManager.InputDialogType.Comment:
                MonoSingleton<MenuProfileDialogManager>.Instance.CommentInputDialogOpen(
                    m_currentStr,
                    delegate (string str)
                    {
                        // ラベルに文字列
                        label.text = str;

                        // 文字列を保持しておく。
                        m_currentStr = str;
                    }
                );
                break;
        }
    }
}
