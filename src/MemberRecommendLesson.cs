/*
 * Season filter picker with five buttons: All and the four seasons. Start binds the handlers. A
 * click highlights its button and records the choice in m_viewSelectSeason. OnSet commits that
 * choice to m_holdingSelectSeason and returns it. OnStart throws away any uncommitted choice by
 * copying the held season back and re-highlighting its button. buttonChange keeps one button
 * highlighted by dimming the previous one before lighting the new one.
 */
using UnityEngine;

public class MemberRecommendLesson : MonoBehaviour
{
    [HeaderAttribute("すべてボタン")]
    public GameObject btnAll;

    public UISprite baseAll;

    public GameObject labelSBtnAll;

    [HeaderAttribute("春組ボタン")]
    public GameObject btnSpring;

    public UISprite baseSpring;

    public GameObject labelSBtnSpring;

    [HeaderAttribute("夏組ボタン")]
    public GameObject btnSummer;

    public UISprite baseSummer;

    public GameObject labelSBtnSummer;

    [HeaderAttribute("秋組ボタン")]
    public GameObject btnAutumn;

    public UISprite baseAutumn;

    public GameObject labelSBtnAutumn;

    [HeaderAttribute("冬組ボタン")]
    public GameObject btnWinter;

    public UISprite baseWinter;

    public GameObject labelSBtnWinter;

    /// <summary>
    /// Committed season. It changes only in OnSet.
    /// </summary>
    CardSortFilterManager.SelectSeason m_holdingSelectSeason;

    /// <summary>
    /// Season currently highlighted, including clicks not yet committed by OnSet.
    /// </summary>
    CardSortFilterManager.SelectSeason m_viewSelectSeason;

    /// <summary>
    /// m_currentBase and m_currentLabelSBtn track the lit button so it can be dimmed later. Both
    /// are null until the first buttonChange.
    /// </summary>
    UISprite m_currentBase;

    GameObject m_currentLabelSBtn;

    void Start()
    {
        buttonSetting();
    }

    public void OnStart()
    {
        m_viewSelectSeason = m_holdingSelectSeason;

        // A season value outside these five cases leaves the current highlight unchanged.
        switch (m_viewSelectSeason)
        {
            case CardSortFilterManager.SelectSeason.All:

                buttonChange(labelSBtnAll, baseAll);

                break;

            case CardSortFilterManager.SelectSeason.Spring:

                buttonChange(labelSBtnSpring, baseSpring);

                break;

            case CardSortFilterManager.SelectSeason.Summer:

                buttonChange(labelSBtnSummer, baseSummer);

                break;

            case CardSortFilterManager.SelectSeason.Autumn:

                buttonChange(labelSBtnAutumn, baseAutumn);

                break;

            case CardSortFilterManager.SelectSeason.Winter:

                buttonChange(labelSBtnWinter, baseWinter);

                break;
        }
    }

    public CardSortFilterManager.SelectSeason OnSet()
    {
        m_holdingSelectSeason = m_viewSelectSeason;

        return m_holdingSelectSeason;
    }

    void buttonSetting()
    {
        AppClickSoundEventClick.Get(btnAll).onClick += (go) => 
        {

            buttonChange(labelSBtnAll, baseAll);

            m_viewSelectSeason = CardSortFilterManager.SelectSeason.All;
        };

        AppClickSoundEventClick.Get(btnSpring).onClick += (go) => 
        {

            buttonChange(labelSBtnSpring, baseSpring);

            m_viewSelectSeason = CardSortFilterManager.SelectSeason.Spring;
        };

        AppClickSoundEventClick.Get(btnSummer).onClick += (go) => 
        {

            buttonChange(labelSBtnSummer, baseSummer);

            m_viewSelectSeason = CardSortFilterManager.SelectSeason.Summer;
        };

        AppClickSoundEventClick.Get(btnAutumn).onClick += (go) => 
        {

            buttonChange(labelSBtnAutumn, baseAutumn);

            m_viewSelectSeason = CardSortFilterManager.SelectSeason.Autumn;
        };

        AppClickSoundEventClick.Get(btnWinter).onClick += (go) => 
        {

            buttonChange(labelSBtnWinter, baseWinter);

            m_viewSelectSeason = CardSortFilterManager.SelectSeason.Winter;
        };
    }

    void buttonChange(GameObject currentLabelSBtn, UISprite currentBase)
    {
        // The previous button is dimmed first. Clicking the lit button again dims it and then
        // relights it, so it stays on.
        if (m_currentBase != null)
        {
            m_currentBase.spriteName = "SortSelBtn_0";

        }

        if (m_currentLabelSBtn != null)
        {
            // Each label object needs a UILabelColorContainer component; otherwise GetComponent
            // returns null and this line throws.
            m_currentLabelSBtn.GetComponent<PrideRia.UILabelColorContainer>().ApplyColorIndex = 0;
            
        }


        m_currentBase = currentBase;

        m_currentLabelSBtn = currentLabelSBtn;

        if (m_currentBase != null)
        {
            m_currentBase.spriteName = "SortSelBtn_1";

        }

        if (m_currentLabelSBtn != null)
        {
            m_currentLabelSBtn.GetComponent<PrideRia.UILabelColorContainer>().ApplyColorIndex = 1;
        }
    }
}
