using UnityEngine;

/// <summary>
/// Drives the special training staging screen: plays the staging animation, lets a tap skip it,
/// then opens the training result dialog when the touch screen is tapped.
/// </summary>
public class MemberStagingParamUpMain : MonoBehaviour
{
    public SpriteAlphaTransition img_Chr;
    UIDialog m_resultParamUpDialog;

    GameObject TapArea
    {
        get { return MemberStagingTapArea.instance.tapArea; }
    }

    GameObject TouchScreen
    {
        get { return AppScene<AppSceneMemberStaging>.Instance.MemberStagingTouchScreen; }
    }

    public void OnStart()
    {
        App.Log("特訓演出開始");
        buttonSetting();
        resultParamUp();
        inAnimation();
    }

    void buttonSetting()
    {
        //画面タップ(演出スキップ)
        AppClickSoundEventClick.Get(TapArea).onClick += (go) =>
        {
            skipAnimation();
        };

        //タッチスクリーンタップ(本アニメーション)
        AppClickSoundEventClick.Get(TouchScreen.GetComponent<TouchScreen>().Collider.gameObject).onClick += (go) =>
        {
            AnimatorHelper.Get(TouchScreen.GetComponent<TouchScreen>().Anime).Play("Out");
            TouchScreen.GetComponent<TouchScreen>().Collider.enabled = false;

            dialogOpen();
        };
    }

    void inAnimation()
    {
        // The scene leaves the animator in "All_00_Off"; the staging runs "In" and idles in "On".
        AnimatorHelper.Get(gameObject).Play("All_00_In",
            (go) =>
            {
                AnimatorHelper.Get(gameObject).Play("All_00_On");

                activeTouchScreen();
            });
    }

    void skipAnimation()
    {
        AnimatorHelper.Get(gameObject).Stop();
        AnimatorHelper.Get(gameObject).Play("All_00_On");

        activeTouchScreen();
    }

    void activeTouchScreen()
    {
        TapArea.SetActive(false);
        TouchScreen.GetComponent<TouchScreen>().Collider.enabled = true;
        AnimatorHelper.Get(TouchScreen.GetComponent<TouchScreen>().Anime).Play("In");
    }

    /// <summary>
    /// Builds the result dialog hidden; dialogOpen fills and shows it.
    /// </summary>
    void resultParamUp()
    {
        //文字列取得
        var tTitle = SysString.GetMember(FixedStringAppStringMember.ID.Mb_Dialog_Title09);
        var tClose = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921); //閉じる
        var tRetry = SysString.GetMember(FixedStringAppStringMember.ID.Mb_Again); //もう一度

        m_resultParamUpDialog = UIDialogManager.Create(
                                UIDialog.Window.Wide,
                                UIDialog.Icon.Info,
                                tTitle,
                                "Prefab/UI/MemberStaging/DialogContL_ResultParamUp",
                                UIDialog.Button.L_Ne_Po, tClose,
                                delegate (GameObject obj) //左ボタン時処理
                                {
                                    m_resultParamUpDialog.Out((obj2) =>
                                    {
                                        App.Log("閉じる");
                                        AppSceneMember.JumpParamUpScreen();
                                    });
                                },
                                tRetry,
                                delegate (GameObject obj) //右ボタン時処理
                                {
                                    m_resultParamUpDialog.Out((obj2) =>
                                    {
                                        App.Log("もう一度");
                                        AppSceneMember.JumpParamUpScreen(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum);
                                    });
                                },
                                App.UI.Front,
                                "MemberStaging");
    }

    void dialogOpen()
    {
        m_resultParamUpDialog.ui.GetComponent<MemberStagingResultParamUp>().OnStart(AppScene<AppSceneMemberStaging>.Instance.m_baseCardNum);
        m_resultParamUpDialog.In();
    }
}
