/*
 * Shows the backdrop behind the menu screens. It uses one 3D base, four seasonal effect objects,
 * an event backdrop and a flat backdrop. Init creates all of them, and the shown methods
 * afterwards only turn them on or off. On each screen change, ChangeScene picks the normal or the
 * event backdrop from the current and next screens. BgChange maps team types onto four seasons,
 * saves the result and picks the effect object that shows with the 3D base. SetBgQuality and BgOn
 * then show either the 3D base with that effect or the flat backdrop. Init must run before any
 * other method, since they all use the objects it creates.
 */
using Comm.Core.Api.GenericObjects.Master.MEvent;
using Comm.Core.Api.GenericObjects.Master.MProgram;
using UnityEngine;

public class CommonBgManager : MonoBehaviour
{
    public const string TagName = "StaticMenu";
    private const string PathBg = "Prefab/3D/Mypage/Mypage_Bg";
    private const string PathBgEffect01 = "Prefab/Effect/Mypage/Eff_Mypage_Bg01";
    private const string PathBgEffect02 = "Prefab/Effect/Mypage/Eff_Mypage_Bg02";
    private const string PathBgEffect03 = "Prefab/Effect/Mypage/Eff_Mypage_Bg03";
    private const string PathBgEffect04 = "Prefab/Effect/Mypage/Eff_Mypage_Bg04";
    private const string PathEventBg = "Prefab/3D/Event/Event_Bg";
    private const string PathSimpleBg = "Prefab/3D/Mypage/Mypage_Bg_Simple";
    private GameObject m_bg3D;
    private GameObject m_bg1;
    private GameObject m_bg2;
    private GameObject m_bg3;
    private GameObject m_bg4;
    private GameObject m_bgEvent;
    private GameObject m_bgSimple;
    /// <summary>
    /// Points at one of m_bg1 to m_bg4 rather than at a separate object, so hiding it hides that
    /// seasonal effect.
    /// </summary>
    private GameObject m_currentBgPrefab;
    private BgSimple m_bgSimpleScript;
    private bool m_isBgOn;
    private Procedure m_proc = new Procedure();
    private CommonBgManager.BgQuality m_currentBgQuality;
    /// <summary>
    /// BgChange skips all of its work when the mapped type equals this field, and the field starts
    /// at the enum's default value.
    /// </summary>
    private Sys.TeamType m_currentBgType;
    private BgEvent m_bgEventScript;
    /// <summary>
    /// Stored by BgSetEvent and read only when BgOnEvent runs; it is 0 until set.
    /// </summary>
    private int m_event_id;

    public void Init()
    {
        // Only the 3D base goes under App.UI.D3D; every other backdrop object is placed under this
        // component's own object.
        this.m_bg3D = AppUIManager.CreateInstance("Prefab/3D/Mypage/Mypage_Bg", App.UI.D3D, "StaticMenu");
        this.m_bg1 = AppUIManager.CreateInstance("Prefab/Effect/Mypage/Eff_Mypage_Bg01", base.gameObject, "StaticMenu");
        this.m_bg2 = AppUIManager.CreateInstance("Prefab/Effect/Mypage/Eff_Mypage_Bg02", base.gameObject, "StaticMenu");
        this.m_bg3 = AppUIManager.CreateInstance("Prefab/Effect/Mypage/Eff_Mypage_Bg03", base.gameObject, "StaticMenu");
        this.m_bg4 = AppUIManager.CreateInstance("Prefab/Effect/Mypage/Eff_Mypage_Bg04", base.gameObject, "StaticMenu");
        this.m_bgEvent = AppUIManager.CreateInstance("Prefab/3D/Event/Event_Bg", base.gameObject, "StaticMenu");
        this.m_bgSimple = AppUIManager.CreateInstance("Prefab/3D/Mypage/Mypage_Bg_Simple", base.gameObject, "StaticMenu");
        // Cached here because BgChange changes the flat backdrop's sprite each time the season
        // changes.
        this.m_bgSimpleScript = this.m_bgSimple.GetComponent<BgSimple>();
        // initBg calls BgChange with active false, so it shows nothing itself. BgOff then hides
        // any object that its prefab left active.
        this.initBg();
        this.BgOff();
    }

    public void ChangeScene()
    {
        // When the footer is not on, every backdrop is hidden whatever the screens are.
        if (MonoSingleton<StaticMenu>.Instance.FooterState() == CommonFooterManager.CurrentFooter.FooterOn)
        {
            AppScreen.ScreenType mypage_EventTop = AppScreen.ScreenType.Mypage_EventTop;
            AppScreen.ScreenType mypage_EventRanking = AppScreen.ScreenType.Mypage_EventRanking;
            AppScreen.ScreenType mypage_EventGacha = AppScreen.ScreenType.Mypage_EventGacha;
            AppScreen.ScreenType acting_Digest_Top = AppScreen.ScreenType.Acting_Digest_Top;
            AppScreen.ScreenType currentScreen = AppSceneManager.CurrentScreen;
            AppScreen.ScreenType nextScreen = AppSceneManager.NextScreen;
            // flag is true when the current screen is none of the three event screens; flag2 tests
            // the next screen the same way.
            bool flag = currentScreen != mypage_EventTop && currentScreen != mypage_EventRanking && currentScreen != mypage_EventGacha;
            bool flag2 = nextScreen != mypage_EventTop && nextScreen != mypage_EventRanking && nextScreen != mypage_EventGacha;
            // Going from the event top screen to the digest top screen leaves the backdrop exactly
            // as it is.
            bool flag3 = currentScreen == mypage_EventTop && nextScreen == acting_Digest_Top;
            // Cases: normal to normal calls BgOn; normal to event calls BgOnEvent; event to normal
            // hides the event backdrop and calls BgOn. Event to event matches no branch, so the
            // event backdrop stays on.
            if (!flag3)
            {
                if (flag && flag2)
                {
                    this.BgOn();
                }
                else if (flag && !flag2)
                {
                    this.BgOnEvent();
                }
                else if (!flag && flag2)
                {
                    this.BgOffEvent();
                    this.BgOn();
                }
            }
        }
        else
        {
            this.BgOff();
        }
    }

    public void BgOn()
    {
        // Turns objects on but not off. Whatever the other quality showed stays on unless
        // something hid it first.
        switch (this.m_currentBgQuality)
        {
            case CommonBgManager.BgQuality.Low:
                this.m_bgSimple.SetActive(true);
                break;
            case CommonBgManager.BgQuality.High:
                if (this.m_currentBgPrefab != null)
                {
                    this.m_currentBgPrefab.SetActive(true);
                }
                this.m_bg3D.SetActive(true);
            break;
        }
    }

    public void BgOnEvent()
    {
        // Hides everything first so that the event backdrop is the only one shown.
        this.BgOff();
        // The component is looked up on the first call only and reused after that.
        if (this.m_bgEventScript == null)
        {
            this.m_bgEventScript = this.m_bgEvent.GetComponent<BgEvent>();
        }
        this.m_bgEvent.SetActive(true);
        // Follows event id to event to program to team type. If either lookup returns null, the
        // Spring texture is used.
        Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject eventObjectPassEventId = SysMaster.GetEventObjectPassEventId(this.m_event_id);
        if (eventObjectPassEventId != null)
        {
            MProgramObject programObject = SysMaster.GetProgramObject(eventObjectPassEventId.program_id);
            if (programObject != null)
            {
                if (this.m_bgEventScript != null)
                {
                    this.m_bgEventScript.SetTexture((Sys.ProgramTeamType)programObject.team_type);
                }
            }
            else if (this.m_bgEventScript != null)
            {
                this.m_bgEventScript.SetTexture(Sys.ProgramTeamType.Spring);
            }
        }
        else if (this.m_bgEventScript != null)
        {
            this.m_bgEventScript.SetTexture(Sys.ProgramTeamType.Spring);
        }
    }

    /// <summary>
    /// Only stores the id; it changes nothing on screen until BgOnEvent next runs.
    /// </summary>
    public void BgSetEvent(int event_id)
    {
        this.m_event_id = event_id;
    }

    public void BgOffEvent()
    {
        this.m_bgEvent.SetActive(false);
    }

    public void BgOff()
    {
        this.m_bg3D.SetActive(false);
        this.m_bg1.SetActive(false);
        this.m_bg2.SetActive(false);
        this.m_bg3.SetActive(false);
        this.m_bg4.SetActive(false);
        this.m_bgEvent.SetActive(false);
        this.m_bgSimple.SetActive(false);
    }

    public void BgChange(Sys.TeamType teamType, bool active)
    {
        // Maps each ensemble type to its season, for example SummerEnsemble to Summer. Every type
        // not listed below maps to Spring.
        Sys.TeamType type = teamType;
        switch (type)
        {
            case Sys.TeamType.SpringEnsemble:
                type = Sys.TeamType.Spring;
            break;

            case Sys.TeamType.Summer:
            case Sys.TeamType.SummerEnsemble:
                type = Sys.TeamType.Summer;
            break;

            case Sys.TeamType.Autumn:
            case Sys.TeamType.AutumnEnsemble:
                type = Sys.TeamType.Autumn;
            break;

            case Sys.TeamType.Winter:
            case Sys.TeamType.WinterEnsemble:
                type = Sys.TeamType.Winter;
            break;

            default:
                type = Sys.TeamType.Spring;
            break;
        }
        // Only a real change is saved under "BgType" and changes the sprite and the effect object.
        // Calling again with the same season does nothing.
        if (this.m_currentBgType != type)
        {
            this.m_currentBgType = type;
            AppSaveDataManager.SetInt("BgType", (int) type);
            AppSaveDataManager.Save();
            this.m_bgSimpleScript.ChangeSprite(type);
            if (this.m_currentBgPrefab != null)
            {
                this.m_currentBgPrefab.SetActive(false);
            }
            switch (type)
            {
                case Sys.TeamType.Spring:
                    this.m_currentBgPrefab = this.m_bg1;
                break;

                case Sys.TeamType.Summer:
                    this.m_currentBgPrefab = this.m_bg2;
                break;

                case Sys.TeamType.Autumn:
                    this.m_currentBgPrefab = this.m_bg3;
                break;

                case Sys.TeamType.Winter:
                    this.m_currentBgPrefab = this.m_bg4;
                break;
            }
            // With active false, as initBg passes it, nothing is shown or hidden apart from the
            // old effect. Otherwise the stored quality is applied again so the new effect appears.
            if (active)
            {
                this.SetBgQuality(this.m_currentBgQuality);
            }
        }
    }

    public void SetBgQuality(CommonBgManager.BgQuality bgQuality)
    {
        // High shows the 3D base and the current effect and hides the flat backdrop; Low does the
        // reverse.
        bool flag = bgQuality == CommonBgManager.BgQuality.High;
        this.m_currentBgQuality = bgQuality;
        this.m_bgSimple.SetActive(!flag);
        this.m_bg3D.SetActive(flag);
        if (this.m_currentBgPrefab != null)
        {
            this.m_currentBgPrefab.SetActive(flag);
        }
    }

    private string getEffectPath(Sys.TeamType teamType)
    {
        // Writes the type's integer after a literal "0", so 3 gives "Mypage_Bg03", while 10 or
        // more gives three digits.
        return string.Format("Prefab/3D/Mypage/Mypage_Bg0{0}", (int) teamType);
    }

    private string getBgPath(Sys.TeamType teamType)
    {
        return string.Format("Prefab/Effect/Mypage/Eff_Mypage_Bg0{0}", (int) teamType);
    }

    private void initBg()
    {
        // Falls back to 1 when no "BgType" value has been saved.
        int @int = AppSaveDataManager.GetInt("BgType", 1);
        // The option value is cast straight to BgQuality, so 0 means Low and 1 means High.
        this.m_currentBgQuality = (CommonBgManager.BgQuality) SysOption.GetOptionProduction();
        this.BgChange((Sys.TeamType) @int, false);
    }

    public enum BgQuality
    {
        /// <summary>
        /// The order of these members matters because initBg casts an integer option value into
        /// this enum.
        /// </summary>
        Low,
        High
    }

    public enum EventType
    {
        _01
    }
}
