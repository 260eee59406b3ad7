using System;
using UnityEngine;

/// Footerマネージャースクリプト
///
/// 【管轄】
/// CommonFooter.prefab
///
/// One button per area, in ButtonType order, each with a badge. A press on the button of the area
/// being shown runs JumpSceneTop; any other press opens that area's top screen, through
/// StaticMenu.NextSceneCallBack when a scene has set one (the callback then calls Next).
/// Badge checks count the user data marked new or unread: programs and work spots with new_flag,
/// story episodes with read_flag 0, and the first-purchase limited scout until it is used.
public class CommonFooterManager : MonoBehaviour
{
    /// ステート
    public enum CurrentFooter
    {
        FooterOn,
        FooterOff,
    }

    /// ボタン種別
    public enum ButtonType
    {
        Story,
        Acting,
        Member,
        Scout,
        Arbeit,
    }

    /// ボタン
    [Serializable]
    public class Button
    {
        public GameObject collider;
        public GameObject badge;
        public UILabel badgeNum;
    }

    [SerializeField]
    private Animator m_animeMain;

    // ButtonType 順
    [SerializeField]
    private Button[] m_buttons;

    private AnimatorHelper m_anime;

    public CurrentFooter CurrentState { get; private set; }

    // 匿名関数で使用.
    public Action Next;

    // ページトップ
    public Action JumpSceneTop;

    public void Init()
    {
        m_anime = AnimatorHelper.Get(m_animeMain);
        foreach (ButtonType type in Enum.GetValues(typeof(ButtonType)))
        {
            ButtonType buttonType = type;
            AppClickSoundEventOk.Get(GetButton(buttonType).collider).onClick += (GameObject go) =>
            {
                onClick(buttonType);
            };
            BadgeSetup(buttonType, false);
        }
        Off();
    }

    public void ChangeScene()
    {
        JumpSceneTop = null;
        if (AppScreen.GetHeader(AppSceneManager.NextScreen) == AppScreen.HeaderType.None)
        {
            Out();
        }
        else
        {
            In();
        }
    }

    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        if (CurrentState == CurrentFooter.FooterOff)
        {
            playAnime("In", () => { activeTrue(); }, null, finishDel, updateDel);
        }
    }

    public void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        if (CurrentState != CurrentFooter.FooterOff)
        {
            playAnime("Out", null, () => { activeFalse(); }, finishDel, updateDel);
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

    public Button GetButton(ButtonType type)
    {
        return m_buttons[(int)type];
    }

    public AppScreen.ScreenType GetScreen(ButtonType type)
    {
        switch (type)
        {
            case ButtonType.Story:  return AppScreen.ScreenType.Story_Main_Top;
            case ButtonType.Acting: return AppScreen.ScreenType.Acting_Main;
            case ButtonType.Member: return AppScreen.ScreenType.Member_Top;
            case ButtonType.Scout:  return AppScreen.ScreenType.Scout_StartDash;
            default:                return AppScreen.ScreenType.Arbeit_Top;
        }
    }

    /// <summary>
    /// バッジ表示
    /// </summary>
    public void BadgeSetup(ButtonType type, bool enable, int badgeNum = 1)
    {
        Button button = GetButton(type);
        button.badge.SetActive(enable);
        button.badgeNum.text = badgeNum.ToString();
    }

    public void BadgeCheckStory(bool forceBadge)
    {
        int count = 0;
        var user = SysUser.Instance;
        if (user.u_story_episode != null)
        {
            foreach (var episode in user.u_story_episode) { if (episode.read_flag == 0) count++; }
        }
        if (user.u_story_backstage_episode != null)
        {
            foreach (var episode in user.u_story_backstage_episode) { if (episode.read_flag == 0) count++; }
        }
        if (user.u_story_event_episode != null)
        {
            foreach (var episode in user.u_story_event_episode) { if (episode.read_flag == 0) count++; }
        }
        if (user.u_story_cross_backstage != null)
        {
            foreach (var episode in user.u_story_cross_backstage) { if (episode.read_flag == 0) count++; }
        }
        BadgeSetup(ButtonType.Story, forceBadge || count > 0, count);
    }

    public void BadgeCheckActing()
    {
        int count = 0;
        if (SysUser.Instance.u_program != null)
        {
            foreach (var program in SysUser.Instance.u_program) { if (program.new_flag == 1) count++; }
        }
        BadgeSetup(ButtonType.Acting, count > 0, count);
    }

    public void BadgeCheckArbeit()
    {
        int count = 0;
        if (SysUser.Instance.u_workspot != null)
        {
            foreach (var spot in SysUser.Instance.u_workspot) { if (spot.new_flag == 1) count++; }
        }
        BadgeSetup(ButtonType.Arbeit, count > 0, count);
    }

    public void BadgeCheckScout()
    {
        // A u_scout_limited record marks a limited offer used, as ScoutItemNormal reads it.
        bool used = false;
        if (SysUser.Instance.u_scout_limited != null)
        {
            foreach (var limited in SysUser.Instance.u_scout_limited) { if (limited.limited_period_type == (int)ScoutLimitedType.FIRST_PURCHASE_LIMITED) used = true; }
        }
        BadgeSetup(ButtonType.Scout, !used);
    }

    /// <summary>
    /// ステータス及びお知らせなどの更新をバッジに反映する
    /// </summary>
    public void initPop()
    {
        BadgeCheckStory(false);
        BadgeCheckActing();
        BadgeCheckArbeit();
        BadgeCheckScout();
    }

    private void onClick(ButtonType type)
    {
        AppScreen.ScreenType screen = GetScreen(type);
        if (AppScreen.GetArea(screen) == AppScreen.GetArea(AppSceneManager.CurrentScreen))
        {
            if (JumpSceneTop != null)
            {
                JumpSceneTop();
            }
            return;
        }

        Action next = () => { AppSceneManager.Next(screen); };
        var func = MonoSingleton<StaticMenu>.Instance.NextSceneCallBack;
        if (func == null)
        {
            next();
        }
        else
        {
            Next = next;
            func();
        }
    }

    private void playAnime(string animeState, Action beforeAnime, Action afterAnime, GameObjectDelegate finish = null, GameObjectDelegate update = null)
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
            if (finish != null)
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
        CurrentState = CurrentFooter.FooterOn;
    }

    private void activeFalse()
    {
        gameObject.SetActive(false);
        CurrentState = CurrentFooter.FooterOff;
    }
}
