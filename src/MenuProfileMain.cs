/*
 * Sets up the profile scene in OnStart: it fills the StaticMenu title bar, wires the return,
 * top-page and Android back-key actions, starts the tab controller and plays the In animations.
 * Every exit goes through outAnimation, which calls AppUICollider.On, plays Out on both panels,
 * and only then runs the scene change or StaticMenu.Finish. Tab changes reach
 * MenuProfileDeliveryProfile.EnableData through EnableSetting.
 */
using UnityEngine;
using PrideRia;

/// <summary>
/// プロフィールシーンのメイン処理を行います。
/// </summary>
public class MenuProfileMain : MonoBehaviour
{
    /// <summary>
    /// プロフィールシーンのタブ処理
    /// </summary>
    public GameObject ctrlTabR;

    /// <summary>
    /// プロフィールシーンの配信プロフィール、プレイ回数詳細、ミッション、ミッション詳細処理を管理します。
    /// </summary>
    public GameObject ctrlProfile;

    /// <summary>
    /// ゲーム開始時の処理を行います。
    /// </summary>
    public void OnStart()
    {
        // 文字列取得
        string FixedString_titleText = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Profile, 1789);
        // The four Profile strings are passed to SetTitleBarText in the order fetched.
        string FixedString_secondText = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Profile, 1790);
        string FixedString_thirdText = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Profile, 1791);
        string FixedString_txtmagText = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Profile, 1792);
        // タイトルバー(StaticMenu)
        MonoSingleton<StaticMenu>.Instance.SetTitleBarText(
            FixedString_titleText,
            FixedString_secondText,
            FixedString_thirdText,
            FixedString_txtmagText
        );

        // マイページに戻るボタンでの処理を設定
        MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(
            delegate ()
            {
                // 個別のDelをAppSceneManager.SetNextScene実行時に実行する。
                outAnimation(
                    delegate
                    {
                        // Finish is deferred until the profile panel's Out animation ends.
                        MonoSingleton<StaticMenu>.Instance.Finish();
                    }
                );
            }
        );

        //トップページに戻るボタンでの処理を設定
        MonoSingleton<StaticMenu>.Instance.SetPageTop(
            delegate ()
            {
                // 個別のDelを実行する。
                outAnimation(
                    delegate
                    {
                        // The top-page button and the back key (through back) both lead to
                        // Menu_Top after the same Out animation.
                        AppSceneManager.Next(AppScreen.ScreenType.Menu_Top);
                    }
                );
            }
        );

        // AndroidBackKeyの処理
        MonoSingleton<StaticMenu>.Instance.AddDelegate(
            delegate ()
            {
                // Registered through AddDelegate for the Android back key; it runs the same exit
                // as the top-page button.
                back();
            }
        );

        // タブの処理開始
        ctrlTabR.GetComponent<MenuProfileTab>().OnStart(
            delegate (bool userInfo, bool playData)
            {
                // Each tab change passes its two flags straight to EnableSetting.
                EnableSetting(userInfo, playData);
            }
        );

        // In時のアニメーション
        inAnimation();
    }

    /// <summary>
    /// バックボタンを押下した場合のアニメーションを開始します。
    /// </summary>
    private void back()
    {
        App.Log("バックボタン");

        // Top画面へ移動する。
        outAnimation(
            delegate
            {
                AppSceneManager.Next(AppScreen.ScreenType.Menu_Top);
            }
        );
    }

    /// <summary>
    /// In時のアニメーションを行います。
    /// </summary>
    private void inAnimation()
    {
        // 各機能のアニメーションを行う。
        AnimatorHelper.Get(ctrlTabR).Play("In", null, null);
        // Only the profile panel's In is awaited: AppUICollider.Off(1) runs when it finishes,
        // while the tab animation has no callback.
        AnimatorHelper.Get(ctrlProfile).Play("In", delegate (GameObject go)
         {
             AppUICollider.Off(1);
         });
    }

    /// <summary>
    /// Out時のアニメーションを行います。
    /// </summary>
    /// <param name="del">アニメーション終了時の処理</param>
    private void outAnimation(System.Action del)
    {
        // アニメーション時のコライダー無効
        AppUICollider.On();

        // 各機能のアニメーションを行う。
        AnimatorHelper.Get(ctrlTabR).Play("Out", null, null);
        // The exit callback waits on the profile panel only. The tab's Out plays alongside it
        // without a callback, so its end is not awaited.
        AnimatorHelper.Get(ctrlProfile).Play("Out", delegate (GameObject go)
        {
            // del is called without a null check; every caller in this file passes a delegate.
            del();
        });
    }

    /// <summary>
    /// ユーザ情報、プレイデータの状態に合わせて、設定を行います。
    /// </summary>
    /// <param name="userInfo">ユーザ情報のアクティブ状態</param>
    /// <param name="playData">プレイデータのアクティブ状態</param>
    private void EnableSetting(bool userInfo, bool playData)
    {
        // ユーザ情報、プレイデータの状態に合わせて、設定を行う。
        ctrlProfile.GetComponent<MenuProfileDeliveryProfile>().EnableData(userInfo, playData);
    }
}
