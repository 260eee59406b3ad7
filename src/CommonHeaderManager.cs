/*
 * Drives the common header bar. SetType shows at most one base layout, and the ticket, coin, jewel
 * and tension counters that match an AppScreen.HeaderType. In, Out, On and Off play named Animator
 * states through AnimatorHelper and switch the whole GameObject on or off around them. ChangeScene
 * compares the header needed by AppSceneManager.NextScreen with CurrentHeaderType, slides the bar
 * in or out, and then refreshes the jewel, coin and ticket counters. Init must run first because
 * it creates the AnimatorHelper that every animation call uses.
 */
using UnityEngine;
using System;

public class CommonHeaderManager : MonoBehaviour
{
    //------------------------------------------
    // Enum
    //------------------------------------------
    public enum TicketType
    {
        Normal,
        Spring,
        Summer,
        Autumn,
        Winter,
    }

    //------------------------------------------
    // SerializeField
    //------------------------------------------
    [SerializeField] private Animator m_animeMain;
    [SerializeField] private LpController m_lpCont;
    [SerializeField] private SpController m_spCont;
    [SerializeField] private OthersController m_jewelCont;
    [SerializeField] private OthersController m_coinCont;
    [SerializeField] private OthersController m_ticketCont;
    [SerializeField] private TensionController m_tensionCont;

    /// <summary>
    /// The five layouts are named by their counter combinations, and SetType enables at most one of
    /// them.
    /// </summary>
    [SerializeField] private GameObject m_baseLpSpJe;
    [SerializeField] private GameObject m_baseLpSpTi;
    [SerializeField] private GameObject m_baseLpSpCo;
    [SerializeField] private GameObject m_baseLpSpJeTe;
    [SerializeField] private GameObject m_baseLpSpTiTe;

    //------------------------------------------
    // Private variable
    //------------------------------------------
    AnimatorHelper m_anime;

    /// <summary>
    /// Holds the last type given to SetType; it is None after Init and again once Out has finished.
    /// </summary>
    public AppScreen.HeaderType CurrentHeaderType { get; set; }

    public void Init()
    {
        CurrentHeaderType = AppScreen.HeaderType.None;

        m_anime = AnimatorHelper.Get(m_animeMain);
        // Off deactivates the GameObject only when its animation finishes, through the afterAnime
        // step in playAnime.
        Off();
    }

    public void SetType( AppScreen.HeaderType type)
    {
        CurrentHeaderType = type;

        // Every base is cleared first, so changing type never leaves two layouts visible.
        m_baseLpSpJe.SetActive(false);
        m_baseLpSpTi.SetActive(false);
        m_baseLpSpCo.SetActive(false);
        m_baseLpSpJeTe.SetActive(false);
        m_baseLpSpTiTe.SetActive(false);

        Action<bool, bool, bool, bool> action = (ticket, coin, jewel, tension) =>
        {
            m_ticketCont.gameObject.SetActive(ticket);
            m_coinCont.gameObject.SetActive(coin);
            m_jewelCont.gameObject.SetActive(jewel);
            m_tensionCont.gameObject.SetActive(tension);
        };

        // Example: Jewel_Tension gives ticket false, coin false, jewel true and tension true.
        // None, Footer and Mypage turn off all four counters, and the switch below enables no base
        // for them.
        action(type == AppScreen.HeaderType.Ticket_Tension, type == AppScreen.HeaderType.Coin, type == AppScreen.HeaderType.Jewel || type == AppScreen.HeaderType.Jewel_Tension, type == AppScreen.HeaderType.Ticket_Tension || type == AppScreen.HeaderType.Jewel_Tension);

        switch (type)
        {
            case AppScreen.HeaderType.Ticket_Tension:
                m_baseLpSpTiTe.SetActive(true);
                break;
            case AppScreen.HeaderType.Coin:
                m_baseLpSpCo.SetActive(true);
                break;
            case AppScreen.HeaderType.Jewel:
                m_baseLpSpJe.SetActive(true);
                break;
            case AppScreen.HeaderType.Jewel_Tension:
                m_baseLpSpJeTe.SetActive(true);
                break;
        }
    }

    /// <summary>
    /// シーン編集時
    /// </summary>
    public void ChangeScene()
    {
        changeHeader();
        OnUpdateOthers();
    }

	public void OnUpdate()
	{
        m_lpCont.OnUpdate();
        m_spCont.OnUpdate();
        m_tensionCont.OnUpdate();
    }

    public void OnUpdateOthers()
    {
        m_jewelCont.OnUpdate();
        m_coinCont.OnUpdate();
        m_ticketCont.OnUpdate();
    }

    /// <summary>
    /// Ticket交換
    /// </summary>
    public void ChangeTicket(TicketType type)
    {
        m_ticketCont.ChangeTicket(type);
    }

    public void In(AppScreen.HeaderType headerType, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        SetType(headerType);
        // For None and Footer the type is recorded but nothing animates and the GameObject is not
        // reactivated.
        if (CurrentHeaderType != AppScreen.HeaderType.None && CurrentHeaderType != AppScreen.HeaderType.Footer)
        {
            playAnime("In", () => { activeTrue(); },null, finishDel, updateDel);
        }
    }

    public void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        // Resetting to None waits until the Out animation ends, so CurrentHeaderType keeps the old
        // type while it plays.
        GameObjectDelegate finish = (go)=> 
        {
            SetType(AppScreen.HeaderType.None);
            if (finishDel != null)finishDel(go);
        };

        if (CurrentHeaderType != AppScreen.HeaderType.None && CurrentHeaderType != AppScreen.HeaderType.Footer)
        {
            playAnime("Out", null, () => { activeFalse(); }, finish, updateDel);
        }
        else
        {
            // The bar is already hidden, so only the type is reset; finishDel is not called on
            // this path.
            SetType(AppScreen.HeaderType.None);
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
    /// beforeAnime runs at once, before playback, so the object is active for the animator.
    /// afterAnime runs on completion, before the caller's finish callback. Stop is called before
    /// every Play.
    /// </summary>
    private void playAnime(string animeState ,Action beforeAnime, Action afterAnime ,GameObjectDelegate finish = null, GameObjectDelegate update = null)
    {
        if (beforeAnime != null)beforeAnime();
        GameObjectDelegate finishAfter = (go) => 
        {
            if (afterAnime != null) afterAnime();
            if (finish != null) finish(go);
        };

        m_anime.Stop();
        m_anime.Play(animeState, finishAfter, update);
    }

    private void changeHeader()
    {
        // Uses the screen being switched to, not the current one.
        var current = AppSceneManager.NextScreen;
        var header = AppScreen.GetHeader(current);

        if (CurrentHeaderType != header)
        {
            // Mypage is grouped with None and Footer, so this bar slides out for it. Out then sets
            // None, so a later Mypage check takes the no-animation path in Out.
            if (header == AppScreen.HeaderType.None || header == AppScreen.HeaderType.Footer || header == AppScreen.HeaderType.Mypage)
            {
                Out();
            }
            else
            {
                In(header);
            }
        }
    }

    /// <summary>
    /// Used as the beforeAnime step for In and On.
    /// </summary>
    private void activeTrue()
    {
        gameObject.SetActive(true);
    }

    private void activeFalse()
    {
        gameObject.SetActive(false);
    }
}
