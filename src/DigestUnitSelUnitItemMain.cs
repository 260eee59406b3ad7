/*
 * Drives one unit row of a deck-selection view. It builds six card icons, five deck slots plus a
 * guest, wires their tap and long-tap handlers, and redraws the row from the deck data held in
 * AppScene<AppSceneDigest>. OnAwake must run first, because it stores the callbacks and creates
 * the icon array that every other method reads. Tapping a member slot opens a compare dialog whose
 * choice comes back through selectActor, which writes the change into both SysUser and the scene's
 * deck copy and then calls SetUnitInfo. SetUnitInfo rebuilds the icons, the support-card list and
 * the link-skill list, then fills either star-skill or adlib-skill labels depending on EtudeFlag.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;
using Comm.Core.Api.GenericObjects.User.UCard;
using UnityEngine;
using System;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MSkillAdlib;
using Comm.Core.Api.GenericObjects.Master.MSkillStar;

public class DigestUnitSelUnitItemMain : MonoBehaviour
{
    /// <summary>
    /// Parent objects for the six card icons made in OnAwake, in icon order; it must hold at least
    /// six entries or OnAwake throws.
    /// </summary>
    [SerializeField] private GameObject[] m_linkIcon;
    
    [SerializeField] private UILabel m_labelUnit;

    /// <summary>
    /// Star-skill panels, shown when EtudeFlag is false; the adlib panels below are shown instead
    /// when it is true.
    /// </summary>
    [SerializeField] private Skill m_skillLead;
    [SerializeField] private Skill m_skillguest;
    [SerializeField] private AdlibSkill m_adlibLead;
    [SerializeField] private AdlibSkill m_adlibguest;
    [SerializeField] private Button m_btnSupport;
    [SerializeField] private Button m_btnLink;
    [SerializeField] private Pop m_ctrlPop;
    /// <summary>
    /// Icon index to deck field mapping, used throughout: 0 is card_no_4, 1 is card_no_2, 2 is
    /// card_no_1 (Lead ribbon), 3 is card_no_3, 4 is card_no_5, and 5 is the guest card.
    /// </summary>
    UICardIcon[] m_uICardIconList;
    /// <summary>
    /// Key into DigestDataInfo.DeckInfo and the deck_no matched in SysUser.u_deck_performance.
    /// </summary>
    private int m_unitNo = 0;
    [Serializable]
    public class Button
    {
        [SerializeField] BoxCollider m_collider;
        /// <summary>
        /// Adds a handler with +=, so each call stacks one more handler on the collider's object; a
        /// null action still registers a handler that does nothing.
        /// </summary>
        public void SetDelegate(Action action)
        {
            AppClickSoundEventClick.Get(m_collider.gameObject).onClick += ((obj) =>
            {
                if(action != null)
                action.Invoke();
            });
        }
    }
    [Serializable]
    public class Pop
    {
        [SerializeField] GameObject m_pop;
        [SerializeField] UILabel m_label;
        /// <summary>
        /// Toggles the badge object; the label text set by SetLabel stays as it was while hidden.
        /// </summary>
        public void SetActive(bool enable)
        {
            m_pop.SetActive(enable);
        }
        public void SetLabel(string label)
        {
            m_label.text = label;
        }
    }
    /// <summary>
    /// One skill panel: m_ctrl shows or hides the whole panel, while LabelSetActive only toggles
    /// the level and name parts inside it.
    /// </summary>
    [Serializable]
    public class Skill
    {
        [SerializeField] private GameObject m_ctrl;
        [SerializeField] private GameObject m_lv;
        [SerializeField] private UILabel m_labelLv;
        [SerializeField] private UILabel m_labelSkill;
        public void SetActive(bool enable)
        {
            m_ctrl.SetActive(enable);

        }
        /// <summary>
        /// Leaves m_ctrl alone, so the panel frame can stay visible with its text hidden, as
        /// SetUnitInfo does when the lead slot is empty.
        /// </summary>
        public void LabelSetActive(bool enable)
        {
            m_lv.SetActive(enable);
            m_labelSkill.gameObject.SetActive(enable);
            m_labelLv.gameObject.SetActive(enable);
        }
        public void SetSkillLabel(string label)
        {
            m_labelSkill.text = label;
        }
        public void SetLvLabel(string label)
        {
            m_labelLv.text = label;
        }

    }
    /// <summary>
    /// Adds a percent label and a point label to a skill panel; both texts pass through
    /// Sys.GetFixedString with their own label before being shown.
    /// </summary>
    [Serializable]
    public class AdlibSkill : Skill
    {
        [SerializeField] private UILabel m_percentNum;
        [SerializeField] private UILabel m_ptNum;
        public void SetPercentLabel(string label)
        {
            m_percentNum.text = Sys.GetFixedString(m_percentNum, label);
        }
        public void SetPtLabel(string label)
        {
            m_ptNum.text = Sys.GetFixedString(m_ptNum, label);
        }
    }


    /// <summary>
    /// Coroutine setup for one unit row. The first step picks the visible skill panels, stores
    /// every callback, creates the icons and registers handlers; SetUnitInfo only runs on the next
    /// step, and the final true marks completion.
    /// </summary>
    public IEnumerator OnAwake(int unitNo_,
        DigestUnitSelCtrlBtnSet m_digestUnitSelCtrlBtnSet,
        Action<int, GameObject> setupGuestItem,
        Action<int, GameObject> removeGuestItem,
        List<long> supportExtractionList,
        Action<int> maybePtCalculation,
        Action<Action> setTimer)
    {
        // Exactly one pair of panels is shown: star skills outside Etude mode, adlib skills inside
        // it.
        if (AppScene<AppSceneDigest>.Instance.EtudeFlag == false)
        {
            m_skillLead.SetActive(true);
            m_skillguest.SetActive(true);
            m_adlibLead.SetActive(false);
            m_adlibguest.SetActive(false);
        }
        else
        {
            m_skillLead.SetActive(false);
            m_skillguest.SetActive(false);
            m_adlibLead.SetActive(true);
            m_adlibguest.SetActive(true);
        }

        // These fields must be set before SetUnitInfo or selectActor run, since both call the
        // stored delegates without null checks.
        m_unitNo = unitNo_;
        m_maybePtOut = m_digestUnitSelCtrlBtnSet.MaybePtOut;
        m_maybePt = m_digestUnitSelCtrlBtnSet.MaybePt;
        m_setStartBtn = m_digestUnitSelCtrlBtnSet.SetStartBtn;
        m_setupGuestItem = setupGuestItem;
        m_removeGuestItem = removeGuestItem;
        m_supportExtractionList = supportExtractionList;
        m_maybePtCalculation = maybePtCalculation;
        m_setTimer = setTimer;
        // One icon per parent in m_linkIcon, in the index order that getDeckPositionCard and
        // SetUnitInfo rely on.
        m_uICardIconList = new UICardIcon[6]
        {
            AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon.prefab", m_linkIcon[0], "Digest").GetComponent<UICardIcon>(),
            AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon.prefab", m_linkIcon[1], "Digest").GetComponent<UICardIcon>(),
            AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon.prefab", m_linkIcon[2], "Digest").GetComponent<UICardIcon>(),
            AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon.prefab", m_linkIcon[3], "Digest").GetComponent<UICardIcon>(),
            AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon.prefab", m_linkIcon[4], "Digest").GetComponent<UICardIcon>(),
            AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon.prefab", m_linkIcon[5], "Digest").GetComponent<UICardIcon>(),
        };
         
        // Index 2 is the card_no_1 slot, which SetUnitInfo also treats as the lead for skill
        // labels; index 5 is the guest.
        m_uICardIconList[2].EnableRibbon(true);
        m_uICardIconList[2].SetRibbon(UICardIcon.Ribbon.Lead);
        m_uICardIconList[5].EnableRibbon(true);
        m_uICardIconList[5].SetRibbon(UICardIcon.Ribbon.Guest);

        // Shows the stored deck name at once; SetUnitInfo sets it again on each redraw.
        SetunitLabel(AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.deck_name);
        m_btnSupport.SetDelegate(() => MonoSingleton<DigestUnitSelDialogManager>.Instance.InSupport(m_unitNo));
        m_btnLink.SetDelegate(() => MonoSingleton<DigestUnitSelDialogManager>.Instance.InLinkSkill(m_unitNo));
        // Member taps cover icons 0 to 4 only; the guest icon gets its own dialog handler on the
        // next line.
        menberClickAction();
        // Tapping the guest icon opens the guest dialog and passes on the guest item callbacks and
        // the timer setter stored above.
        AppClickSoundEventClick.Get(m_uICardIconList[5].gameObject).onClick += (go) => MonoSingleton<DigestUnitSelDialogManager>.Instance.InAppDialogGuest(m_setupGuestItem, m_removeGuestItem, m_setTimer);
        memberLongTapAction();
        // A long tap on the guest icon shows card details only when a guest is chosen; with
        // GuestPlayerId 0 the tap does nothing.
        LongTapHelper.Get(m_uICardIconList[5].gameObject).OnLongTap += (() => {
            // The boost coefficient and season badge are looked up from the guest card's id, the
            // same way memberLongTapAction does it for deck cards.
            if (0 != AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId)
            {
                var playerInfo = MonoSingleton<DigestUnitSelDataManager>.Instance.GetGuestPlayerInfo(AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId);
                var boost_card_info = AppScene<AppSceneDigest>.Instance.GetBoostCardInfo(playerInfo.cardId);
                double? boostCoefficient = getParameterCoefficient(boost_card_info);
                var seasonBadge = AppScene<AppSceneDigest>.Instance.CheckBestSeason(boost_card_info);
                MonoSingleton<DigestUnitSelDialogManager>.Instance.InOtherCard(
                    playerInfo.cardId, playerInfo.cardLevel, playerInfo.intimacy, playerInfo.specialtraining, playerInfo.starSkillLevel, playerInfo.adlibSkillLevel,
                    null, null
                    , boostCoefficient, seasonBadge
                );
            }
        });
            
        // Ends the first step here, so SetUnitInfo runs only when the caller advances the
        // coroutine again.
        yield return false;
        SetUnitInfo();
        yield return true;
    }

    /// <summary>
    /// Registers one tap handler per member icon; each opens the compare dialog for its own slot.
    /// </summary>
    void menberClickAction()
    {
        for (int i = 0; i < 5; i++)
        {
            // Copies the loop index, because the C# for variable is shared across iterations and
            // every lambda would otherwise see 5.
            var tapNo = i;
            AppClickSoundEventClick.Get(m_uICardIconList[tapNo].gameObject).onClick += (go) =>
            {
                menberClick(tapNo);
            };
        }
    }

    /// <summary>
    /// Long tap on a filled member slot opens that user card's detail dialog; an empty slot (-1)
    /// does nothing.
    /// </summary>
    void memberLongTapAction()
    {
        for (int i = 0; i < 5; i++)
        {
            var longTapNo = i;
            // The slot is read again at tap time, so the dialog shows whatever card holds the slot
            // then, not the card present at setup.
            LongTapHelper.Get(m_uICardIconList[longTapNo].gameObject).OnLongTap += (() => {
                if(getDeckPositionCard(longTapNo) != -1)
                {
                    var cardObject = SysUser.GetCardObject((long)getDeckPositionCard(longTapNo));
                    var boost_card_info = AppScene<AppSceneDigest>.Instance.GetBoostCardInfo(cardObject.card_id);
                    double? boostCoefficient = getParameterCoefficient(boost_card_info);
                    var seasonBadge = AppScene<AppSceneDigest>.Instance.CheckBestSeason(boost_card_info);
                    MonoSingleton<DigestUnitSelDialogManager>.Instance.InUserCard((long)getDeckPositionCard(longTapNo), null, null, boostCoefficient, seasonBadge);
                }
            });
        }
    }

    /// <summary>
    /// Shows the link-skill badge with the count of skillLinlList, or hides it when the list is
    /// null or empty. If this unit has no DeckInfo entry, the badge is left unchanged.
    /// </summary>
    public void SetPopLinkSkill()
    {
        DigestData.DeckInfo deckInfo;
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo.TryGetValue(m_unitNo, out deckInfo))
        {
            var enable = false;
            // skillLinlList is rebuilt by SetUnitInfo and holds at most three entries, so the
            // badge shows 1 to 3.
            if (deckInfo.skillLinlList != null)
            {
                var num = deckInfo.skillLinlList.Count;
                if (num > 0)
                {
                    m_ctrlPop.SetLabel(num.ToString());
                    enable = true;
                }
            }

            if (enable)
            {
                m_ctrlPop.SetActive(true);
            }
            else
            {
                m_ctrlPop.SetActive(false);
            }    
        }
    }
    /// <summary>
    /// Looks up the boost card for a master card id and returns its coefficient, or null when the
    /// card has none.
    /// </summary>
    double? getParameterCoefficient(int cardId_)
    {
        var mEventBoostCardObject = AppScene<AppSceneDigest>.Instance.GetBoostCardInfo(cardId_);

        return getParameterCoefficient(mEventBoostCardObject);
    }

    /// <summary>
    /// Returns null when no boost card is given; otherwise parameter_coefficient is parsed as a
    /// double, and a string that is not a number makes Double.Parse throw.
    /// </summary>
    double? getParameterCoefficient(MEventBoostCardObject mEventBoostCardObject)
    {
        double? boostCoefficient = null;
        if (mEventBoostCardObject != null)
        {
            boostCoefficient = Double.Parse(mEventBoostCardObject.parameter_coefficient);
        }
        return boostCoefficient;
    }
    /// <summary>
    /// Callback from the compare dialog. Puts selectCardId_ in the slot last tapped
    /// (m_changePosition); if that card already sits in another slot, the two slots swap.
    /// Afterwards the row is redrawn and the point display refreshed.
    /// </summary>
    void selectActor(long selectCardId_)
    {
        // Snapshot of the five slots in icon order, with -1 for an empty slot, so the swap below
        // can read the old occupant of m_changePosition.
        long[] deck = new long[5] { -1, -1, -1, -1, -1, };
        if (getDeckPositionCard(0) != -1)
        {
            deck[0] = getDeckPositionCard(0);
        }
        if (getDeckPositionCard(1) != -1)
        {
            deck[1] = getDeckPositionCard(1);
        }
        if (getDeckPositionCard(2) != -1)
        {
            deck[2] = getDeckPositionCard(2);
        }
        if (getDeckPositionCard(3) != -1)
        {
            deck[3] = getDeckPositionCard(3);
        }
        if (getDeckPositionCard(4) != -1)
        {
            deck[4] = getDeckPositionCard(4);
        }
        var changeNo = -1;

        // Example: deck [10, 20, 30, -1, -1], m_changePosition 0, selecting 30 gives changeNo 2;
        // slot 2 receives 10 and slot 0 receives 30, giving [30, 20, 10, -1, -1].
        foreach (var item in deck.Select((value, index) => new { value, index }))
        {
            if (selectCardId_ == item.value)
            {
                // Picking the card already in the tapped slot changes nothing, and the method
                // returns before any redraw.
                if (m_changePosition == item.index)
                {
                    return;
                }
                changeNo = item.index;
            }
        }
        // The displaced card, or -1 if the tapped slot was empty, moves to the slot the chosen
        // card came from; changeDeckCard stores -1 as null.
        if (changeNo > -1)
        {
            changeDeckCard(m_unitNo, changeNo, deck[m_changePosition]);
        }
        // Selecting -1 leaves the tapped slot empty, because changeDeckCard turns negative ids
        // into null.
        changeDeckCard(m_unitNo, m_changePosition, selectCardId_);
        SetUnitInfo();
        // m_maybePt for this unit is handed to m_maybePtOut as a callback, so any ordering between
        // the two is decided by the controller that supplied them.
        m_maybePtOut(() => {
            m_maybePt(m_unitNo);
        });
        SetPopLinkSkill();

    }
    /// <summary>
    /// Icon index of the last tapped member slot; it is set in menberClick and read when
    /// selectActor is called back.
    /// </summary>
    int m_changePosition = 0;
    /// <summary>
    /// Remembers the tapped slot, then opens the compare dialog with the slot's current card (-1 if
    /// empty). The flag is true only for icon 2, the lead slot.
    /// </summary>
    void menberClick(int no_)
    {
        m_changePosition = no_;

        MonoSingleton<DigestUnitSelDialogManager>.Instance.InCompareActor(getDeckPositionCard(no_), m_unitNo, no_ == 2, selectActor);
    }
 
    public void SetunitLabel(string str_)
    {
        m_labelUnit.text = str_;
    }

    public void SetLabelSkillLead(int lv_, string str_)
    {
        m_skillLead.SetSkillLabel(str_);
        m_skillLead.SetLvLabel(lv_.ToString());
    }
    public void SetLabelSkillGuest(int lv_, string str_)
    {
        m_skillguest.SetSkillLabel(str_);
        m_skillguest.SetLvLabel(lv_.ToString());
    }
    //表現力スキル
    public void SetLabelAdlibLead(int lv, string skill)
    {
        m_adlibLead.SetSkillLabel(skill);
        m_adlibLead.SetLvLabel(lv.ToString());

        // Defaults to "0" when the scene has no point data for this unit.
        var point = "0";
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint.ContainsKey(m_unitNo))
        {
            point = AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[m_unitNo].adlibRateLead.ToString();
        }
        m_adlibLead.SetPercentLabel(point);
        // Refreshes the point label with the boost number currently selected in PlayInfo.
        SetPtLabelAdlibLead(AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo);
    }

    public void SetLabelAdlibGuest(int lv, string skill)
    {
        m_adlibguest.SetSkillLabel(skill);
        m_adlibguest.SetLvLabel(lv.ToString());
        var point = "0";
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint.ContainsKey(m_unitNo))
        {
            point = AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[m_unitNo].adlibRateGuest.ToString();
        }
        m_adlibguest.SetPercentLabel(point);

        SetPtLabelAdlibGuest(AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo);
    }

    /// <summary>
    /// Writes the lead point label only in Etude mode. The stored value is wrapped and read back
    /// through Summon before being shown, and boost indexes addPointLead directly, so it must be a
    /// valid index into that collection.
    /// </summary>
    public void SetPtLabelAdlibLead(int boost)
    {
        if (AppScene<AppSceneDigest>.Instance.EtudeFlag)
        {
            var point = "0";
            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint.ContainsKey(m_unitNo))
            {
                var value = new ProtectionSorceryDouble(AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[m_unitNo].addPointLead[boost]);
                var sumpoint = value.Summon();
                point = sumpoint.ToString();
            }
            m_adlibLead.SetPtLabel(point);

        }
    }
    public void SetPtLabelAdlibGuest(int boost)
    {
        if (AppScene<AppSceneDigest>.Instance.EtudeFlag)
        {
            var point = "0";
            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint.ContainsKey(m_unitNo))
            {
                var value = new ProtectionSorceryDouble(AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[m_unitNo].addPointGuest[boost]);
                var sumpoint = value.Summon();
                point = sumpoint.ToString();
            }
            m_adlibguest.SetPtLabel(point);
        }
    }
    /// <summary>
    /// Draws card cardId_ into icon no_ (0 to 5). A null attrType_ hides the attribute group;
    /// SetUnitInfo passes cardId 0 with no attribute for empty slots.
    /// </summary>
    public void SetChrTexture(int no_, int cardId_, int? attrType_ = null)
    {
        UICardIcon uICardIcon = null;
        uICardIcon = m_uICardIconList[no_];

        if (uICardIcon != null)
        {
            uICardIcon.SetTexture(cardId_, false, "Digest");
 
            if(attrType_ != null)
            {
                uICardIcon.EnableGroup(true);
                // Enum.ToObject maps the raw attribute number onto UICardIcon.Group without
                // checking that the value is defined.
                uICardIcon.SetGroup((UICardIcon.Group)Enum.ToObject(typeof(UICardIcon.Group), attrType_));
            }
            else
            {
                uICardIcon.EnableGroup(false);
            }

            // The season badge is looked up for every drawn card, including the id 0 used for
            // empty slots, and is hidden when the lookup returns None.
            var seasonBadge = AppScene<AppSceneDigest>.Instance.CheckBestSeason(cardId_);
            if (seasonBadge != UICardIcon.SeasonBadge.None)
            {
                uICardIcon.EnableSeasonBadge(true);
                uICardIcon.SetSeasonBadge(seasonBadge);
            }
            else
            {
                uICardIcon.EnableSeasonBadge(false);
            }
        }
    }
    /// <summary>
    /// Writes a card into slot no_ of deck deckNo_ in two places: the matching
    /// SysUser.u_deck_performance entry and the scene's DeckInfo copy. Slot numbers follow the icon
    /// mapping, so 2 writes card_no_1.
    /// </summary>
    void changeDeckCard(int deckNo_, int no_, long cardId_)
    {
        // Only the first five u_deck_performance entries are searched; if none has this deck_no,
        // neither copy is changed.
        for (int i = 0; i < 5; i++)
        {
            if (deckNo_ == SysUser.Instance.u_deck_performance[i].deck_no)
            {
                // Any negative id, such as the -1 used for empty slots, is stored as null.
                long? newCardId = (cardId_ > -1) ? cardId_ : (long?)null;

                switch (no_)
                {
                    case 0:
                    // An out-of-range slot number falls through to card_no_4, the same field as
                    // slot 0.
                    default:
                        SysUser.Instance.u_deck_performance[i].card_no_4 = newCardId;
                        AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[deckNo_].deckInfo.card_no_4 = newCardId;
                        break;
                    case 1:
                        SysUser.Instance.u_deck_performance[i].card_no_2 = newCardId;
                        AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[deckNo_].deckInfo.card_no_2 = newCardId;
                        break;
                    case 2:
                        SysUser.Instance.u_deck_performance[i].card_no_1 = newCardId;
                        AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[deckNo_].deckInfo.card_no_1 = newCardId;
                        break;
                    case 3:
                        SysUser.Instance.u_deck_performance[i].card_no_3 = newCardId;
                        AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[deckNo_].deckInfo.card_no_3 = newCardId;
                        break;
                    case 4:
                        SysUser.Instance.u_deck_performance[i].card_no_5 = newCardId;
                        AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[deckNo_].deckInfo.card_no_5 = newCardId;
                        break;
                }
                // Stops after the first matching deck entry.
                break;
            }            
        }

    }
    /// <summary>
    /// Returns the card stored in icon slot no_ of this unit, or -1 when the field is null; numbers
    /// outside 0 to 4 read card_no_4 like slot 0.
    /// </summary>
    long getDeckPositionCard(int no_)
    {
        long cardId = -1;
        switch (no_)
        {
            case 0:
            default:
                if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_4 != null)
                {
                    cardId = (long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_4;
                }
                break;
            case 1:
                if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_2 != null)
                {
                    cardId = (long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_2;
                }
                break;
            case 2:
                if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_1 != null)
                {
                    cardId = (long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_1;
                }
                break;
            case 3:
                if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_3 != null)
                {
                    cardId = (long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_3;
                }
                break;
            case 4:
                if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_5 != null)
                {
                    cardId = (long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_5;
                }
                break;
        }
        return cardId;
    }

    /// <summary>
    /// Redraws the whole row from scene data, then rebuilds this unit's support-card list and
    /// link-skill list, refreshes the badge, start button and point estimate, and fills the skill
    /// labels. OnAwake must have run first.
    /// </summary>
    public void SetUnitInfo()
    {
        App.Log("" + m_unitNo + " : SetUnitInfo");

        UCardObject cardObject;
        MCardObject card;
        
        // Each filled slot is looked up as a user card, then as a master card for its attribute;
        // icon order follows the fixed slot mapping.
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_4 != null)
        {
            cardObject = SysUser.GetCardObject((long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_4);
            card = SysMaster.GetCardObject(cardObject.card_id);
            SetChrTexture(0, cardObject.card_id, card.attr_type);
        }
        else
        {
            // An empty slot is drawn with card id 0 and the attribute group hidden.
            SetChrTexture(0, 0);
        }
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_2 != null)
        {
            cardObject = SysUser.GetCardObject((long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_2);
            card = SysMaster.GetCardObject(cardObject.card_id);
            SetChrTexture(1, cardObject.card_id, card.attr_type);
        }
        else
        {
            SetChrTexture(1, 0);
        }
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_1 != null)
        {
            cardObject = SysUser.GetCardObject((long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_1);
            card = SysMaster.GetCardObject(cardObject.card_id);
            SetChrTexture(2, cardObject.card_id, card.attr_type);
        }
        else
        {
            SetChrTexture(2, 0);
        }
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_3 != null)
        {
            cardObject = SysUser.GetCardObject((long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_3);
            card = SysMaster.GetCardObject(cardObject.card_id);
            SetChrTexture(3, cardObject.card_id, card.attr_type);
        }
        else
        {
            SetChrTexture(3, 0);
        }
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_5 != null)
        {
            cardObject = SysUser.GetCardObject((long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_5);
            card = SysMaster.GetCardObject(cardObject.card_id);
            SetChrTexture(4, cardObject.card_id, card.attr_type);
        }
        else
        {
            SetChrTexture(4, 0);
        }
        //ゲスト
        DigestData.GuestInfo guestInfo = null;

        // A GuestPlayerId of 0 means no guest; guestInfo then stays null, which also skips the
        // link-skill and guest label steps below.
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId != 0)
        {
            guestInfo = MonoSingleton<DigestUnitSelDataManager>.Instance.GetGuestPlayerInfo(AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId);

            card = SysMaster.GetCardObject(guestInfo.cardId);

            SetChrTexture(5, guestInfo.cardId, card.attr_type);
        }
        else
        {
            SetChrTexture(5, 0);
        }
        SetunitLabel(AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.deck_name);

        // supporCardtList is reset here and replaced once the filtered list below is built.
        AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].supporCardtList = new List<long>();
        var specialSupporCardtList = new List<long>();

        // Keeps candidates from m_supportExtractionList that are not already in any of the five
        // slots, in list order, stopping at 10. Example: 12 candidates with 2 in the deck gives
        // the first 10 of the remaining 10.
        for (int i = 0, supportlenge = m_supportExtractionList.Count; i < supportlenge; i++)
        {
            
            //メンバー検査
            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_1 != null
                    && AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_1 == m_supportExtractionList[i])
            {
                continue;
            }
            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_2 != null
                    && AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_2 == m_supportExtractionList[i])
            {
                continue;
            }
            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_3 != null
                    && AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_3 == m_supportExtractionList[i])
            {
                continue;
            }
            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_4 != null
                    && AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_4 == m_supportExtractionList[i])
            {
                continue;
            }
            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_5 != null
                    && AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_5 == m_supportExtractionList[i])
            {
                continue;
            }
            specialSupporCardtList.Add(m_supportExtractionList[i]);
            if (specialSupporCardtList.Count >= 10)
            {
                break;
            }
        }

        AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].supporCardtList = specialSupporCardtList;

        // The link-skill list is cleared on every redraw, so without a guest it stays empty and
        // the badge hides.
        AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].skillLinlList = new List<SysUser.SkillParamator>();
        if (guestInfo != null)
        {
            // Master card ids of the filled member slots, in card_no_1 to card_no_5 order, with
            // the guest's card last.
            var intCardIdList = new List<int>();
            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_1 != null)
            {
                intCardIdList.Add(SysUser.GetCardObject((long) AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_1).card_id);
            }
            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_2 != null)
            {
                intCardIdList.Add(SysUser.GetCardObject((long) AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_2).card_id);
            }
            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_3 != null)
            {
                intCardIdList.Add(SysUser.GetCardObject((long) AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_3).card_id);
            }
            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_4 != null)
            {
                intCardIdList.Add(SysUser.GetCardObject((long) AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_4).card_id);
            }
            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_5 != null)
            {
                intCardIdList.Add(SysUser.GetCardObject((long) AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_5).card_id);
            }
            intCardIdList.Add(guestInfo.cardId);

            List<SysUser.SkillParamator> linkSkillParamatorList = SysUser.GetLinkSkillParamator(intCardIdList, MonoSingleton<DigestUnitSelDataManager>.Instance.SkillLinkData.skillLinkDataList);

            // Sorted by the attribute value chosen by BasicInfo.attrType, highest first, so the
            // loop below keeps the strongest matching skills.
            linkSkillParamatorList.Sort(compareSortFilter);

            int skillCount = linkSkillParamatorList.Count;
            if (skillCount > 0)
            {
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].skillLinlList = new List<SysUser.SkillParamator>();

                for (int i = 0; i < skillCount; i++)
                {
                    bool flag = false;
                    // A skill is kept only if its value for the current attribute is above 0: 1
                    // uses comedy, 2 action, 3 serious. Any other attrType keeps none, so the list
                    // stays empty.
                    switch ((int)AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType)
                    {
                        case 1:
                            if (linkSkillParamatorList[i].comedy > 0)
                            {
                                flag = true;
                            }
                            break;
                        case 2:
                            if (linkSkillParamatorList[i].action > 0)
                            {
                                flag = true;
                            }
                            break;
                        case 3:
                            if (linkSkillParamatorList[i].serious > 0)
                            {
                                flag = true;
                            }
                            break;
                        default:
                            break;
                    }

                    if (flag)
                    {
                        AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].skillLinlList.Add(linkSkillParamatorList[i]);
                    }

                    // The list is capped at three skills; candidates with a value of 0 are skipped
                    // without counting.
                    if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].skillLinlList.Count >= 3)
                    {
                        break;
                    }
                }
            }
        }

        // The badge, start button and point estimate must come after both lists above are rebuilt,
        // since they read the new scene data.
        SetPopLinkSkill();
        m_setStartBtn();
        //必要ポイント算出
        m_maybePtCalculation(m_unitNo);

        // In Etude mode the lead card_no_1 and the guest get adlib labels; otherwise they get
        // star-skill labels.
        if (AppScene<AppSceneDigest>.Instance.EtudeFlag)
        {

            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_1 != null)
            {
                m_adlibLead.LabelSetActive(true);

                UCardObject cardObjectLead = SysUser.GetCardObject((long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_1);

                MCardObject cardLead = SysMaster.GetCardObject(cardObjectLead.card_id);

                // The adlib level comes from the card's specialtraining value through
                // SysUser.GetAdlibSkillLevel, while star mode below uses star_level directly.
                var lv = SysUser.GetAdlibSkillLevel(cardObjectLead.specialtraining);
                var skill = getAdlibName(cardLead.skill_adlib_id);

                SetLabelAdlibLead(lv, skill);
            }
            else
            {
                // An empty lead slot resets both numbers to "0" and hides the level and name. The
                // guest labels are not reset when there is no guest.
                m_adlibLead.SetPercentLabel("0");
                m_adlibLead.SetPtLabel("0");
                m_adlibLead.LabelSetActive(false);
            }

            if (guestInfo != null)
            {
                MCardObject cardGuest = SysMaster.GetCardObject(guestInfo.cardId);
                var lv = SysUser.GetAdlibSkillLevel(guestInfo.specialtraining);
                var skill = getAdlibName(cardGuest.skill_adlib_id);

                SetLabelAdlibGuest(lv, skill);


            }
        }
        else
        {
            if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_1 != null)
            {
                m_skillLead.LabelSetActive(true);

                UCardObject cardObjectLead = SysUser.GetCardObject((long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[m_unitNo].deckInfo.card_no_1);

                MCardObject cardLead = SysMaster.GetCardObject(cardObjectLead.card_id);

                // The guest uses starSkillLevel from the guest info instead of a user card.
                var lv = cardObjectLead.star_level;
                var skill = getSkillName(cardLead.skill_star_id);

                SetLabelSkillLead(lv, skill);
            }
            else
            {
                m_skillLead.LabelSetActive(false);
            }
            if (guestInfo != null)
            {
                MCardObject cardGuest = SysMaster.GetCardObject(guestInfo.cardId);
                var lv = guestInfo.starSkillLevel;
                var skill = getSkillName(cardGuest.skill_star_id);

                SetLabelSkillGuest(lv, skill);
            }
        }
    }

    /// <summary>
    /// Returns an empty string for a card with no star skill id; otherwise the skill's name id is
    /// turned into text through SysString.
    /// </summary>
    string getSkillName(int? skillId)
    {
        if (skillId == null)
            return string.Empty;
        MSkillStarObject skill = SysMaster.GetSkillStarObject((int)skillId);

        string str = SysString.GetD_LeadSkill(skill.skill_star_name_id);

        return str;
    }
    /// <summary>
    /// Same as getSkillName, but for adlib skills.
    /// </summary>
    string getAdlibName(int? skillId)
    {
        if (skillId == null)
            return string.Empty;
        
        var skill = SysMaster.GetSkillAdlibObject((int)skillId);

        var str = SysString.GetD_AdlibSkill(skill.skill_adlib_name_id);
        return str;
    }

    /// <summary>
    /// Comparer for List.Sort that orders skills by the current attribute's value, highest first.
    /// Example with comedy: x 3 and y 5 returns 1, so y comes before x.
    /// </summary>
    int compareSortFilter(SysUser.SkillParamator x, SysUser.SkillParamator y)
    {
        double value1;
        double value2;

        // attrType 1 and any unlisted value compare comedy; 2 compares action and 3 serious.
        switch (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType)
        {
            case 1:
            default:
                value1 = x.comedy;
                value2 = y.comedy;
                break;
            case 2:
                value1 = x.action;
                value2 = y.action;
                break;
            case 3:
                value1 = x.serious;
                value2 = y.serious;
                break;
        }

        if (value1 < value2)
        {
            return 1;
        }
        else if (value1 > value2)
        {
            return -1;
        }

        return 0;
    }

    /// <summary>
    /// Callbacks stored by OnAwake; the guest dialog receives the two guest item actions and the
    /// timer setter.
    /// </summary>
    Action<Action> m_setTimer;
    System.Action<int, GameObject> m_setupGuestItem;
    System.Action<int, GameObject> m_removeGuestItem;

    /// <summary>
    /// Taken from the DigestUnitSelCtrlBtnSet passed to OnAwake; selectActor and SetUnitInfo call
    /// them after each deck change.
    /// </summary>
    Action<Action> m_maybePtOut;
    Action<int> m_maybePt;
    Action m_setStartBtn;
    Action<int> m_maybePtCalculation;

    /// <summary>
    /// Candidate support card ids given to OnAwake; SetUnitInfo filters it on each redraw and never
    /// changes it.
    /// </summary>
    List<long> m_supportExtractionList = null;
}
