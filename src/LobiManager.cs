/*
 * Keeps a one-time flag in app save data under KEYUPDATELOBIICON: UpdateLobiIcon writes 1 and
 * saves only while the stored value still reads 0.
 */
using UnityEngine;
using UnityEngine.UI;
using PrideRia;

/// <summary>
/// <para>Lobiのサインインを管理する</para>
/// <para>各操作からここを呼んでLobiの処理を行う</para>
/// </summary>
[DisallowMultipleComponent]
public class LobiManager : MonoSingleton<LobiManager>
{
    #region 定数系

    public const string KEYUPDATELOBIICON = "KEYUPDATELOBIICON";
    public const string KEYUPDATELOBINAME = "KEYUPDATELOBINAME";

    #endregion

    #region Unity

    private void Start()
    {
	}


    #endregion

    #region Lobi初期系

    /// <summary>
    /// サインイン
    /// </summary>
    public void SignIn()
    {
    }

    /// <summary>
    /// ユーザ名を変更
    /// </summary>
    public void UpdateUserName()
    {
    }

    /// <summary>
    /// 起動時にLobiアイコンを変更する
    /// </summary>
    public static void UpdateLobiIcon()
    {
        // GetInt returns the default 0 when the key was never stored, so only the first run writes
        // and saves; afterwards it reads 1 and the branch is skipped.
        int flag = AppSaveDataManager.GetInt(KEYUPDATELOBIICON, 0);

        if (flag == 0)
        {
            AppSaveDataManager.SetInt(KEYUPDATELOBIICON, 1);
            AppSaveDataManager.Save();
        }
    }

    /// <summary>
    /// 友達リストを最新の状態に更新する
    /// </summary>
    public static void UpdateFriendsList()
    {
    }

    #endregion

    #region チャット各処理

    /// <summary>
    /// チャットを開く
    /// </summary>
    public static void OpenChat()
    {
    }

    #endregion
}
