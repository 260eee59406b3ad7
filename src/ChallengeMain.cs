/*
 * Drives the challenge screen by coordinating a tab strip, a character, three task panels and an
 * info area, all kept in step with the ChallengeType held in m_currentType. OnAwake must run
 * before OnStart. OnAwake wires the tab callback, builds the panels and sets the title bar;
 * OnStart then plays the entry animations of the tab, character, current panel and info area. Tab
 * presses, timed refreshes and exits all read m_currentType. EndScreen plays the exit animations
 * and runs the caller's action once the info area's exit completes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


using static Sys;


/// <summary>
/// 課題画面のメインCS
/// </summary>
public class ChallengeMain : MonoBehaviour
{
    [SerializeField]
    ChallengeTab m_tab;

    [SerializeField]
    ChallengeChr m_chr;
    
    [SerializeField]
    ChallengePanel[] m_panel = new ChallengePanel[3];

    [SerializeField]
    ChallengeInfo m_info;

    /// <summary>
    /// 現在の課題タイプ
    /// </summary>
    AppSceneChallenge.ChallengeType m_currentType = new AppSceneChallenge.ChallengeType();

    /// <summary>
    /// ご褒美リスト
    /// </summary>
    List<RewardItem> m_listReward;

    /// <summary>
    /// 起動時準備
    /// </summary>
    /// <param name="initType">    
    ///     画面を開いたときに最初に選ばれるタブ
    /// </param>
    public void OnAwake(AppSceneChallenge.ChallengeType initType)
    {
        m_currentType = initType;

        m_tab.Setup(m_currentType, pressTabButton);

        m_chr.Setup();

        // init is true, so the selected panel is activated and Off is called instead of On.
        // OnStart's In call on that panel then handles its entry.
        resetPanel(m_currentType, true);

        m_info.Setup(m_currentType, pressReceive);

        setStaticMenu();

        setTitleBar(m_currentType);
    }

    /// <summary>
    /// 受取ボタンの入力処理
    /// </summary>
    void pressReceive()
    {
        AppSceneChallenge.RequestReceive(m_currentType);
    }

    /// <summary>
    /// 現在のタイプでパネルをリセットする
    /// </summary>
    /// <param name="type">表示したいタブのタイプ</param>
    /// <param name="init">起動時生成かどうか</param>
    void resetPanel(AppSceneChallenge.ChallengeType type, bool init = false)
    {
        // Every panel gets a call: the matching one is fully set up and its list rebuilt, and the
        // others only go through Enable, which deactivates them. For a type with value 1, index 1
        // is set up and indexes 0 and 2 are disabled.
        for (int i = 0, length = 3; i < length; i++)
        {
            // タイプが一致するパネル
            if (i == (int)type)
            {
                m_panel[i].Setup(type, init);
                continue;
            }

            // タイプが不一致のパネル
            m_panel[i].Enable(type, init);
        }
    }

    /// <summary>
    /// タブボタンが押されたとき
    /// </summary>
    /// <param name="selectType">押されたタブのタイプ</param>
    void pressTabButton(AppSceneChallenge.ChallengeType selectType)
    {
        // Stored first because the receive callback, Refresh and EndScreen read m_currentType
        // later.
        m_currentType = selectType;

        // タブ表示制御
        m_tab.SelectButton(m_currentType);

        // パネル表示制御
        resetPanel(m_currentType);

        // 情報表示制御
        m_info.Setup(m_currentType);

        // タイトルバー表示
        setTitleBar(m_currentType);
    }

    /// <summary>
    ///　開始処理
    /// </summary>
    public void OnStart()
    {
        m_tab.In();

        m_chr.In();

        m_panel[(int)m_currentType].In();

        // afterIn is handed to the info area's In, so the voice and tutorial steps wait until that
        // call invokes it.
        m_info.In(afterIn);
    }

    /// <summary>
    /// 時間経過による課題リフレッシュ
    /// </summary>
    public void Refresh()
    {
        string name = Enum.GetName(typeof(AppSceneChallenge.ChallengeType), m_currentType);

        m_tab.Refresh();
        m_info.Setup(m_currentType);

        // Only the visible panel rebuilds its list here. The others rebuild when a tab press sets
        // them up again through resetPanel.
        m_panel[(int)m_currentType].Refresh();
    }

    /// <summary>
    /// ボイス再生、チュートリアル
    /// </summary>
    void afterIn(GameObject go)
    {
        AppSceneChallenge.PlayVoice();

        // With a pending sub-tutorial for this screen, InClearTask runs from the tutorial's
        // completion callback; otherwise it runs at once, so it happens on both paths.
        if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Challenge))
        {
            AppScene<AppSceneChallenge>.Instance.subTutorial.In(() =>
            {   
                AppSceneChallenge.InClearTask(null, null, null, App.UI.Front, "Challenge");
            }, true);
        }
        else
        {
            AppSceneChallenge.InClearTask(null, null, null, App.UI.Front, "Challenge");
        }
    }
    
    /// <summary>
    /// 今すぐプレゼントへの遷移のために、課題画面を終了し、ページ送りをする
    /// </summary>
    public void ToPresent()
    {
        EndScreen(()=>
        {
            AppSceneManager.Next(AppScreen.ScreenType.Mypage_Pressent_List);
        });
    }

    /// <summary>
    /// 課題画面を終了する
    /// </summary>
    /// <param name="finishDel">終了時コールバック</param>
    public void EndScreen(Action finishDel)
    {
        // Wraps the Action in the GameObjectDelegate form that the info area's Out takes, and
        // tolerates a null finishDel.
        GameObjectDelegate onFinishDel = (GameObject go) =>
        {
            if (finishDel != null)
            {
                finishDel();
            }
        };

        m_tab.Out();
        m_chr.Out();
        m_panel[(int)m_currentType].Out();
        // Only the info area's Out receives the finish callback, so the follow-up action is timed
        // by that animation alone.
        m_info.Out(onFinishDel);
    }

    /// <summary>
    /// 静的メニューの入力設定
    /// </summary>
    void setStaticMenu()
    {
        // 「戻る」ボタン押したとき
        MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(() =>
        {
            // Both static-menu actions first play the exit animations through EndScreen, then
            // either finish the menu or move to the top page.
            EndScreen(()=>
            {
                MonoSingleton<StaticMenu>.Instance.Finish();
            });
        });

        // ホーム押したとき
        MonoSingleton<StaticMenu>.Instance.SetPageTop(() =>
        {
            EndScreen(()=>
            {
                AppSceneManager.Next(AppScreen.ScreenType.Mypage_Top);
            });
        });
    }

    /// <summary>
    /// タイトルバーテキストの設定
    /// </summary>
    /// <param name="type">テキストを設定するタイプ</param>
    void setTitleBar(AppSceneChallenge.ChallengeType type)
    {
        int titleId = 0;
        int flowText01 = 0;
        int flowText02 = 0;
        int flowText03 = 0;

        switch(type)
        {
        case AppSceneChallenge.ChallengeType.Daily:
            // Each type maps to a title ID and three flow text IDs, which setTitleBarText resolves
            // through SysString.GetChallenge.
            titleId   = 3540;
            flowText01 = 3541;
            flowText02 = 3542;
            flowText03 = 3543;
            break;

        case AppSceneChallenge.ChallengeType.Weekly:
            titleId   = 3550;
            flowText01 = 3551;
            flowText02 = 3552;
            flowText03 = 3553;
            break;

        case AppSceneChallenge.ChallengeType.Limited:
            titleId   = 3554;
            flowText01 = 3555;
            flowText02 = 3556;
            flowText03 = 3557;
            break;
        }

        setTitleBarText(titleId, flowText01, flowText02, flowText03);
    }

    static void setTitleBarText(int titleId, int flowText01, int flowText02, int flowText03)
    {
        // An unmatched type leaves every ID at 0 and takes the else branch, which blanks the title
        // bar and raises an assert. Flow texts 2 and 3 are passed as null when their ID is 0.
        if(titleId > 0 && flowText01 > 0)
        {
            MonoSingleton<StaticMenu>.Instance.SetTitleBarText(
                SysString.GetChallenge(titleId),
                SysString.GetChallenge(flowText01),
                (flowText02 != 0) ? SysString.GetChallenge(flowText02) : null,
                (flowText03 != 0) ? SysString.GetChallenge(flowText03) : null);
        }
        else
        {
            MonoSingleton<StaticMenu>.Instance.SetTitleBarText(string.Empty, string.Empty, string.Empty, string.Empty);
            App.Assert("課題画面でタイトルバーのテキスト設定ができませんでした");
        }
    }
}
