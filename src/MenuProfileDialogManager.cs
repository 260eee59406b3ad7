/*
 * Opens and reuses the profile scene's dialogs: an input-error notice, a card detail view, a
 * generic one-button notice, a birthday unlock notice, and for each of user name, heroine name and
 * self-introduction a change dialog plus a text-entry dialog. Every dialog is built on its first
 * open and kept in a field, so later opens only refresh its contents and play its In animation.
 * For the three editable values, the change dialog's MenuProfileInput opens the matching entry
 * dialog. The entry callback stores the typed text in the shared m_inPut… field and rechecks it,
 * and OK sends that field to MenuProfileAPIManager before closing. Close handlers live in fields
 * and most are cleared after they run, so a handler given to those dialogs fires at most once.
 */
using System;
using PrideRia;
using UnityEngine;

/// <summary>
/// プロフィールシーンのダイアログ管理します。
/// </summary>
public class MenuProfileDialogManager : MonoSingleton<MenuProfileDialogManager>
{
    /// <summary>
    /// 入力ダイアログのタイプです。
    /// </summary>
    public enum InputDialogType
    {
        /// <summary>
        /// ユーザ名
        /// </summary>
        UserName,
        /// <summary>
        /// ヒロイン名
        /// </summary>
        HeroineName,
        /// <summary>
        /// 自己紹介文
        /// </summary>
        Comment
    }

    /// <summary>
    /// Ok文字列
    /// </summary>
    private string m_okStr;

    /// <summary>
    /// Cancel文字列
    /// </summary>
    private string m_cancelStr;

    /// <summary>
    /// Mi文字列
    /// </summary>
    private string m_miStr;

    /// <summary>
    /// 入力エラーのダイアログ
    /// </summary>
    private UIDialog m_inputError;

    /// <summary>
    /// 入力エラーのダイアログを閉じた時の処理
    /// </summary>
    private Action m_inputErrorDel;

    /// <summary>
    /// プロフィールダイアログ（立ち絵詳細）
    /// </summary>
    private UIDialogCardDetail m_profileDialog;

    /// <summary>
    /// プロフィール表示時に変更された値を保持するデリゲート
    /// </summary>
    public Action<long> m_profileUpdateDel;

    /// <summary>
    /// 立ち絵番号
    /// </summary>
    private long m_cardNum;

    /// <summary>
    /// 汎用みダイアログ
    /// </summary>
    private UIDialogSimple m_simpleMiDialog;

    /// <summary>
    /// 汎用みダイアログを閉じた場合の処理
    /// </summary>
    private Action m_simpleMiDel;

    /// <summary>
    /// ユーザ名変更ダイアログ
    /// </summary>
    public UIDialog m_userNameChangeDialog;
    /// <summary>
    /// Resource path of the prefab placed inside the user name change dialog; it is read only when
    /// that dialog is first built.
    /// </summary>
    private string m_userNamePath;
    /// <summary>
    /// Belt title of the user name change dialog, loaded once in the constructor.
    /// </summary>
    private string m_userNameChangeTitle;
    /// <summary>
    /// Caller's OK handler; it is replaced only by a non-null argument, called with the submitted
    /// name after the dialog has closed, then cleared.
    /// </summary>
    private Action<string> m_userNameChangeOkDel;
    /// <summary>
    /// Caller's Cancel handler; it stays across opens until Cancel runs it and clears it.
    /// </summary>
    private Action m_userNameChangeCancelDel;
    /// <summary>
    /// Text-entry dialog opened from the change dialog's input area; it is built on first use and
    /// reused.
    /// </summary>
    private UIDialogUIInput m_userNameInputDialog;
    /// <summary>
    /// One-shot handler for the entry dialog's result; userNameInputCallback runs it once and then
    /// sets it to null.
    /// </summary>
    private Action<string> m_userNameInputDel;
    /// <summary>
    /// Name currently shown in the change dialog; this is the value the OK button sends to
    /// UserNameAPI.
    /// </summary>
    private string m_inPutUserNameStr;
    /// <summary>
    /// Last accepted name, restored into m_inPutUserNameStr on Cancel. It is taken from the
    /// argument only when the dialog is first built, and afterwards from each successful OK.
    /// </summary>
    private string m_rearUserNameStr;

    /// <summary>
    /// ヒロイン名変更ダイアログ
    /// </summary>
    public UIDialog m_heroineNameChangeDialog;
    /// <summary>
    /// These fields mirror the user name set for the heroine name dialog: prefab path, title, OK
    /// and Cancel handlers, entry dialog, its one-shot handler, the shown text and the last
    /// accepted text.
    /// </summary>
    private string m_heroineNamePath;
    private string m_heroineNameChangeTitle;
    private Action<string> m_hiroineNameChangeOkDel;
    private Action m_hiroineNameChangeCancelDel;
    private UIDialogUIInput m_heroineNameInputDialog;
    private Action<string> m_heroineInputDel;
    private string m_inPutHeroineStr;
    private string m_rearHeroineStr;

    /// <summary>
    /// 自己紹介変更ダイアログ
    /// </summary>
    public UIDialog m_commentChangeDialog;
    /// <summary>
    /// These fields mirror the user name set for the self-introduction dialog, with the same roles
    /// and the same clearing rules.
    /// </summary>
    private string commentPath;
    private string m_commentChangeTitle;
    private Action<string> m_commentChangeOkDel;
    private Action m_commentChangeCancelDel;
    private UIDialogUIInput m_commentInputDialog;
    private Action<string> m_commentInputDel;
    private string m_inPutCommentStr;
    private string m_rearCommentStr;

    /// <summary>
    /// 誕生日設定の開放ダイアログ（初回）
    /// </summary>
    public UIDialogSimple m_birthdayActiveDialog;
    /// <summary>
    /// Close handler for the birthday notice. Unlike the other handlers it is overwritten on every
    /// open, even with null, so a call without an argument drops an earlier unrun one.
    /// </summary>
    private Action m_birthdayActiveMiDel;
    /// <summary>
    /// Title and body of the birthday notice, loaded once here and fixed into the dialog when it is
    /// first built.
    /// </summary>
    private string m_birthdayTitle;
    private string m_birthdayText;

    /// <summary>
    /// オブジェクトの初期化を行います。
    /// </summary>
    public MenuProfileDialogManager()
    {
        // デフォルト文字列
        m_okStr = FixedStringManager.Instance.GetString(
            FixedStringAppCategory.ID.Cmn,
            919    // 【OK】
        );
        m_cancelStr = FixedStringManager.Instance.GetString(
            FixedStringAppCategory.ID.Cmn,
            920    // 【CANCEL】
        );
        m_miStr = FixedStringManager.Instance.GetString(
            FixedStringAppCategory.ID.Cmn,
            921    // 【とじる】
        );

        // ユーザ名変更ダイアログ
        m_userNamePath = "Prefab/UI/Menu/DialogContM_InputUserName.prefab";
        m_userNameChangeTitle = FixedStringManager.Instance.GetString(
            FixedStringAppCategory.ID.Profile,
            1795   // ユーザ名を変更
        );

        // ヒロイン名変更ダイアログ
        m_heroineNamePath = "Prefab/UI/Menu/DialogContM_InputHeroineName.prefab";
        m_heroineNameChangeTitle = FixedStringManager.Instance.GetString(
            FixedStringAppCategory.ID.Profile,
            1796   // ヒロイン名を変更
        );

        // 自己紹介ダイアログ
        commentPath = "Prefab/UI/Menu/DialogContL_InputComment.prefab";
        m_commentChangeTitle = FixedStringManager.Instance.GetString(
            FixedStringAppCategory.ID.Profile,
            1797   // 自己紹介を変更
        );

        // Both birthday strings come from the Profile category; BirthdayActiveDialogOpen passes
        // them unchanged to CreateSimple_Mi.
        m_birthdayTitle = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Profile, 5346);
        m_birthdayText = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Profile, 5347);
    }

    /// <summary>
    /// 入力エラーダイアログをOpenします。
    /// </summary>
    /// <param name="finishDel">入力エラーダイアログを閉じた場合の処理</param>
    public void InputErrorDialogOpen(Action finishDel)
    {
        // Stored on every call, before the dialog is built. The handler is never cleared after it
        // runs, so it fires on each close until a later call replaces it.
        m_inputErrorDel = finishDel;

        // 入力エラーダイアログがなかったら作成する。
        if (m_inputError == null)
        {
            // Built once with a fixed error text, on the Fore layer and under
            // AppSceneMember.TagNameMember, unlike the Front layer and AppSceneMenuProfile.TagName
            // used by the other dialogs here.
            m_inputError = UIDialogManager.CreateError(
                FixedStringManager.Instance.GetString(
                    FixedStringAppCategory.ID.D_Error,
                    2527  // 入力内容に誤りがあります
                ),
                inputErrorDialoigCallBack,
                App.UI.Fore,
                AppSceneMember.TagNameMember
            );
        }

        // 入力エラーダイアログのIn
        m_inputError.In();
    }

    /// <summary>
    /// 入力エラーダイアログを閉じたときの処理を実行します。
    /// </summary>
    private void inputErrorDialoigCallBack()
    {
        // With no handler, closing the error dialog does nothing further.
        if (m_inputErrorDel != null)
        {
            m_inputErrorDel();
        }
    }

    /// <summary>
    /// プロフィールダイアログ（立ち絵詳細）をOpenします。
    /// </summary>
    /// <param name="cardNum">現在の立ち絵番号</param>
    public void ProfileDialogOpen(long cardNum)
    {
        // プロフィールダイアログがなかったら作成する。
        if (m_profileDialog == null)
        {
            // Built once; its close callback reports back through m_profileUpdateDel.
            m_profileDialog = UIDialogManager.CreateCardDetail(
                profileDialogCallback,
                App.UI.Front,
                AppSceneMember.TagNameMember
            );
        }

        // 現在の立ち絵番号
        m_cardNum = cardNum;

        // プロフィールダイアログのIn
        m_profileDialog.InUserCard(cardNum, null, null, null);
    }

    /// <summary>
    /// プロフィールダイアログ（立ち絵詳細）を閉じたときの処理を実行します。
    /// </summary>
    private void profileDialogCallback()
    {
        // The card number stored at open time is handed out on close, so the subscriber learns
        // which card was shown. The public delegate is not cleared here.
        if (m_profileUpdateDel != null)
        {
            m_profileUpdateDel(m_cardNum);
        }
    }

    /// <summary>
    /// 汎用みダイアログをOpenします。
    /// </summary>
    /// <param name="titleText">タイトル文字列</param>
    /// <param name="uiText">UIテキスト文字列</param>
    /// <param name="iconType">画像指定</param>
    /// <param name="del">ダイアログを閉じた場合の処理(なくても可)</param>
    public void SimpleMiDialogOpen(string titleText, string uiText, UIDialog.Icon iconType, Action del = null)
    {
        // 汎用みダイアログがなかったら作成する。
        if (m_simpleMiDialog == null)
        {
            // Built once with an Edit icon and empty title and text. Every open overwrites the
            // icon, title and text, so these creation values never stay visible.
            m_simpleMiDialog = UIDialogManager.CreateSimple_Mi(
                UIDialog.Icon.Edit,
                string.Empty,
                string.Empty,
                m_miStr,
                delegate (GameObject obj)
                {
                    // ダイアログをOutする処理へ移動する。
                    m_simpleMiDialog.Out(delegate (GameObject obj2)
                    {
                        // デリゲートがnullでなければデリゲートを実行する。
                        if (m_simpleMiDel != null)
                        {
                            // Cleared right after it runs, so a later open without a handler does
                            // not repeat it.
                            m_simpleMiDel();
                            m_simpleMiDel = null;
                        }
                    });
                },
                App.UI.Front,
                AppSceneMenuProfile.TagName
            );
        }

        // デリゲートがnullでなければ閉じた場合の処理を保持する。
        if (del != null)
        {
            // A null argument leaves an earlier, unrun handler in place, and that handler fires on
            // the next close.
            m_simpleMiDel = del;
        }

        // タイトルの設定
        m_simpleMiDialog.title.icon.spriteName = UIDialogManagerBase.GetBeltIconName(iconType);
        // The belt icon and title label are set on every open, so this one dialog serves any
        // message the caller passes.
        m_simpleMiDialog.title.label.text = titleText;

        // UI文字列を設定
        m_simpleMiDialog.Text = uiText;

        // ダイアログのIn
        m_simpleMiDialog.In(delegate (GameObject obj)
        {
            // This In callback only logs; the close path is the button delegate given at creation.
            App.Log("アニメ終了時の処理");
        });
    }

    /// <summary>
    /// ユーザ名変更ダイアログをOpenします。
    /// </summary>
    /// <param name="str">ユーザ名</param>
    /// <param name="okDel">OKボタンを押下した場合の処理(なくても可)</param>
    /// <param name="cancelDel">Cancelボタンを押下した場合の処理(なくても可)</param>
    public void UserNameChangeDialogOpen(string str, Action<string> okDel = null, Action cancelDel = null)
    {
        // デリゲートがnullでなければ閉じた場合の処理を保持する。
        if (okDel != null)
        {
            // Handlers are replaced only by non-null arguments. Passing null keeps whatever an
            // earlier open left unrun.
            m_userNameChangeOkDel = okDel;
        }

        // デリゲートがnullでなければ閉じた場合の処理を保持する。
        if (cancelDel != null)
        {
            m_userNameChangeCancelDel = cancelDel;
        }

        // ユーザ名変更ダイアログがなかったら作成する。
        if (m_userNameChangeDialog == null)
        {
            // Built once. Both button delegates read the shared fields when clicked, not when the
            // dialog is created, so handlers and text set by later opens still take effect.
            m_userNameChangeDialog = UIDialogManager.Create(
                UIDialog.Window.Middle,
                UIDialog.Icon.Edit,
                m_userNameChangeTitle,
                m_userNamePath,
                UIDialog.Button.S_Ne_Po,
                m_cancelStr,
                delegate (GameObject obj)
                {
                    // ダイアログをOutする処理へ移動する。
                    m_userNameChangeDialog.Out(delegate (GameObject obj2)
                    {
                        // デリゲートがnullでなければデリゲートを実行する。
                        if (m_userNameChangeCancelDel != null)
                        {
                            // Cancel discards the edit. After the caller's handler runs, the shown
                            // text falls back to the last accepted name.
                            m_userNameChangeCancelDel();
                            m_userNameChangeCancelDel = null;
                        }

                        // 文字列を戻す。
                        m_inPutUserNameStr = m_rearUserNameStr;
                    });
                },
                m_okStr,
                delegate (GameObject obj)
                {
                    // ユーザ名APIを呼び出す。
                    MonoSingleton<MenuProfileAPIManager>.Instance.UserNameAPI(m_inPutUserNameStr, delegate
                    {
                        // ダイアログをOutする処理へ移動する。
                        m_userNameChangeDialog.Out(delegate (GameObject obj2)
                        {
                            // デリゲートがnullでなければデリゲートを実行する。
                            if (m_userNameChangeOkDel != null)
                            {
                                // Reached only after UserNameAPI calls its completion delegate and
                                // the Out animation ends, so the caller gets the name once the
                                // request has finished. The handler is cleared afterwards.
                                m_userNameChangeOkDel(m_inPutUserNameStr);
                                m_userNameChangeOkDel = null;
                            }

                            // 文字列を保持する。
                            m_rearUserNameStr = m_inPutUserNameStr;
                        });
                    }, m_userNameChangeOkDel);
                },
                App.UI.Front,
                AppSceneMenuProfile.TagName
            );

            // 現在の名前
            m_rearUserNameStr = str;

            // 初期設定
            m_userNameChangeDialog.ui.GetComponent<MenuProfileInput>().OnStart(InputDialogType.UserName);
        }

        // 現在入力している文字列
        m_inPutUserNameStr = str;

        // 同文字列かどうか判定
        sameUserNameCheck(m_inPutUserNameStr);

        // 文字列を設定
        m_userNameChangeDialog.ui.GetComponent<MenuProfileInput>().OnSet(m_inPutUserNameStr);

        // ユーザ名入力ダイアログのIn
        m_userNameChangeDialog.In(delegate (GameObject obj)
        {
            // Only logs; the buttons drive what happens next.
            App.Log("アニメ終了時の処理");
        });
    }

    /// <summary>
    /// 同文字列判定処理を行います。
    /// </summary>
    /// <param name="inputUserName">入力文字列</param>
    private void sameUserNameCheck(string inputUserName)
    {
        //NGワード検査
        bool hasFilterWord = false;
        // Filter check on the raw text. On a hit, the label shows the replaced text and
        // hasFilterWord keeps the button off, even though the replaced text differs from the
        // current name.
        if (MonoSingleton<GreatWallFilter>.Instance.CheckHasFilterWord(inputUserName))
        {
            hasFilterWord = true;
            // ReplaceFilterWord returns the replaced text that the label shows.
            string filteredWord = MonoSingleton<GreatWallFilter>.Instance.ReplaceFilterWord(inputUserName);
            // Only the visible label and the local copy change; m_inPutUserNameStr keeps the
            // unfiltered text, which cannot be submitted while the button is off.
            m_userNameChangeDialog.ui.GetComponent<MenuProfileInput>().label.text = filteredWord;
            inputUserName = filteredWord;
        }

        // 現在のユーザ名と一致する。もしくは空欄だった場合入力不可(OKボタン or C-Ok化ボタン)
        if (SysUser.Instance.player_name == inputUserName || inputUserName == string.Empty || hasFilterWord)
        {
            // The right button turns off when the text is empty, contains a filtered word, or
            // equals SysUser.player_name. For example, opening with the current name itself starts
            // with the button off.
            m_userNameChangeDialog.button.EnableRight(false);
        }
        else
        {
            // The right button is enabled only for a non-empty, unfiltered name that differs from
            // SysUser.player_name.
            m_userNameChangeDialog.button.EnableRight(true);
        }
    }

    /// <summary>
    /// ユーザ名入力ダイアログをOpenします。
    /// </summary>
    /// <param name="str">入力文字列</param>
    /// <param name="del">閉じた場合の処理(なくても可)</param>
    public void UserNameInputDialogOpen(string str, Action<string> del)
    {
        // ユーザ名変更ダイアログがなかったら作成する。
        if (m_userNameInputDialog == null)
        {
            // Entry dialog built once with the 10words variant, on the Fore layer. Its result
            // arrives in userNameInputCallback.
            m_userNameInputDialog = UIDialogManager.CreateInput_10words_Anything(
                userNameInputCallback,
                App.UI.Fore,
                AppSceneMenuProfile.TagName
            );
        }

        // デリゲートの設定
        m_userNameInputDel = del;

        // デフォルト文字列Input
        m_userNameInputDialog.In(str);
    }

    /// <summary>
    /// ユーザ名入力ダイアログを閉じた場合の処理を行います。
    /// </summary>
    /// <param name="str">入力文字列</param>
    private void userNameInputCallback(string str)
    {
        // デリゲートがない場合早期実行終了する。
        if (m_userNameInputDel == null)
            return;

        // デリゲートを実行
        m_userNameInputDel(str);

        // 文字列
        m_inPutUserNameStr = str;

        // デリゲートをnullにしておく。
        m_userNameInputDel = null;

        // 同文字列かどうか判定
        sameUserNameCheck(str);
    }

    /// <summary>
    /// ヒロイン名変更ダイアログをOpenします。
    /// </summary>
    /// <param name="str">ヒロイン名</param>
    /// <param name="okDel">OKボタンを押下した場合の処理(なくても可)</param>
    /// <param name="cancelDel">Cancelボタンを押下した場合の処理(なくても可)</param>
    public void HeroineNameChangeDialogOpen(string str, Action<string> okDel = null, Action cancelDel = null)
    {
        // デリゲートがnullでなければ閉じた場合の処理を保持する。
        if (okDel != null)
        {
            // Same rule as the user name dialog: a null argument keeps an earlier handler.
            m_hiroineNameChangeOkDel = okDel;
        }

        // デリゲートがnullでなければ閉じた場合の処理を保持する。
        if (cancelDel != null)
        {
            m_hiroineNameChangeCancelDel = cancelDel;
        }

        // ヒロイン名変更ダイアログがなかったら作成する。
        if (m_heroineNameChangeDialog == null)
        {
            // Built once like the user name dialog, but OK goes through HeroineNameAPI, and Cancel
            // and OK use the heroine fields.
            m_heroineNameChangeDialog = UIDialogManager.Create(
                UIDialog.Window.Middle,
                UIDialog.Icon.Edit,
                m_heroineNameChangeTitle,
                m_heroineNamePath,
                UIDialog.Button.S_Ne_Po,
                m_cancelStr,
                delegate (GameObject obj)
                {
                    // ダイアログをOutする処理へ移動する。
                    m_heroineNameChangeDialog.Out(delegate (GameObject obj2)
                    {
                        // デリゲートがnullでなければデリゲートを実行する。
                        if (m_hiroineNameChangeCancelDel != null)
                        {
                            // Runs after the Out animation and is cleared. The shown text then
                            // falls back to the last accepted heroine name.
                            m_hiroineNameChangeCancelDel();
                            m_hiroineNameChangeCancelDel = null;
                        }

                        // 文字列を戻す。
                        m_inPutHeroineStr = m_rearHeroineStr;
                    });
                },
                m_okStr,
                delegate (GameObject obj)
                {
                    // ヒロイン名APIを呼び出す。
                    MonoSingleton<MenuProfileAPIManager>.Instance.HeroineNameAPI(m_inPutHeroineStr, delegate
                    {
                        // ダイアログをOutする処理へ移動する。
                        m_heroineNameChangeDialog.Out(delegate (GameObject obj2)
                        {
                            // デリゲートがnullでなければデリゲートを実行する。
                            if (m_hiroineNameChangeOkDel != null)
                            {
                                // Called with the submitted heroine name only after HeroineNameAPI
                                // completes and the dialog has closed.
                                m_hiroineNameChangeOkDel(m_inPutHeroineStr);
                                m_hiroineNameChangeOkDel = null;
                            }

                            // 文字列
                            m_rearHeroineStr = m_inPutHeroineStr;
                        });
                    }, m_hiroineNameChangeOkDel);
                },
                App.UI.Front,
                AppSceneMenuProfile.TagName
            );

            // 現在の名前
            m_rearHeroineStr = str;

            // 初期設定
            m_heroineNameChangeDialog.ui.GetComponent<MenuProfileInput>().OnStart(InputDialogType.HeroineName);
        }

        // 現在入力している文字列
        m_inPutHeroineStr = str;

        // 同文字列かどうか判定
        sameHeroineNameCheck(m_inPutHeroineStr);

        // 文字列を設定
        m_heroineNameChangeDialog.ui.GetComponent<MenuProfileInput>().OnSet(m_inPutHeroineStr);

        // ヒロイン名入力ダイアログのIn
        m_heroineNameChangeDialog.In(delegate (GameObject obj)
        {
            App.Log("アニメ終了時の処理");
        });
    }

    /// <summary>
    /// 同文字列判定処理を行います。
    /// </summary>
    /// <param name="inputHeroineName">入力文字列</param>
    private void sameHeroineNameCheck(string inputHeroineName)
    {
        //NGワード検査
        bool hasFilterWord = false;
        // Same filter and button rule as the user name check, compared against
        // SysUser.heroine_name.
        if (MonoSingleton<GreatWallFilter>.Instance.CheckHasFilterWord(inputHeroineName))
        {
            hasFilterWord = true;
            string filteredWord = MonoSingleton<GreatWallFilter>.Instance.ReplaceFilterWord(inputHeroineName);
            // Only the label is rewritten; m_inPutHeroineStr keeps the raw text.
            m_heroineNameChangeDialog.ui.GetComponent<MenuProfileInput>().label.text = filteredWord;
            inputHeroineName = filteredWord;
        }

        // 現在のヒロイン名と一致する。もしくは空欄だった場合入力不可(OKボタン or C-Ok化ボタン)
        if (SysUser.Instance.heroine_name == inputHeroineName || inputHeroineName == string.Empty || hasFilterWord)
        {
            // Off when the text is empty, filtered, or equal to SysUser.heroine_name.
            m_heroineNameChangeDialog.button.EnableRight(false);
        }
        else
        {
            m_heroineNameChangeDialog.button.EnableRight(true);
        }
    }

    /// <summary>
    /// ヒロイン名入力ダイアログをOpenします。
    /// </summary>
    /// <param name="str">入力文字列</param>
    /// <param name="del">閉じた場合の処理(なくても可)</param>
    public void HeroineNameInputDialogOpen(string str, Action<string> del)
    {
        // ヒロイン名変更ダイアログがなかったら作成する。
        if (m_heroineNameInputDialog == null)
        {
            // Heroine name entry uses the 5words variant, unlike the 10words user name entry and
            // the 60words self-introduction entry.
            m_heroineNameInputDialog = UIDialogManager.CreateInput_5words_Anything(
                heroineNameInputCallback,
                App.UI.Fore,
                AppSceneMenuProfile.TagName
            );
        }

        // デリゲートの設定
        m_heroineInputDel = del;

        // デフォルト文字列Input
        m_heroineNameInputDialog.In(str);
    }

    /// <summary>
    /// ヒロイン名入力ダイアログを閉じた場合の処理を行います。
    /// </summary>
    /// <param name="str">入力文字列</param>
    private void heroineNameInputCallback(string str)
    {
        // デリゲートがない場合早期実行終了する。
        if (m_heroineInputDel == null)
            return;

        // デリゲートを実行
        m_heroineInputDel(str);

        // 文字列
        m_inPutHeroineStr = str;

        // デリゲートをnullにしておく。
        m_heroineInputDel = null;

        // 同文字列かどうか判定
        sameHeroineNameCheck(str);
    }

    /// <summary>
    /// 自己紹介文変更ダイアログをOpenします。
    /// </summary>
    /// <param name="str">自己紹介文</param>
    /// <param name="okDel">OKボタンを押下した場合の処理(なくても可)</param>
    /// <param name="cancelDel">Cancelボタンを押下した場合の処理(なくても可)</param>
    public void CommentChangeDialogOpen(string str, Action<string> okDel = null, Action cancelDel = null)
    {
        // デリゲートがnullでなければ閉じた場合の処理を保持する。
        if (okDel != null)
        {
            m_commentChangeOkDel = okDel;
        }

        // デリゲートがnullでなければ閉じた場合の処理を保持する。
        if (cancelDel != null)
        {
            m_commentChangeCancelDel = cancelDel;
        }

        // 自己紹介文変更ダイアログがなかったら作成する。
        if (m_commentChangeDialog == null)
        {
            // Uses the Large window, unlike the Middle window of the two name dialogs. OK goes
            // through CommentAPI.
            m_commentChangeDialog = UIDialogManager.Create(
                UIDialog.Window.Large,
                UIDialog.Icon.Edit,
                m_commentChangeTitle,
                commentPath,
                UIDialog.Button.S_Ne_Po,
                m_cancelStr,
                delegate (GameObject obj)
                {
                    // ダイアログをOutする処理へ移動する。
                    m_commentChangeDialog.Out(delegate (GameObject obj2)
                    {
                        // デリゲートがnullでなければデリゲートを実行する。
                        if (m_commentChangeCancelDel != null)
                        {
                            // Cancel handler runs once after Out, then the text reverts to the
                            // last accepted self-introduction.
                            m_commentChangeCancelDel();
                            m_commentChangeCancelDel = null;
                        }

                        // 文字列を戻す。
                        m_inPutCommentStr = m_rearCommentStr;
                    });
                },
                m_okStr,
                delegate (GameObject obj)
                {
                    // 自己紹介文APIを呼び出す。
                    MonoSingleton<MenuProfileAPIManager>.Instance.CommentAPI(m_inPutCommentStr, delegate
                    {
                        // ダイアログをOutする処理へ移動する。
                        m_commentChangeDialog.Out(delegate (GameObject obj2)
                        {
                            // デリゲートがnullでなければデリゲートを実行する。
                            if (m_commentChangeOkDel != null)
                            {
                                // Receives the submitted self-introduction after CommentAPI
                                // completes and the dialog closes.
                                m_commentChangeOkDel(m_inPutCommentStr);
                                m_commentChangeOkDel = null;
                            }

                            // 文字列
                            m_rearCommentStr = m_inPutCommentStr;
                        });
                    }, m_commentChangeOkDel);
                },
                App.UI.Front,
                AppSceneMenuProfile.TagName
            );

            // 現在の文字列
            m_rearCommentStr = str;
            // 初期設定
            m_commentChangeDialog.ui.GetComponent<MenuProfileInput>().OnStart(InputDialogType.Comment);
        }

        // 現在入力している文字列
        m_inPutCommentStr = str;

        // 同文字列かどうか判定
        sameCommentCheck(m_inPutCommentStr);

        // 文字列を設定
        m_commentChangeDialog.ui.GetComponent<MenuProfileInput>().OnSet(m_inPutCommentStr);

        // 自己紹介文入力ダイアログのIn
        m_commentChangeDialog.In(delegate (GameObject obj)
        {
            App.Log("アニメ終了時の処理");
        });
    }

    /// <summary>
    /// 同文字列判定処理を行います。
    /// </summary>
    /// <param name="inputComment">入力文字列</param>
    private void sameCommentCheck(string inputComment)
    {
        //NGワード検査
        bool hasFilterWord = false;
        // Same filter rule, compared against SysUser.self_introduction. For example, reopening
        // with the saved text leaves the button off until the text changes.
        if (MonoSingleton<GreatWallFilter>.Instance.CheckHasFilterWord(inputComment))
        {
            hasFilterWord = true;
            string filteredWord = MonoSingleton<GreatWallFilter>.Instance.ReplaceFilterWord(inputComment);
            m_commentChangeDialog.ui.GetComponent<MenuProfileInput>().label.text = filteredWord;
            inputComment = filteredWord;
        }

        // 現在の自己紹介文と一致する。もしくは空欄だった場合入力不可(OKボタン or C-Ok化ボタン)
        if (SysUser.Instance.self_introduction == inputComment || inputComment == string.Empty || hasFilterWord)
        {
            // Off for empty, filtered, or unchanged text.
            m_commentChangeDialog.button.EnableRight(false);
        }
        else
        {
            m_commentChangeDialog.button.EnableRight(true);
        }
    }

    /// <summary>
    /// 自己紹介文入力ダイアログをOpenします。
    /// </summary>
    /// <param name="str">入力文字列</param>
    /// <param name="del">閉じた場合の処理(なくても可)</param>
    public void CommentInputDialogOpen(string str, Action<string> del)
    {
        // 自己紹介文変更ダイアログがなかったら作成する。
        if (m_commentInputDialog == null)
        {
            // Self-introduction entry uses the 60words variant, built once on the Fore layer.
            m_commentInputDialog = UIDialogManager.CreateInput_60words_Anything(
                commentInputCallback,
                App.UI.Fore,
                AppSceneMenuProfile.TagName
            );
        }

        // デリゲートの設定
        m_commentInputDel = del;

        // デフォルト文字列Input
        m_commentInputDialog.In(str);
    }

    /// <summary>
    /// 自己紹介文入力ダイアログを閉じた場合の処理を行います。
    /// </summary>
    /// <param name="str">入力文字列</param>
    private void commentInputCallback(string str)
    {
        // デリゲートがない場合早期実行終了する。
        if (m_commentInputDel == null)
            return;

        // デリゲートを実行
        m_commentInputDel(str);

        // 文字列
        m_inPutCommentStr = str;

        // デリゲートをnullにしておく。
        m_commentInputDel = null;

        // 同文字列かどうか判定
        sameCommentCheck(str);
    }

    /// <summary>
    /// 誕生日設定開放ダイアログをOpenします。
    /// </summary>
    /// <param name="miDel_">閉じた場合の処理(なくても可)</param>
    public void BirthdayActiveDialogOpen(Action miDel_ = null)
    {
        // デリゲートがnullでなければ閉じた場合の処理を保持する。
        m_birthdayActiveMiDel = miDel_;

        // 誕生日設定開放ダイアログがなかったら作成する。
        if (m_birthdayActiveDialog == null)
        {
            // Built once with the Caution icon and the fixed birthday title and body. Unlike the
            // generic notice, its text is never changed on later opens.
            m_birthdayActiveDialog = UIDialogManager.CreateSimple_Mi(
                UIDialog.Icon.Caution,
                m_birthdayTitle,
                m_birthdayText,
                m_miStr,
                delegate (GameObject obj)
                {
                    // ダイアログをOutする処理へ移動する。
                    m_birthdayActiveDialog.Out(delegate (GameObject obj2)
                    {
                        // デリゲートがnullでなければデリゲートを実行する。
                        if (m_birthdayActiveMiDel != null)
                        {
                            // Cleared after it runs. Each open overwrites the handler, so only the
                            // latest call's handler can fire.
                            m_birthdayActiveMiDel();
                            m_birthdayActiveMiDel = null;
                        }
                    });
                },
                App.UI.Front,
                AppSceneMenuProfile.TagName
            );
        }

        // ダイアログのIn
        m_birthdayActiveDialog.In(delegate (GameObject obj)
        {
            // Only logs; closing is handled by the button delegate.
            App.Log("アニメ終了時の処理");
        });
    }
}
