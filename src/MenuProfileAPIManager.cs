/*
 * Sends the three profile text edits (user name, heroine name and self-introduction comment)
 * through SysRequestMenuProfile and branches on the returned status code. All three methods follow
 * the same pattern. On OK they call finishDel, and the user-name method also refreshes LobiManager
 * when that singleton exists. On ContainedNgword they close the matching input dialog held by
 * MenuProfileDialogManager, then show the input error dialog. When that closes, they reopen the
 * input dialog prefilled from SysUser and forward errorDel. Any other status opens the network
 * error dialog. The NG-word path needs the MenuProfileDialogManager instance that
 * AppSceneMenuProfile.Init adds beside this component.
 */
using Comm.Api;
using PrideRia;
using System;
using UnityEngine;

/*
 MenuProfileAPIManagerクラス : プロフィールのAPI処理を管理する
 
 MonoSingleton<MenuProfileAPIManager>
       MonoBehaviour
*/
public class MenuProfileAPIManager : MonoSingleton<MenuProfileAPIManager>
{
    #region メソッド

    /// <summary>
    /// ユーザー名の通信
    /// </summary>
    /// <param name="userName">ユーザー名</param>
    /// <param name="finishDel">終了時</param>
    /// <param name="errorDel">エラー時</param>
    public void UserNameAPI(string userName,Action finishDel,Action<string> errorDel = null)
    {
        App.Log("ユーザー名通信：" + userName);

        // The result arrives in this callback; this method returns before the request completes.
        SysRequestMenuProfile.ProfileUserName(userName, delegate (enStatusCode statusCode)
        {
            switch (statusCode)
            {
                case enStatusCode.OK:
                    // 処理終了
                    App.Log("ユーザー名変更：通信成功");
                    // 通知にも反映
                    if(MonoSingleton<LobiManager>.Instance != null)
                    {
                        // Updates the notification side's copy of the name, and is skipped when no
                        // LobiManager instance exists.
                        MonoSingleton<LobiManager>.Instance.UpdateUserName();

                    }

                    // Invoked without a null check, so callers must pass a finishDel.
                    finishDel();
                    break;
                // The steps run strictly in sequence: the input dialog finishes closing, then the
                // error dialog opens, and only after it closes does the input dialog reopen.
                case enStatusCode.ContainedNgword:
                    // NGワード
                    App.Log("ユーザー名:NGワードエラー");
                    // 入力ダイアログを非表示
                    MonoSingleton<MenuProfileDialogManager>.Instance.m_userNameChangeDialog
                        .Out(delegate(GameObject obj)
                        {
                            // エラーダイアログを表示
                            MonoSingleton<MenuProfileDialogManager>.Instance.InputErrorDialogOpen(delegate()
                            {
                                // 入力ダイアログを表示
                                MonoSingleton<MenuProfileDialogManager>.Instance.
                                    UserNameChangeDialogOpen(SysUser.Instance.player_name,errorDel);
                            });
                        });
                    break;
                // Covers every other status; neither finishDel nor errorDel is called, so the
                // caller gets no completion signal.
                default:
                    // 通信エラー表示
                    DialogNetworkError.OpenTop(statusCode);
                    break;
            }
        });
    }

    /// <summary>
    /// ヒロイン名の通信
    /// </summary>
    /// <param name="heroineName">ヒロイン名</param>
    /// <param name="finishDel">終了時</param>
    /// <param name="errorDel">エラー時</param>
    public void HeroineNameAPI(string heroineName, Action finishDel, Action<string> errorDel = null)
    {
        App.Log("ヒロイン名通信：" + heroineName);

        // Same flow as UserNameAPI, except that no LobiManager update happens on success.
        SysRequestMenuProfile.ProfileHeroineName(heroineName, delegate (enStatusCode statusCode)
        {
            switch (statusCode)
            {
                case enStatusCode.OK:
                    // 処理終了
                    App.Log("ヒロイン名変更：通信成功");
                    finishDel();
                    break;
                case enStatusCode.ContainedNgword:
                    // NGワード
                    App.Log("ヒロイン名:NGワードエラー");
                    // 入力ダイアログを非表示
                    MonoSingleton<MenuProfileDialogManager>.Instance.m_heroineNameChangeDialog
                        .Out(delegate (GameObject obj)
                        {
                            // エラーダイアログを表示
                            MonoSingleton<MenuProfileDialogManager>.Instance.InputErrorDialogOpen(delegate ()
                            {
                                // 入力ダイアログを表示
                                MonoSingleton<MenuProfileDialogManager>.Instance.
                                    HeroineNameChangeDialogOpen(SysUser.Instance.heroine_name,errorDel);
                            });
                        });
                    break;
                default:
                    // 通信エラー表示
                    DialogNetworkError.OpenTop(statusCode);
                    break;
            }
        });

    }

    /// <summary>
    /// コメント変更の通信
    /// </summary>
    /// <param name="comment">コメント変更</param>
    /// <param name="finishDel">終了時</param>
    /// <param name="errorDel">エラー時</param>
    public void CommentAPI(string comment, Action finishDel, Action<string> errorDel = null)
    {
        App.Log("コメント通信：" + comment);

        // Same flow as the name methods, using the self-introduction request.
        SysRequestMenuProfile.ProfileCommentName(comment, delegate (enStatusCode statusCode)
        {
            switch (statusCode)
            {
                case enStatusCode.OK:
                    // 処理終了
                    App.Log("自己紹介変更：通信成功");
                    finishDel();
                    break;
                case enStatusCode.ContainedNgword:
                    // NGワード
                    App.Log("自己紹介:NGワードエラー");
                    // 入力ダイアログを非表示
                    MonoSingleton<MenuProfileDialogManager>.Instance.m_commentChangeDialog
                        .Out(delegate (GameObject obj)
                        {
                            // エラーダイアログを表示
                            MonoSingleton<MenuProfileDialogManager>.Instance.InputErrorDialogOpen(delegate ()
                            {
                                // 入力ダイアログを表示
                                MonoSingleton<MenuProfileDialogManager>.Instance.
                                    CommentChangeDialogOpen(SysUser.Instance.self_introduction,errorDel);
                            });
                        });
                    break;
                // Any non-OK, non-NG-word status lands here, as in the other two methods.
                default:
                    // 通信エラー表示
                    DialogNetworkError.OpenTop(statusCode);
                    break;
            }
        });
    }

    #endregion
}
