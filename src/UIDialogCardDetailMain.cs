/*
 * Fills a card detail dialog from one of four sources: an owned card, an album entry, a scout
 * entry or another player's card. Each OnStart method gathers level, stats, intimacy, training and
 * skill levels and passes them through the private init to the name, status, profile and zoom
 * parts. Additional must run first, since it stores the tag name used later for skill text and
 * wires the two tabs and the zoom. IsLockChange reads back from the name part whether the user
 * asked for a different favorite lock.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Comm.Api;
using Comm.Core.Api;
using PrideRia;
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MSkillAdlib;
using Comm.Core.Api.GenericObjects.Master.MSkillStar;
using Comm.Core.Api.GenericObjects.Master.MStoryBackstageEpisode;
using System;

public class UIDialogCardDetailMain : MonoBehaviour
{
	[SerializeField]
	private UIDialogCardDetailTab m_tabStatus;

	[SerializeField]
	private UIDialogCardDetailTab m_tabProfile;

	[SerializeField]
	private UIDialogCardDetailName m_cardName;

	[SerializeField]
	private UIDialogCardDetailStatus m_cardStatus;

	[SerializeField]
	private UIDialogCardDetailProfile m_cardProfile;

	[SerializeField]
	private UIDialogCardDetailZoom m_zoom;

	/// <summary>
	/// Set in Additional and handed through init to the status part, which passes it on when
	/// building adlib and center skill effect text.
	/// </summary>
	private string m_tagName;

	/// <summary>
	/// True once the user has requested a lock state different from the one given when the name
	/// part was last initialised.
	/// </summary>
	public bool IsLockChange { get { return m_cardName.IsLockChange; } }

	/// <summary>
	/// Call before any OnStart method; the tab Setup calls are what route clicks to
	/// onClickStatusTab and onClickProfileTab.
	/// </summary>
	public void Additional(string tagName)
	{
		m_tagName = tagName;
		m_tabStatus.Setup(onClickStatusTab);
		m_tabProfile.Setup(onClickProfileTab);
		m_zoom.Setup();
	}

	public void SetOnStart(Action colOn)
	{
		m_zoom.OnStart = colOn;
	}

	public void SetOnEnd(Action colOff)
	{
		m_zoom.OnEnd = colOff;
	}

	/// <summary>
	/// The clicked tab has already lit its own sprite in UIDialogCardDetailTab before this callback
	/// runs, so only the other tab is dimmed here.
	/// </summary>
	private void onClickStatusTab()
	{
		m_tabProfile.Enable(false);
		m_cardStatus.gameObject.SetActive(true);
		m_cardProfile.gameObject.SetActive(false);
	}

	private void onClickProfileTab()
	{
		m_tabStatus.Enable(false);
		m_cardProfile.gameObject.SetActive(true);
		m_cardStatus.gameObject.SetActive(false);
	}

	/// <summary>
	/// Stats come from GetCardParamator using the owned level and training, scaled by
	/// parameter_coefficient when given, and the adlib level is derived from the training count.
	/// </summary>
	public void OnStartUserCard(long cardNum, double? parameter_coefficient = null, UICardIcon.SeasonBadge seasonBadge = UICardIcon.SeasonBadge.None)
	{
		UCardObject ownerCardObject = SysUser.GetCardObject(cardNum);
		int card_id = ownerCardObject.card_id;
		int card_level = ownerCardObject.card_level;
		int specialtraining = ownerCardObject.specialtraining;
		int star_level = ownerCardObject.star_level;
		int adlibSkillLevel = SysUser.GetAdlibSkillLevel(specialtraining);
		uint card_exp = ownerCardObject.card_exp;
		// Only a flag of exactly 1 counts as locked; because isLock is non-null here, the name
		// part shows the lock button.
		bool isLock = ownerCardObject.favorite_flag == 1 ? true : false;

		var cp = SysMaster.GetCardParamator(card_id, card_level, specialtraining, parameter_coefficient);

		int comedy = cp.comedy;
		int action = cp.action;
		int serious = cp.serious;

		MCardObject masterCard = SysMaster.GetCardObject(card_id);
		var itimacyUser = SysUser.GetUCardIntimacyObject(masterCard.bloom_group_id);

		// Stays 0 when there is no intimacy record for the card's bloom group.
		int intimacy = 0;
		if(itimacyUser != null)
		{
			intimacy = itimacyUser.intimacy;
		}

		this.init(m_tagName, card_id, card_level, comedy, action, serious, intimacy, specialtraining, star_level, adlibSkillLevel, card_exp, isLock, cardNum, parameter_coefficient, seasonBadge, true);
	}

	public void OnStartAlbumCard(int cardID)
	{
		MCardObject masterCard = SysMaster.GetCardObject(cardID);
		var itimacyUser = SysUser.GetUCardIntimacyObject(masterCard.bloom_group_id);

		int intimacy = 0;
		if (itimacyUser != null)
		{
			intimacy = itimacyUser.intimacy;
		}
		// Album cards show master base stats at level 1 with no training, skill levels 1 and exp
		// 0; isLock and cardNum are null, so there is no lock button and the level gauge is shown
		// empty.
		this.init(m_tagName, cardID, 1, masterCard.comedy, masterCard.action, masterCard.serious, intimacy, 0, 1, 1, 0, null, null, null, UICardIcon.SeasonBadge.None, true);
	}

	public void OnStartScoutCard(int cardID, UICardIcon.SeasonBadge seasonBadge = UICardIcon.SeasonBadge.None)
	{
		MCardObject masterCard = SysMaster.GetCardObject(cardID);
		var itimacyUser = SysUser.GetUCardIntimacyObject(masterCard.bloom_group_id);

		int intimacy = 0;
		if (itimacyUser != null)
		{
			intimacy = itimacyUser.intimacy;
		}
		this.init(m_tagName, cardID, 1, masterCard.comedy, masterCard.action, masterCard.serious, intimacy, 0, 1, 1, 0, null, null, null, seasonBadge, true);
	}

	public void OnStartOthersCard(int cardID, int cardLevel, int numIntimacy, int numSpecialTraining, int numStarSkillLevel, int numAdlibSkillLevel, double? parameter_coefficient = null, UICardIcon.SeasonBadge seasonBadge = UICardIcon.SeasonBadge.None)
	{
		MCardObject masterCard = SysMaster.GetCardObject(cardID);
		var cp = SysMaster.GetCardParamator(cardID, cardLevel, numSpecialTraining, parameter_coefficient);
		int numCo = cp.comedy;
		int numAc = cp.action;
		int numSr = cp.serious;

		// No exp, lock or card number is passed, so the level gauge and lock button are hidden and
		// isMyCard stays false for the bloom marks.
		this.init(m_tagName, cardID, cardLevel, numCo, numAc, numSr, numIntimacy, numSpecialTraining, numStarSkillLevel, numAdlibSkillLevel, null, null, null, parameter_coefficient, seasonBadge);
	}

	private void init(
		string tagName,
		int cardID,
		int cardLevel,
		int numCo,
		int numAc,
		int numSr,
		int numIntimacy,
		int numSpecialTraining,
		int numStarSkillLevel,
		int numAdlibSkillLevel,
		long? numExp = null,
		bool? isLock = null,
		long? cardNum = null,
		double? parameter_coefficient = null,
		UICardIcon.SeasonBadge seasonBadge = UICardIcon.SeasonBadge.None,
		bool isMyCard = false
	)
	{
		// Every call restarts on the status tab, whichever tab was showing before.
		m_tabStatus.Enable(true);
		m_tabProfile.Enable(false);
		m_cardStatus.gameObject.SetActive(true);
		m_cardProfile.gameObject.SetActive(false);

		m_cardName.Init(isLock, cardID, cardNum, seasonBadge);
		m_cardStatus.Init(tagName, cardID, cardLevel, numCo, numAc, numSr, numIntimacy, numSpecialTraining, numStarSkillLevel, numAdlibSkillLevel, numExp, cardNum, parameter_coefficient, isMyCard);
		m_cardProfile.Init(cardID);
		m_zoom.Init(cardID);
	}
}
