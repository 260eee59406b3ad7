/*
 * Shows and hides a title bar through named Animator states, and passes back-navigation, title
 * text and per-frame text updates on to its button and text children. In, Out, On and Off all go
 * through playAnime, which activates the object before an animation and deactivates it after one,
 * so m_titleBarState follows the GameObject's active flag. Init must run first, because it sets up
 * the children and the AnimatorHelper that playAnime uses, and then plays Off. ChangeScene reads
 * the upcoming screen to choose between In and Out.
 */
using System;
using PrideRia;
using UnityEngine;

/// TitleBarマネージャースクリプト
///
/// 【管轄】
/// TitleBarManager.prefab
public class CommonTitleBarManager : MonoBehaviour
{
    /// ステート
    private enum CurrentState
    {
        On,
        Off,
    }

    [SerializeField]
    private Animator m_animeMain;

    [SerializeField]
    private TitleBarButton m_titleBarButton;

    [SerializeField]
    private TitleBarText m_titleBarText;

    private AnimatorHelper m_anime;
    /// <summary>
    /// Starts as On, so an Out called before any Off still plays. It becomes Off only when an Off
    /// or Out animation reaches its end callback, and On as soon as an In or On begins.
    /// </summary>
    private CurrentState m_titleBarState = CurrentState.On;

    public Action Next
    {
        get
        {
            return m_titleBarButton.Next;
        }
        set
        {
            m_titleBarButton.Next = value;
        }
    }

    public void Init()
    {
        m_titleBarButton.Init();
        m_titleBarText.Init();
        m_anime = AnimatorHelper.Get(m_animeMain);
        Off();
    }

    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        // In does nothing unless the state is Off, so repeated calls while the bar is shown do not
        // replay the animation.
        if (m_titleBarState == CurrentState.Off)
        {
            playAnime("In",() =>{ activeTrue(); }, null, finishDel,updateDel);
        }
    }

    public void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        if (m_titleBarState != CurrentState.Off)
        {
            playAnime("Out",null, () => { activeFalse(); }, finishDel, updateDel);
        }
    }

    public void On(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        playAnime("On", () => { activeTrue(); }, null, finishDel, updateDel);
    }

    public void Off(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        playAnime("Off", null, () => { activeFalse(); }, finishDel, updateDel);
    }

    /// <summary>
    /// Runs beforeAnime at once, then stops the current animation and plays animeState. Its end
    /// callback runs afterAnime first and then finish, so the finish callback of an Out or Off
    /// caller sees the object already inactive.
    /// </summary>
    private void playAnime(string animeState, Action beforeAnime, Action afterAnime, GameObjectDelegate finish = null,GameObjectDelegate update = null)
    {
        if (beforeAnime != null)
        {
            beforeAnime();
        }

        GameObjectDelegate anim_end = (GameObject go) => {
            if (afterAnime != null)
            {
                afterAnime();
            }
            if(finish != null)
            {
                finish(go);
            }
        };
        m_anime.Stop();
        m_anime.Play(animeState, anim_end, update);
    }

    private void activeTrue()
    {
        gameObject.SetActive(true);
        m_titleBarState = CurrentState.On;
    }

    private void activeFalse()
    {
        gameObject.SetActive(false);
        m_titleBarState = CurrentState.Off;
    }

    //Label変更
    public void SetText(string titleText, string infoText_1, string infoText_2, string infoText_3)
    {
        m_titleBarText.SetText(titleText, infoText_1, infoText_2, infoText_3);
    }

    public void OnFixedUpdate()
    {
        m_titleBarText.OnFixedUpdate();
    }
    
    public void AddBack(int enum_id, AppScreen.ScreenType? screenType = null)
    {
        m_titleBarButton.AddBack(enum_id, screenType);
    }

    public void AddDelegate(Action areaBackDelegate){
        m_titleBarButton.AddDelegate(areaBackDelegate);
    }

    public void SubBack()
    {
        m_titleBarButton.SubBack();
    }

    public void ClearBack()
    {
        m_titleBarButton.ClearBack();
    }

    public void ClearDelegateList()
    {
        m_titleBarButton.ClearDelegateList();
    }

    public void ChangeScene()
    {
        m_titleBarButton.ChangeScene();
        changeTitleBar();
    }

    private void changeTitleBar()
    {
        // Reads AppSceneManager.NextScreen, so the screen being moved to must already be set when
        // ChangeScene runs.
        AppScreen.ScreenType nextScreen = AppSceneManager.NextScreen;
        AppScreen.HeaderType headerType = AppScreen.GetHeader(nextScreen);

        // The bar slides in for any screen that has neither a None header nor belongs to the
        // Mypage scene; otherwise it slides out.
        if (headerType != AppScreen.HeaderType.None
            && AppScreen.GetScene(nextScreen) != AppSceneType.SceneType.Mypage)
        {
            In();
        }
        else
        {
            Out();
        }
    }
}
