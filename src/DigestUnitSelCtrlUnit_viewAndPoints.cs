/*
 * Drives the deck-selection screen for a digest or etude session: it builds five paged deck items,
 * animates the panel in and out, and estimates each deck's points. OnAwake must run first, because
 * it fills the item dictionary, the page map and the sorted support-card id list that later calls
 * depend on. Each item gets maybePtCalculation as a callback. That method reads the scene's shared
 * DigestDataInfo for one deck, scales the result by each entry of a six-value boost table, and
 * writes encrypted totals back into the same shared data. Switching pages stores the selected deck
 * number and asks the button set to refresh its point display.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.Master.MTitle;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.User.UItem;
// ダイジェストユニット選択ユニットコントロールクラス
public partial class DigestUnitSelCtrlUnit : MonoBehaviour
{
    [SerializeField]
    private Animator m_animator;
    [SerializeField]
    private GameObject m_linkItem;
    [SerializeField]
    private UIScrollViewCamera m_scrollViewCamera;
    private AnimatorHelper m_animatorHelper;
    /// <summary>
    /// Keyed by deck number 1 to 5, filled once in OnAwake; later loops index it directly with
    /// 1..5.
    /// </summary>
    private Dictionary<int, DigestUnitSelUnitItemMain> m_digestUnitSelUnitItemMainList;
    /// <summary>
    /// Maps a scroll page index to a deck number; OnAwake fills it with matching pairs 1→1 through
    /// 5→5.
    /// </summary>
    private Dictionary<int, int> m_pageList;
    /// <summary>
    /// Support card ids from CardSortFilterManager.SortFilter, sorted in OnAwake and handed
    /// unchanged to every item.
    /// </summary>
    private List<long> m_supportExtractionList;
    /// <summary>
    /// Only its Length is read: it sizes the six per-boost point arrays and bounds the loops that
    /// fill them.
    /// </summary>
    private int[] m_boostList = new int[] { 0, 1, 3, 5, 8, 10 };
    /// <summary>
    /// The same six multipliers as m_boostList, held as ProtectionSorceryDouble so they can enter
    /// the protected arithmetic; each entry's index matches an index in the point arrays.
    /// </summary>
    private ProtectionSorceryDouble[] boostList_ = new ProtectionSorceryDouble[]
    {
        (ProtectionSorceryDouble)0, (ProtectionSorceryDouble)1, (ProtectionSorceryDouble)3,
        (ProtectionSorceryDouble)5, (ProtectionSorceryDouble)8, (ProtectionSorceryDouble)10
    };
    private Action m_setStartBtn;
    /// <summary>
    /// Receives a callback and is given one that shows the selected deck's points, so m_maybePt
    /// runs after whatever this call does first.
    /// </summary>
    private Action<Action> m_maybePtOut;
    private Action<int> m_maybePt;
    private Action<Action> m_setTimer;
    private ProtectionSorceryDouble m_resultDouble;

    /// <summary>
    /// オブジェクトのアクティブ状態を切り替え
    /// </summary>
    /// <param name="enable">Enable.</param>
    public void SetActive(bool enable)
    {
        this.gameObject.SetActive(enable);
    }

    /// <summary>
    /// ダイジェストユニット選択ユニットControlクラスの初期化
    /// </summary>
    public IEnumerator OnAwake(DigestUnitSelCtrlBtnSet m_digestUnitSelCtrlBtnSet, Action<int, GameObject> setupGuestItem, Action<int,GameObject> removeGuestItem, Action<Action> setTimer)
    {
        // Activates the object before anything else, so the coroutines started later in this
        // method have an active host.
        SetActive(true);
        m_animatorHelper = AnimatorHelper.Get(m_animator);

        m_setStartBtn = (Action)m_digestUnitSelCtrlBtnSet.SetStartBtn;
        m_maybePtOut = (Action<Action>)m_digestUnitSelCtrlBtnSet.MaybePtOut;
        m_maybePt = (Action<int>)m_digestUnitSelCtrlBtnSet.MaybePt;
        m_setTimer = setTimer;

        // Both dictionaries are created fresh here; calling OnAwake a second time would discard
        // the earlier entries.
        m_digestUnitSelUnitItemMainList = new Dictionary<int, DigestUnitSelUnitItemMain>();
        m_pageList = new Dictionary<int, int>();

        m_supportExtractionList = new List<long>();
        int loopCnt, loopIndex;
        loopCnt = 5;
        // Creates one item per deck under m_linkItem and registers it as deck number loopIndex +
        // 1.
        for (loopIndex = 0; loopIndex < loopCnt; loopIndex++)
        {
            GameObject unitItem = AppUIManager.CreateInstance("Prefab/UI/DigestUnitSel/DigestUnitSel_Unit_Item.prefab", m_linkItem, "Digest");
            int pageId = (int)loopIndex + 1;
            m_digestUnitSelUnitItemMainList.Add(pageId, unitItem.GetComponent<DigestUnitSelUnitItemMain>());
            m_pageList.Add(loopIndex + 1, pageId);
            // Yields after each instantiation, spreading the five prefab creations over several
            // frames.
            yield return false;
        }
        // Moves the new items onto the MainScrollView layer before the camera repositions them, so
        // the scroll camera renders them.
        m_linkItem.SetLayerChildren(LayerMask.NameToLayer("MainScrollView"));
        m_scrollViewCamera.Reposition();
        yield return false;

        // Sorts with no filter and three descending keys: first the parameter for the session
        // attribute, then rarity, then acquisition date.
        List<CardSortFilterManager.FilterType> filterTypeList = new List<CardSortFilterManager.FilterType>();
        filterTypeList.Add(CardSortFilterManager.FilterType.None);

        List<CardSortFilterManager.OrderType> orderTypeList = new List<CardSortFilterManager.OrderType>();
        orderTypeList.Add(CardSortFilterManager.OrderType.Descending);
        orderTypeList.Add(CardSortFilterManager.OrderType.Descending);
        orderTypeList.Add(CardSortFilterManager.OrderType.Descending);

        List<CardSortFilterManager.SortType> sortTypeList = new List<CardSortFilterManager.SortType>();
        // attrType 1, or any value other than 2 and 3, sorts by comedy; 2 sorts by action and 3 by
        // serious, matching the attribute choice used in the point methods below.
        switch (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType)
        {
            case 1:
            default:
                sortTypeList.Add(CardSortFilterManager.SortType.Comedy);
                break;
            case 2:
                sortTypeList.Add(CardSortFilterManager.SortType.Action);
                break;
            case 3:
                sortTypeList.Add(CardSortFilterManager.SortType.Serious);
                break;
        }
        sortTypeList.Add(CardSortFilterManager.SortType.Rarity);
        sortTypeList.Add(CardSortFilterManager.SortType.GetDate);
        // Replaces the empty list created above with the sorted result; this list is the one
        // passed to every item.
        m_supportExtractionList = CardSortFilterManager.SortFilter(orderTypeList, sortTypeList, filterTypeList);
        yield return false;

        // Each item's OnAwake runs to the end before the next one starts, because the loop yields
        // on the started coroutine.
        for (loopCnt = 5, loopIndex = 0; loopIndex < loopCnt; loopIndex++)
        {
            int index = loopIndex + 1;
            yield return StartCoroutine(this.m_digestUnitSelUnitItemMainList[index].OnAwake(index, m_digestUnitSelCtrlBtnSet, setupGuestItem, removeGuestItem, this.m_supportExtractionList,maybePtCalculation, setTimer));
        }

        // Added with +=, so each OnAwake call on the same camera registers one more handler.
        this.m_scrollViewCamera.pageChangeCallBack += delegate (int index)
        {
            AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo = m_pageList[index];
            this.m_setStartBtn();
            // The selected deck number is read again inside the callback, so the value shown is
            // whatever deck is selected when m_maybePtOut finishes.
            this.m_maybePtOut(delegate ()
            {
                this.m_maybePt(AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo);
            });
        };
        yield return true;
    }

    /// <summary> /// 入場アニメーション
    /// </summary>
    /// <param name="finishDel">Finish del.</param>
    /// <param name="updateDel">Update del.</param>
    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        // Activated before the animation, since an inactive object's Animator would not play the
        // In clip.
        gameObject.SetActive(true);

        GameObjectDelegate FinDel = (go) =>
        {
            if (finishDel != null)
            {
                finishDel(go);
            }
        };

        m_animatorHelper.Stop();
        m_animatorHelper.Play("In", FinDel, updateDel);
    }

    /// <summary>
    /// リフレッシュを行う
    /// </summary>
    /// <param name="num">Number.</param>
    public void Refresh(int num)
    {
        App.Log("Refresh");
        m_scrollViewCamera.Refresh(num);
    }

    /// <summary>
    /// 退場アニメーション
    /// </summary>
    /// <param name="finDel">Fin del.</param>
    /// <param name="updateDel">Update del.</param>
    public void Out(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
    {
        // Deactivation waits for the Out clip to finish and happens before the caller's finDel, so
        // that callback sees the panel already hidden.
        GameObjectDelegate FinDel = (go) =>
        {
            gameObject.SetActive(false);

            if (finDel != null)
            {
                finDel(go);
            }
        };

        // The helper is stopped before the new clip is played; In does the same.
        m_animatorHelper.Stop();
        m_animatorHelper.Play("Out", FinDel, updateDel);
    }

    /// <summary>
    /// Changes the unit info.
    /// </summary>
    public void ChangeUnitInfo()
    {
        int loopCnt, loopIndex;
        // デッキ数分の初期化を行う
        for (loopCnt = 5, loopIndex = 0; loopIndex < loopCnt; loopIndex++)
        {
            // Asks each of the five deck items, in deck order 1 to 5, to reload its unit display.
            int index = loopIndex + 1;
            m_digestUnitSelUnitItemMainList[index].SetUnitInfo();
        }
    }

    /// <summary>
    /// Passes the same boost value to both the lead and the guest point labels of every deck.
    /// </summary>
    public void SetPtLabelAdlib(int boost)
    {
        int loopCnt, loopIndex;
        // デッキ数分の初期化を行う
        for (loopCnt = 5, loopIndex = 0; loopIndex < loopCnt; loopIndex++)
        {
            int index = loopIndex + 1;
            // Lets this run before OnAwake has built the dictionary; in that case nothing is
            // updated.
            if (m_digestUnitSelUnitItemMainList != null)
            {
                m_digestUnitSelUnitItemMainList[index].SetPtLabelAdlibLead(boost);
                m_digestUnitSelUnitItemMainList[index].SetPtLabelAdlibGuest(boost);
            }
        }
    }

    #region 並び替え用
    /// <summary>
    /// カードのポイントによるソートを行う  
    /// 降順でソートする
    /// </summary>
    /// <returns>The filter.</returns>
    /// <param name="x">The x coordinate.</param>
    /// <param name="y">The y coordinate.</param>
    int compareSortFilter(SysUser.SkillParamator x, SysUser.SkillParamator y)
    {
        double xx = 0;
        double yy = 0;

        // Chooses the parameter for the session attribute with the same mapping as the sort setup:
        // 2 action, 3 serious, anything else comedy.
        switch (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType)
        {
            case 1:
            default:
                xx = x.comedy;
                yy = y.comedy;
                break;
            case 2:
                xx = x.action;
                yy = y.action;
                break;
            case 3:
                xx = x.serious;
                yy = y.serious;
                break;
        }

        // Returns 1 when x is lower, so a List.Sort with this comparer orders cards from highest
        // to lowest value; equal values give 0.
        if (xx < yy)
        {
            return 1;
        }

        if (xx > yy)
        {
            return -1;
        }

        return 0;
    }
    #endregion

    /// <summary>
    /// Computes the estimated points for deck unitNo_ and writes them, encrypted, into the shared
    /// scene data, one value per boost multiplier. Each deck item receives this method as a
    /// callback.
    /// </summary>
    private void maybePtCalculation(int unitNo_)
    {
        // Every factor starts at 1 and every sum at 0, so a factor that gets nothing added leaves
        // the products unchanged.
        CalculationValue cv = new CalculationValue();
        cv.teamBonus = (ProtectionSorceryDouble)(0 + 1);
        cv.totalUnit = (ProtectionSorceryDouble)0;
        cv.totalSupport = (ProtectionSorceryDouble)0;

        // サポートボーナスは30％であることが決まっている
        cv.supportBonus = (ProtectionSorceryDouble)(0.3);

        // The three skill factors default to 1 so that a missing skill keeps the multiplication
        // neutral.
        cv.skillLead = (ProtectionSorceryDouble)(0 + 1);
        cv.skillGuest = (ProtectionSorceryDouble)(0 + 1);
        cv.skilllink = (ProtectionSorceryDouble)(0 + 1);

        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_] != null)
        {
            // Resets the deck's six satisfyPoint values to encrypted zero before any early return,
            // so a deck that cannot be computed shows zeros instead of stale numbers.
            AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].satisfyPoint = new Int64[]
            {
                ((ProtectionSorceryDouble)0).OutputCrypted(),((ProtectionSorceryDouble)0).OutputCrypted(),
                ((ProtectionSorceryDouble)0).OutputCrypted(),((ProtectionSorceryDouble)0).OutputCrypted(),
                ((ProtectionSorceryDouble)0).OutputCrypted(),((ProtectionSorceryDouble)0).OutputCrypted()
            };
        }

        // With no guest selected (id 0), nothing more is computed and the zeros written above
        // remain.
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId == 0)
        {
            return;
        }


        // ゲストガその欄にいないので計算できない
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_] == null)
        {
            return;
        }

        // 中身がないときも計算できない
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].deckInfo.card_no_1 == null)
        {
            return;
        }
        // All five card slots must be filled; the first empty slot ends the method with the zeroed
        // points left in place.
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].deckInfo.card_no_2 == null)
        {
            return;
        }
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].deckInfo.card_no_3 == null)
        {
            return;
        }
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].deckInfo.card_no_4 == null)
        {
            return;
        }
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].deckInfo.card_no_5 == null)
        {
            return;
        }
        // Resolves the five slot ids to the player's card records, which supply card id, level,
        // special training and star level.
        UCard.UCardObject cardOpject_1 = SysUser.GetCardObject((long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].deckInfo.card_no_1);
        UCard.UCardObject cardOpject_2 = SysUser.GetCardObject((long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].deckInfo.card_no_2);
        UCard.UCardObject cardOpject_3 = SysUser.GetCardObject((long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].deckInfo.card_no_3);
        UCard.UCardObject cardOpject_4 = SysUser.GetCardObject((long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].deckInfo.card_no_4);
        UCard.UCardObject cardOpject_5 = SysUser.GetCardObject((long)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].deckInfo.card_no_5);

        // The guest's card, level, special training and skill levels come from the data manager,
        // looked up by the selected guest id.
        DigestData.GuestInfo guestinfo = MonoSingleton<DigestUnitSelDataManager>.Instance.GetGuestPlayerInfo(AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId);

        // エチュードの場合は補正計算が変わる
        if (AppScene<AppSceneDigest>.Instance.EtudeFlag)
        {
            // The etude point record for this deck is replaced with a fresh object and filled
            // later in this method; in etude mode the team bonus stays at 1.
            AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_] = new DigestData.Etude.DeckPointEtude();
        }
        else
        {
            // チームバランスボーナス
            cv.teamBonus += getTeamBonus_(cardOpject_1.card_id);
            // Each of the five deck cards and the guest card adds 0 or 0.025. Example: four of the
            // six matching the session team gives 1 + 0.1 = 1.1.
            cv.teamBonus += getTeamBonus_(cardOpject_2.card_id);
            cv.teamBonus += getTeamBonus_(cardOpject_3.card_id);
            cv.teamBonus += getTeamBonus_(cardOpject_4.card_id);
            cv.teamBonus += getTeamBonus_(cardOpject_5.card_id);
            cv.teamBonus += getTeamBonus_(guestinfo.cardId);
        }

        // ユニット値の加算
        ProtectionSorceryDouble unitValue1 = getCardParamValue_((int)cardOpject_1.card_id, (int)cardOpject_1.card_level, (int)cardOpject_1.specialtraining);
        // Unit values already include any event boost coefficient applied by getCardParamValue_.
        ProtectionSorceryDouble unitValue2 = getCardParamValue_((int)cardOpject_2.card_id, (int)cardOpject_2.card_level, (int)cardOpject_2.specialtraining);
        ProtectionSorceryDouble unitValue3 = getCardParamValue_((int)cardOpject_3.card_id, (int)cardOpject_3.card_level, (int)cardOpject_3.specialtraining);
        ProtectionSorceryDouble unitValue4 = getCardParamValue_((int)cardOpject_4.card_id, (int)cardOpject_4.card_level, (int)cardOpject_4.specialtraining);
        ProtectionSorceryDouble unitValue5 = getCardParamValue_((int)cardOpject_5.card_id, (int)cardOpject_5.card_level, (int)cardOpject_5.specialtraining);
        ProtectionSorceryDouble unitValueGeust = getCardParamValue_(guestinfo.cardId, guestinfo.cardLevel, guestinfo.specialtraining);
        // Example: six cards worth 200 each give a totalUnit of 1200.
        cv.totalUnit += (unitValue1 + unitValue2 + unitValue3 + unitValue4 + unitValue5 + unitValueGeust);

        // スキル又、ぱすきるの計算はカードに紐付いて計算が変わる

        MCard.MCardObject cardMasterObject = SysMaster.GetCardObject((int)cardOpject_1.card_id);
        // Only the card in slot 1 acts as lead; its skills and the guest card's skills are the
        // only ones used.
        MCard.MCardObject guestCardmasterObject = SysMaster.GetCardObject(guestinfo.cardId);

        // エチュードの場合は補正計算が変わる
        if (AppScene<AppSceneDigest>.Instance.EtudeFlag)
        {
            // アドリブスキルを取得する場合
            AdlibSkill adlipSkillLead = getSkillAdlibValue(cardMasterObject.card_id, SysUser.GetAdlibSkillLevel((int)cardOpject_1.specialtraining));
            // Etude uses ad-lib skills: the lead's ad-lib level comes from its special training,
            // while the guest brings its own level. Effect values of 0 mean no ad-lib bonus.
            AdlibSkill adlipSkillGuest = getSkillAdlibValue(guestCardmasterObject.card_id, guestinfo.adlibSkillLevel);
            cv.skillLead = adlipSkillLead.effectValue;
            cv.skillGuest = adlipSkillGuest.effectValue;
            AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].adlibRateLead = adlipSkillLead.rateNum;
            AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].adlibRateGuest = adlipSkillGuest.rateNum;
        }
        else
        {
            // Digest uses star skills, which return 1 unless the skill applies to the current
            // attribute.
            cv.skillLead = getSkillStartValue(cardMasterObject.skill_star_id, (int)cardOpject_1.star_level);
            cv.skillGuest = getSkillStartValue(guestCardmasterObject.skill_star_id, guestinfo.starSkillLevel);
        }

        // リンクスキル情報を取得する
        int skillLinkMax = AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].skillLinlList.Count;
        // The link factor is the product of every link entry's value for the session attribute. An
        // empty list leaves it at 1; an attribute outside 1 to 3 multiplies by 1.
        for (int loopI = 0; loopI < skillLinkMax; loopI++)
        {
            ProtectionSorceryDouble skillParam = (ProtectionSorceryDouble)(0 + 1);
            switch (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType)
            {
                case 1:
                    skillParam = (ProtectionSorceryDouble)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].skillLinlList[loopI].comedy;
                    break;
                case 2:
                    skillParam = (ProtectionSorceryDouble)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].skillLinlList[loopI].action;
                    break;
                case 3:
                    skillParam = (ProtectionSorceryDouble)AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].skillLinlList[loopI].serious;
                    break;
                default:
                    break;
            }
            cv.skilllink *= skillParam;
        }

        // サポートカードのパラメーターの加算
        int supporMax = AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].supporCardtList.Count;
        // Support cards are added at their plain parameter, with no event coefficient, and later
        // count for 30 percent of their total.
        for (int loopI = 0; loopI < supporMax; loopI++)
        {
            long cardId = AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].supporCardtList[loopI];
            UCard.UCardObject cardUserOpject = SysUser.GetCardObject((long)cardId);
            // An attribute outside 1 to 3 leaves the support value at 0.
            SysMaster.CardParamator paramaterCard = SysMaster.GetCardParamator((int)cardUserOpject.card_id, (int)cardUserOpject.card_level, (int)cardUserOpject.specialtraining);
            ProtectionSorceryDouble supportUnitValue = (ProtectionSorceryDouble)(0 + 0);
            switch (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType)
            {
                case 1:
                    supportUnitValue = (ProtectionSorceryDouble)paramaterCard.comedy;
                    break;
                case 2:
                    supportUnitValue = (ProtectionSorceryDouble)paramaterCard.action;
                    break;
                case 3:
                    supportUnitValue = (ProtectionSorceryDouble)paramaterCard.serious;
                    break;
                default:
                    break;
            }
            cv.totalSupport += supportUnitValue;
        }

        // エチュードの場合は補正計算が変わる
        if (AppScene<AppSceneDigest>.Instance.EtudeFlag)
        {
            ProtectionSorceryDouble kakezan = (ProtectionSorceryDouble)(0 + 0);
            ProtectionSorceryDouble skillLeadGuest = (ProtectionSorceryDouble)(0 + 0);
            ProtectionSorceryDouble answerC = (ProtectionSorceryDouble)(0 + 0);
            ProtectionSorceryDouble answerLead = (ProtectionSorceryDouble)(0 + 0);
            ProtectionSorceryDouble answerGuest = (ProtectionSorceryDouble)(0 + 0);

            // kakezan is the unit total after link skills and before any lead or guest skill.
            kakezan = cv.totalUnit * cv.skilllink;
            // answerC is the base score with support included. Example: kakezan 1000 plus support
            // 500 × 0.3 gives 1150.
            answerC = kakezan + (cv.totalSupport * cv.supportBonus);

            answerLead = answerC;
            // An ad-lib effect of 0 leaves the extra at 0. Otherwise the extra is only the part
            // the skill adds above the base. Example: an effect of 1.2 on kakezan 1000 gives 200.
            // The support share is not multiplied by the skill.
            if (cv.skillLead.Summon() > 0)
            {
                skillLeadGuest = (kakezan * cv.skillLead) - kakezan;
            }
            if (cv.skillGuest.Summon() > 0)
            {
                answerGuest = (kakezan * cv.skillGuest) - kakezan;
            }

            // Each of the three values is rounded down to a whole number: decrypt, Math.Floor,
            // then parse back into an Int64 that becomes a ProtectionSorceryDouble again.
            double doublesTempUnit = Math.Floor(ProtectionSorceryDouble.Decrypt(answerLead.OutputCrypted()));
            answerLead = Int64.Parse(doublesTempUnit.ToString());

            double doublesTempSkill = Math.Floor(ProtectionSorceryDouble.Decrypt(skillLeadGuest.OutputCrypted()));
            skillLeadGuest = Int64.Parse(doublesTempSkill.ToString());

            double doublesTempGuest = Math.Floor(ProtectionSorceryDouble.Decrypt(answerGuest.OutputCrypted()));
            answerGuest = Int64.Parse(doublesTempGuest.ToString());

            // The six arrays are allocated with plain zeros, one slot per boost multiplier.
            AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].pointDefault = new Int64[m_boostList.Length];
            AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].pointLead = new Int64[m_boostList.Length];
            AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].pointGuest = new Int64[m_boostList.Length];
            AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].pointFull = new Int64[m_boostList.Length];
            AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].addPointLead = new Int64[m_boostList.Length];
            AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].addPointGuest = new Int64[m_boostList.Length];
            // Example with boost 3, answerLead 1150, lead extra 200 and guest extra 0:
            // pointDefault 3450, pointLead 4050, pointGuest 3450, pointFull 4050, addPointLead
            // 600, addPointGuest 0.
            for (int loopI = 0; loopI < m_boostList.Length; loopI++)
            {
                ProtectionSorceryDouble ans = (ProtectionSorceryDouble)(0 + 0);
                ProtectionSorceryDouble anslead = (ProtectionSorceryDouble)(0 + 0);
                ProtectionSorceryDouble ansGuest = (ProtectionSorceryDouble)(0 + 0);

                ans = answerLead * boostList_[loopI];

                // A multiplier of 0 skips the slot, so index 0 of every etude array keeps its
                // allocated zero, and satisfyPoint[0] keeps the zero written at the start.
                if (boostList_[loopI].Summon() <= 0)
                {
                    continue;
                }

                if (skillLeadGuest.Summon() > 0)
                {
                    anslead = skillLeadGuest * boostList_[loopI];
                }

                if (answerGuest.Summon() > 0)
                {
                    ansGuest = answerGuest * boostList_[loopI];
                }
                // Each value is stored as OutputCrypted of its protected result; readers need
                // ProtectionSorceryDouble.Decrypt to recover it.
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].pointDefault[loopI] = ((ProtectionSorceryDouble)ans).OutputCrypted();
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].pointLead[loopI] = ((ProtectionSorceryDouble)(ans + anslead)).OutputCrypted();
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].pointGuest[loopI] = ((ProtectionSorceryDouble)(ans + ansGuest)).OutputCrypted();
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].pointFull[loopI] = ((ProtectionSorceryDouble)(ans + anslead + ansGuest)).OutputCrypted();

                // ぱすきるリード
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].addPointLead[loopI] = ((ProtectionSorceryDouble)(anslead)).OutputCrypted();

                // パスきるゲスト
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[unitNo_].addPointGuest[loopI] = ((ProtectionSorceryDouble)(ansGuest)).OutputCrypted();

                // In etude mode satisfyPoint holds only the base score, without either ad-lib
                // extra.
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].satisfyPoint[loopI] = ((ProtectionSorceryDouble)ans).OutputCrypted();
            }
        }
        else
        {
            // Digest formula: unit total × lead skill × guest skill × link factor × team bonus,
            // then plus 30 percent of the support total.
            cv.totalUnit *= (cv.skillLead * cv.skillGuest * cv.skilllink);

            // Example: 1200 × (1.2 × 1 × 1) = 1440, then × 1.1 = 1584, then plus 500 × 0.3 gives
            // 1734.
            cv.totalUnit *= cv.teamBonus;
            cv.totalUnit += (cv.totalSupport * cv.supportBonus);
            // Rounded down to a whole number before the boost multipliers are applied, so every
            // boosted total is a whole multiple. Example: 1734 × 5 = 8670.
            double doubles = Math.Floor(ProtectionSorceryDouble.Decrypt(cv.totalUnit.OutputCrypted()));
            cv.totalUnit = Int64.Parse(doubles.ToString());

            // A fresh digest point record is created for the deck; the loop then writes into its
            // memberSatisfyPoint entries at the same six indexes.
            AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.DeckPoint[unitNo_] = new DigestData.Digest.DeckPointDigest();
            for (int loopI = 0; loopI < m_boostList.Length; loopI++)
            {
                // Unlike the etude path, index 0 is written here too, as 0 × total.
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].satisfyPoint[loopI] = ((ProtectionSorceryDouble)(cv.totalUnit * boostList_[loopI])).OutputCrypted();
                // Per-card shares use the same factors except the support share, and are not
                // rounded down. Example: 200 × 1.1 × 1.2 × 5 = 1320.
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.DeckPoint[unitNo_].memberSatisfyPoint[loopI].card1Point = ((ProtectionSorceryDouble)(unitValue1 * cv.teamBonus * (cv.skillLead * cv.skillGuest * cv.skilllink) * boostList_[loopI])).OutputCrypted();
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.DeckPoint[unitNo_].memberSatisfyPoint[loopI].card2Point = ((ProtectionSorceryDouble)(unitValue2 * cv.teamBonus * (cv.skillLead * cv.skillGuest * cv.skilllink) * boostList_[loopI])).OutputCrypted();
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.DeckPoint[unitNo_].memberSatisfyPoint[loopI].card3Point = ((ProtectionSorceryDouble)(unitValue3 * cv.teamBonus * (cv.skillLead * cv.skillGuest * cv.skilllink) * boostList_[loopI])).OutputCrypted();
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.DeckPoint[unitNo_].memberSatisfyPoint[loopI].card4Point = ((ProtectionSorceryDouble)(unitValue4 * cv.teamBonus * (cv.skillLead * cv.skillGuest * cv.skilllink) * boostList_[loopI])).OutputCrypted();
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.DeckPoint[unitNo_].memberSatisfyPoint[loopI].card5Point = ((ProtectionSorceryDouble)(unitValue5 * cv.teamBonus * (cv.skillLead * cv.skillGuest * cv.skilllink) * boostList_[loopI])).OutputCrypted();
            }
        }
    }


    /// <summary>
    /// チームバランスボーナスを取得　チーム統一されているかどうか確認
    /// </summary>
    /// <param name="cardId_">Card identifier.</param>
    private ProtectionSorceryDouble getTeamBonus_(int cardId_)
    {
        // Returns 0.025 when the card's team matches the session team, otherwise 0; the caller
        // adds these to a base of 1.
        ProtectionSorceryDouble teamBonus = (ProtectionSorceryDouble)0;
        ProtectionSorceryDouble BonusValue = (ProtectionSorceryDouble)0.025;

        // チームタイプの取得
        int charaId = SysMaster.GetCardObject(cardId_).chara_id;
        int cardTeamType = SysMaster.GetCharaObject(charaId).team_type;

        // 5未満　→　Q,P,C,Coolの取得
        if (cardTeamType > 5)
        {
            // Team types above 5 are reduced modulo 5: for example 7 becomes 2. A value of 5 or
            // less is compared unchanged.
            cardTeamType %= 5;
        }

        // The comparison uses Digest.BasicInfo.teamType, while the attribute choice elsewhere
        // reads DigestDataInfo.BasicInfo.attrType.
        if (cardTeamType == AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.BasicInfo.teamType)
        {
            teamBonus = BonusValue;
        }
        return teamBonus;
    }

    /// <summary>
    /// ユニットの値を取得する
    /// </summary>
    /// <returns>The card parameter value.</returns>
    /// <param name="cardId_">Card identifier.</param>
    /// <param name="cardLevel_">Card level.</param>
    /// <param name="specialtraining_">Specialtraining.</param>
    private ProtectionSorceryDouble getCardParamValue_(int cardId_, int cardLevel_, int specialtraining_)
    {
        // Returns 0 when attrType is not 1, 2 or 3.
        ProtectionSorceryDouble ReturnTmp = (ProtectionSorceryDouble)0;
        // パラメーター補正情報のパラメータ補正係数値
        double? parameter_coefficient = null;

        // A card with boost info passes its coefficient, parsed from a string, into the parameter
        // lookup; other cards pass null.
        var eventBonuseCardObject = AppScene<AppSceneDigest>.Instance.GetBoostCardInfo(cardId_);

        if (eventBonuseCardObject != null)
        {
            parameter_coefficient = double.Parse(eventBonuseCardObject.parameter_coefficient);
        }
        SysMaster.CardParamator paramaterCard = SysMaster.GetCardParamator(cardId_, cardLevel_, specialtraining_, parameter_coefficient);
        // Selects the card's comedy, action or serious value by attribute, as the other point
        // methods do.
        switch (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType)
        {
            case 1:
                ReturnTmp = (ProtectionSorceryDouble)paramaterCard.comedy;
                break;
            case 2:
                ReturnTmp = (ProtectionSorceryDouble)paramaterCard.action;
                break;
            case 3:
                ReturnTmp = (ProtectionSorceryDouble)paramaterCard.serious;
                break;
            default:
                break;
        }

        return ReturnTmp;
    }

    /// <summary>
    /// スキルスターの情報を取得
    /// </summary>
    /// <returns>The skill start value.</returns>
    /// <param name="skillStarId_">Skill star identifier.</param>
    private ProtectionSorceryDouble getSkillStartValue(System.Nullable<int> skillStarId_, int skillStarlevel_)
    {
        // Defaults to 1, a neutral factor, whenever the card has no star skill, the skill does not
        // apply to this attribute, or no effect row matches.
        ProtectionSorceryDouble ReturnTmp = (ProtectionSorceryDouble)(0 + 1);
        // The skill data found here is used without a null check.
        if (skillStarId_.HasValue)
        {
            // スキルスター情報が取得できるかどうか確認する
            SkillStarData skilldData = getSkillStarData((int)skillStarId_, MonoSingleton<DigestUnitSelDataManager>.Instance.SkillStarData.skillStarDataList);

            // スキル効果の指定属性マッスがONであるかどうか確認する
            bool checkFlag = false;
            switch (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType)
            {
                case 1:
                    if (skilldData.mComedy == true)
                    {
                        checkFlag = true;
                    }
                    break;
                case 2:
                    if (skilldData.mAction == true)
                    {
                        checkFlag = true;
                    }
                    break;
                case 3:
                    if (skilldData.mSerious == true)
                    {
                        checkFlag = true;
                    }
                    break;
                default:
                    break;
            }

            // フラグを確認して情報が該当したら情報を取得
            if (checkFlag == true)
            {

                // 合計をとる為、マスターの情報を取得する
                SkillStarEffectData skilleffect = getSkillStarEffectData(skilldData.mEffectType, skillStarlevel_, MonoSingleton<DigestUnitSelDataManager>.Instance.SkillStarData.skillStarEffectDataList);

                // getSkillStarEffectData returns null when no row matches both effect type and
                // level; the default of 1 is then kept.
                if (skilleffect != null)
                {
                    // mTargetType is a comma-separated list of integers. The effect value is used
                    // only if the list contains 1, the value of SkillTargete.Score; for example
                    // "2,1" qualifies and "2,3" keeps 1.
                    string[] strAryTarget = skilleffect.mTargetType.Split(',');
                    int maxAryTarget = strAryTarget.Length;
                    for (int loopI = 0; loopI < maxAryTarget; loopI++)
                    {
                        if (int.Parse(strAryTarget[loopI]) == 1)
                        {
                            ReturnTmp = (ProtectionSorceryDouble)skilleffect.mEffectValue;
                        }
                    }
                }

            }
        }
        return ReturnTmp;
    }

    private SkillStarData getSkillStarData(int skillStarId_, List<SkillStarData> skillStarData_)
    {
        // Looks up the star skill by mSkillStartID with a binary search, which needs the list in
        // ascending id order.
        return Sys.GetBinarySearch<SkillStarData>(skillStarId_, skillStarData_.Count, (Int32 index) => skillStarData_[index], ((SkillStarData obj) => obj.mSkillStartID));
    }

    private SkillStarEffectData getSkillStarEffectData(int skillEffectId_, int skillStarLevel_, List<SkillStarEffectData> skillStarEffectData_)
    {
        // 取得できなかった場合の返答用
        SkillStarEffectData ReturnTmp = null;

        // Linear scan that returns the first row matching both effect type and level, or null if
        // none does.
        int loopCnt = skillStarEffectData_.Count;
        for (int loopI = 0; loopI < loopCnt; loopI++)
        {
            if (skillStarEffectData_[loopI].mEffectTypeId == skillEffectId_ && skillStarEffectData_[loopI].mSkillLevel == skillStarLevel_)
            {
                ReturnTmp = skillStarEffectData_[loopI];
                break;
            }
        }
        return ReturnTmp;
    }
    /// <summary>
    /// アドリブスキル情報を取得
    /// </summary>
    /// <param name="cardId">Card identifier.</param>
    /// <param name="skillAdlivLevel">Adlib skill level.</param>
    private AdlibSkill getSkillAdlibValue(int cardId, int skillAdlivLevel)
    {
        // Defaults of 0 for both rate and effect: a card whose ad-lib skill does not apply leaves
        // the etude extra at 0.
        AdlibSkill returnTmp = new AdlibSkill();
        returnTmp.rateNum = 0;
        returnTmp.effectValue = 0 + 0;
        // A null set, with no ad-lib skill for that card and level, keeps the zero defaults.
        SysMaster.AdlibSkillSet adlibSkillSet = SysMaster.GetAdlibSkillSet(cardId, skillAdlivLevel, MonoSingleton<DigestUnitSelDataManager>.Instance.SkillAdlibData);
        if (adlibSkillSet != null)
        {
            bool checkFlag = false;
            switch (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType)
            {
                case 1:
                    if (adlibSkillSet.isEffect_co == true)
                    {
                        checkFlag = true;
                    }
                    break;
                case 2:
                    if (adlibSkillSet.isEffect_ac == true)
                    {
                        checkFlag = true;
                    }
                    break;
                case 3:
                    if (adlibSkillSet.isEffect_sr == true)
                    {
                        checkFlag = true;
                    }
                    break;
                default:
                    break;
            }

            // Rate and effect are copied only when the skill's flag for the current attribute is
            // set; attrType outside 1 to 3 never sets it.
            if (checkFlag == true)
            {
                returnTmp.effectValue = (ProtectionSorceryDouble)adlibSkillSet.effectValue;
                returnTmp.rateNum = adlibSkillSet.rateNum;
            }
        }

        return returnTmp;
    }


}
