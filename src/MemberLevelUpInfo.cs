/*
 * Previews what happens when a base card is levelled up with the partner cards chosen in the
 * member manager: the experience and levels gained, the experience left to the next level, the
 * coin cost against the coins held, and how far the star skill advances. Init caches the base card
 * number, builds the icon and name labels, prepares the nested StarSkill panel, then calls SetInfo
 * with the manager's current selection. SetInfo replays the selection one prefix at a time through
 * setInfo, which turns each selection into a PartnerCardData, sorts them, advances the star skill,
 * totals experience and coins in createTotalData, and draws the result through setLevelDetail and
 * setCoin. The master-data index fields (m_basicVal, m_exclusive, m_carryExpCoefficient) must be
 * assigned just before their matching property is read, and m_levelMaxFlag and
 * m_tempSelectLimitCount are written by createTotalData and then read by setInfo.
 */
using System;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.Info.Low.Response.Card.Selftraining.CoinCoefficient;
using Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp;
using static Sys;
using UnityEngine;

public class MemberLevelUpInfo : MonoBehaviour
{
	/// <summary>
	/// Parent object for the card icon; setTexture instantiates the icon prefab under it only once
	/// and afterwards reuses child 0.
	/// </summary>
	[SerializeField]
	[Header("カード")]
	private GameObject m_linkIcon;
	[Header("名前")]
	[SerializeField]
	private UILabel m_labelByName;
	[SerializeField]
	private UILabel m_labelName;
	[Header("レベル")]
	[SerializeField]
	private UILabel m_labelLv;
	[SerializeField]
	private UILabel m_labelExp;
	[SerializeField]
	private UILabel m_labelRest;
	[SerializeField]
	private UISprite m_gauge;
	[Header("コイン")]
	[SerializeField]
	private UILabel m_labelCoinNum;
	[SerializeField]
	private UILabel m_labelRestCoin;
	/// <summary>
	/// User card number of the card being levelled; every calculation reloads the base card through
	/// it, so Init must run before SetInfo.
	/// </summary>
	private long m_baseCardNum;
	private int m_skillStarLevel;
	private int m_skillStarMaxLevel;
	/// <summary>
	/// Reset at the start of each setInfo and set true by createTotalData when the added levels
	/// reach the card's max level, or when the card is already at max.
	/// </summary>
	private bool m_levelMaxFlag;
	private Action m_grayedOutDel;
	private Action m_grayedOutReleaseDel;
	private Action m_cardGrayedOutDel;
	private Action m_cardGrayedOutReleaseDel;
	/// <summary>
	/// Rebuilt on every createTotalData pass, so GetProductionData returns the snapshot from the
	/// most recent SetInfo.
	/// </summary>
	private ProductionData m_productionData;

	/// <summary>
	/// After setInfo this is the selection count the state reflects: the partner index that reached
	/// max level when both the level and the star skill are capped, otherwise the whole list
	/// length.
	/// </summary>
	public int selectLimitCount;
	/// <summary>
	/// Set by createTotalData to one more than the index of the last partner whose experience was
	/// applied, or to the full count when the card is already at max level.
	/// </summary>
	private int m_tempSelectLimitCount;

	[SerializeField]
	[Header("主演スキル")]
	private StarSkill m_starSkill;
	/// <summary>
	/// Parsed from master-data text on every read; double.Parse throws on text it cannot read and
	/// uses the current culture's number format.
	/// </summary>
	private double CoinCoefficient
	{
		get
		{
			return double.Parse(Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.selftraining.coin_coefficient.coefficient);
		}
	}

	private double AttrBonus
	{
		get
		{
			return double.Parse(Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.selftraining.exp.attr_bonus);
		}
	}

	/// <summary>
	/// Index into basic_val; createSelectParam sets it to the partner's rarity before reading
	/// BasicVal, and the m_carryExpCoefficient and m_exclusive fields below follow the same
	/// pattern.
	/// </summary>
	private int m_basicVal;
	private int BasicVal
	{
		get
		{
			return Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.selftraining.exp.basic_val[m_basicVal];
		}
	}

	private int m_carryExpCoefficient;
	private double CarryExpCoefficient
	{
		get
		{
			return double.Parse(Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.selftraining.exp.carry_exp_coefficient[m_carryExpCoefficient]);
		}
	}

	private int m_exclusive;
	private int Exclusive
	{
		get
		{
			return Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.selftraining.exp.exclusive[m_exclusive];
		}
	}

	private int m_levelUpBasicVal;
	private int LevelUpBasicVal
	{
		get
		{
			return Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.param.levelup_exp.basic_val[m_levelUpBasicVal];
		}
	}

	private int m_levelUpLevelCoefficient;
	private int LevelUpLevelCoefficient
	{
		get
		{
			return Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.param.levelup_exp.level_coefficient[m_levelUpLevelCoefficient];
		}
	}

	/// <summary>
	/// cardNum_ must name an existing user card, because its fields are read without a null check.
	/// </summary>
	public void Init(long cardNum_, double skillPerMagnification_
		, Action grayedOutDel_, Action grayedOutReleaseDel_, Action cardGrayedOutDel_, Action cardGrayedOutReleaseDel_)
	{
		UCardObject cardData = SysUser.GetCardObject(cardNum_);
		var mCard = SysMaster.GetCardObject(cardData.card_id);
		m_skillStarMaxLevel = MonoSingleton<MemberManager>.Instance.StarSkillLevelMax(mCard.skill_star_id);
		m_skillStarLevel = cardData.star_level;

		m_baseCardNum = cardNum_;
		m_grayedOutDel = grayedOutDel_;
		m_grayedOutReleaseDel = grayedOutReleaseDel_;
		m_cardGrayedOutDel = cardGrayedOutDel_;
		m_cardGrayedOutReleaseDel = cardGrayedOutReleaseDel_;

		m_levelMaxFlag = false;
		setTexture(cardNum_);
		setName(cardNum_);
		// StarSkill.Init must run before SetInfo, since SetInfo calls m_starSkill.Update, which
		// relies on the level, max level and progress that Init caches.
		m_starSkill.Init(cardNum_, skillPerMagnification_);
		SetInfo(MonoSingleton<MemberManager>.Instance.levelUpSelectData.selectCardDataList);
	}

	public ProductionData GetProductionData()
	{
		return m_productionData;
	}

	#region UI関係
	/// <summary>
	/// Falls back to the icon path for card id 0 when the user card is missing, and in that case
	/// hides the group and training marks instead of filling them in.
	/// </summary>
	private void setTexture(long cardNum_)
	{
		var cardData = SysUser.GetCardObject(cardNum_);
		var path = SysPath.GetCardIcon(0);
		if (cardData != null)
		{
			path = SysPath.GetCardIcon(cardData.card_id);
		}

		// The prefab is created only when the link object is empty, so repeated calls reuse the
		// same icon instead of stacking new ones.
		if (m_linkIcon.transform.childCount == 0)
		{
			AppUIManager.CreateInstance(
				"Prefab/UI/CardIcon/CardIcon",
				m_linkIcon,
				"Member"
			);
		}

		var instance = m_linkIcon.transform.GetChild(0).gameObject;
		instance.GetComponent<UICardIcon>().SetTexture(AppResourceManager.Load<Texture>(path, "Member"));

		var icon = instance.GetComponent<UICardIcon>();
		if (cardData != null)
		{
			var card = SysMaster.GetCardObject(cardData.card_id);
			icon.SetTexture(card.card_id, true, "Member");
			icon.SetLevel(cardData.card_level);
			icon.EnableLevel(true);
			// The level-max mark is shown only when the card's level equals the master max level
			// for its card id.
			if (cardData.card_level == SysMaster.GetCardMaxLevel(cardData.card_id))
			{
				icon.EnableLevelMax(true);
			}
			else
			{
				icon.EnableLevelMax(false);
			}

			// Attribute types other than these three leave the icon's group untouched, but
			// EnableGroup still turns the group display on.
			switch ((AttrType)card.attr_type)
			{
			case AttrType.Comedy:
				icon.SetGroup(UICardIcon.Group.Co);
				break;
			case AttrType.Action:
				icon.SetGroup(UICardIcon.Group.Ac);
				break;
			case AttrType.Serious:
				icon.SetGroup(UICardIcon.Group.Sr);
				break;
			}
			icon.EnableGroup(true);
		}
		else
		{
			icon.EnableTraining(false);
			icon.EnableGroup(false);
		}

		var helper = LongTapHelper.Get(instance);
		// Clearing the handler first keeps repeated setTexture calls from piling up several
		// profile-dialog handlers on the same icon.
		helper.OnLongTap = null;
		if (cardData != null)
		{
			helper.OnLongTap += () =>
			{
				MonoSingleton<MemberDialogManager>.Instance.ProfileDialogOpen(cardNum_);
			};
		}
		instance.GetComponent<UICardIcon>().DisabledScrollViewItem();
	}

	/// <summary>
	/// 名前の表示
	/// </summary>
	/// <param name="cardNum_">Card number.</param>
	private void setName(long cardNum_)
	{
		// When the card is missing, both labels still get the black colour prefix so their colour
		// stays the same.
		var uCard = SysUser.GetCardObject(cardNum_);
		if (uCard != null)
		{
			var mCard = SysMaster.GetCardObject(uCard.card_id);

			m_labelByName.text = "[323232FF]" +
				MonoSingleton<MemberManager>.Instance.GetStringCmn(
				FixedStringAppStringCmn.ID.Bracket02,
				SysString.GetD_CardName(mCard.card_name_id)
			);
			m_labelName.text = MonoSingleton<MemberManager>.Instance.m_strColorBlack +  SysString.GetCharaFullName(mCard.chara_id);
		}
		else
		{
			m_labelByName.text = MonoSingleton<MemberManager>.Instance.m_strColorBlack + string.Empty;
			m_labelName.text = MonoSingleton<MemberManager>.Instance.m_strColorBlack + string.Empty;
		}
	}
	#endregion

	/// <summary>
	/// 選択リストから導き出された情報（基本EXPや消費コイン）をインスペクター上に出力する関数
	/// </summary>
	/// <param name="selectCardDataList_">選択された後のリスト</param>
	public GrayedOutFlagCategory SetInfo(List<SelectCardData> selectCardDataList_)
	{
		// An empty selection still goes through setInfo once, so the labels, gauge and coin fields
		// are reset to the no-partner state.
		if (selectCardDataList_.Count == 0)
		{
			return setInfo(selectCardDataList_);
		}

		var result = new GrayedOutFlagCategory();

		// Tries prefixes of length 1, 2, … n; each pass redraws every label and overwrites
		// selectLimitCount. The first prefix whose statusMax is true wins. Example: with five
		// partners where the third both maxes the level and caps the star skill, the loop returns
		// after the three-card prefix and the display shows that state.
		for (int i = 0, max = selectCardDataList_.Count; i < max; i++)
		{
			// Each prefix is rebuilt and re-sorted from scratch, so the work grows with the square
			// of the selection size.
			var tmp = selectCardDataList_.GetRange(0, i + 1);
			result = setInfo(tmp);
			if (result.statusMax)
			{
				return result;
			}
		}

		return result;
	}

	#region ステータス表示関係
	private GrayedOutFlagCategory setInfo(List<SelectCardData> selectCardDataList_)
	{
		m_levelMaxFlag = false;
		var cardParamList = createSelectCardParam(selectCardDataList_);
		// Sorts by skill coefficient, highest first, so the strongest star-skill partners are
		// applied first in both StarSkill.Update and the experience totals; List.Sort is not
		// stable, so partners with equal coefficients can swap order.
		cardParamList.Sort((x, y) => 
		{
			if (x.skillCoefficient > y.skillCoefficient)
            {
                return -1;
            }
			else if (x.skillCoefficient < y.skillCoefficient)
			{
				return 1;
			}
			else
			{
				return 0;
			}
		});

		//レベルがMax状態でもスキルレベルが上がるか確認（上がる時はfalseになる）
		var skillRateChecker = m_starSkill.Update(cardParamList);

		var totalData = createTotalData(cardParamList);
		var grayedOutFlag_coin = setLevelDetail(totalData);

		// statusMax needs both conditions, so a level-capped card still accepts more partners
		// while they can raise its star skill.
		selectLimitCount = (m_levelMaxFlag && skillRateChecker) ? m_tempSelectLimitCount: selectCardDataList_.Count;
		return new GrayedOutFlagCategory() { statusMax = m_levelMaxFlag && skillRateChecker, coin = grayedOutFlag_coin };
	}

	/// <summary>
	/// The experience needed for the next level is basic_val[rarity] + level_coefficient[rarity] ×
	/// (level + 1). For example, with 100 and 10 at level 4 it is 150. Each partner's experience is
	/// added in sorted order, and levels roll over until the max level is reached.
	/// </summary>
	private LevelUpTotalStatus createTotalData(List<PartnerCardData> selectCardParamList_)
	{
		LevelUpTotalStatus LevelUpTotalStatus_ = new LevelUpTotalStatus();

		var selectCardCount = selectCardParamList_.Count;
		LevelUpTotalStatus_.Init();
		LevelUpTotalStatus_.selectCardCount = selectCardCount;

		var uCard = SysUser.GetCardObject(m_baseCardNum);
		var mCard = SysMaster.GetCardObject(uCard.card_id);

		var rarity = mCard.rarity;
		var getLevelUpBasicVal = Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.param.levelup_exp.basic_val[rarity];
		var getLevelUpLevelCoefficient = Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.param.levelup_exp.level_coefficient[rarity];
		var nextLevelExp = (uint)(getLevelUpBasicVal + getLevelUpLevelCoefficient * (uCard.card_level + 1));
		// Starts from the requirement minus what GetCardNextLevelExp reports for the card's
		// current level and exp; the loop below treats this value as progress into the current
		// level.
		var preExp = (uint)(getLevelUpBasicVal + getLevelUpLevelCoefficient * (uCard.card_level + 1)) - SysMaster.GetCardNextLevelExp(uCard.card_id, uCard.card_level, uCard.card_exp);

		m_tempSelectLimitCount = 0;
		List<double> coinList = new List<double>();

		if (uCard.card_level != SysMaster.GetCardMaxLevel(uCard.card_id))
		{
			for (int i = 0; i < selectCardCount; i++)
			{
				var cardParam = selectCardParamList_[i];
				m_tempSelectLimitCount = i + 1;
				LevelUpTotalStatus_.totalGetExp += cardParam.getExp;
				coinList.Add(cardParam.consumptionCoin);
				preExp += cardParam.getExp;

				// The cast to long lets the difference go negative; uint subtraction would wrap
				// and the test would always pass. Example: requirement 150, progress 140, partner
				// gives 30 → 170, one level gained, progress 20, next requirement 160.
				while ((long)preExp - nextLevelExp >= 0)
				{
					LevelUpTotalStatus_.addLevel++;
					preExp -= nextLevelExp;
					nextLevelExp = (uint)(getLevelUpBasicVal + getLevelUpLevelCoefficient * (LevelUpTotalStatus_.addLevel + uCard.card_level + 1));

					// When max level is reached, the overflow left in preExp is taken back out of
					// the total experience, and its coin cost is taken out of this partner's coin
					// entry. preExp is then set to the full requirement, so restExp below works
					// out to 0.
					if ((LevelUpTotalStatus_.addLevel + uCard.card_level) == SysMaster.GetCardMaxLevel(mCard.card_id))
					{
						m_levelMaxFlag = true;

						var getCoinCoefficient = double.Parse(Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.selftraining.coin_coefficient.coefficient);
						coinList[i] -= preExp * getCoinCoefficient;
						LevelUpTotalStatus_.totalGetExp -= preExp;

						preExp = (uint)(getLevelUpBasicVal + getLevelUpLevelCoefficient * (LevelUpTotalStatus_.addLevel + uCard.card_level + 1));

						break;
					}
					else
					{
						m_levelMaxFlag = false;
					}
				}

				// Stops at the partner that reached max level, so later partners add no experience
				// and have no entry in coinList.
				if (m_levelMaxFlag)
				{
					break;
				}
			}

			LevelUpTotalStatus_.restExp = (uint)(getLevelUpBasicVal + 
				getLevelUpLevelCoefficient * (LevelUpTotalStatus_.addLevel + uCard.card_level + 1)) - preExp;

			LevelUpTotalStatus_.fillAmount = SysUser.CardNextLevelGauge(m_baseCardNum, LevelUpTotalStatus_.addLevel, LevelUpTotalStatus_.totalGetExp);
		}
		else
		{
			// A card already at max level gains no experience; coinList stays empty, so only the
			// fixed coin of each partner is charged.
			m_tempSelectLimitCount = selectCardCount;
			m_levelMaxFlag = true;
		}

		var coinCount = coinList.Count;
		// Partners that were applied pay floor(fixedCoin + experience coin). Partners skipped
		// after max level pay only fixedCoin. Example: fixed 50 plus 37.8 from experience gives
		// 87.
		for (int i = 0; i < selectCardCount; i++)
		{
			if (coinCount > i)
			{
				LevelUpTotalStatus_.totalConsumptionCoin += Mathf.FloorToInt((float)(selectCardParamList_[i].fixedCoin + coinList[i]));
			}
			else
			{
				LevelUpTotalStatus_.totalConsumptionCoin += selectCardParamList_[i].fixedCoin;
			}
		}

		// The snapshot holds the pre-level-up level, star level, star experience and gauge (the
		// gauge is read with zero added), together with the total experience to be gained.
		m_productionData = new ProductionData();
		m_productionData.currentLevel = uCard.card_level;
		m_productionData.getExp = LevelUpTotalStatus_.totalGetExp;
		m_productionData.skillStarLevel = uCard.star_level;
		m_productionData.gage = SysUser.CardNextLevelGauge(m_baseCardNum, 0, 0);
		m_productionData.skillStarCurrentPer = uCard.star_exp;
		return LevelUpTotalStatus_;
	}
	#endregion

	#region PartnerCardDate
	/// <summary>
	/// Per-partner values computed once from the master tables: experience given, experience-based
	/// coin cost, fixed coin and star-skill coefficient.
	/// </summary>
	public class PartnerCardData
	{
		public int cardId;
		public uint getExp;
		/// <summary>
		/// 選択したパートナーから取れる主演スキルのPer
		/// </summary>
		public int getStarSkill;
		public double consumptionCoin;
		public int fixedCoin;
		public double skillCoefficient;
	}

	/// <summary>
	/// A cardNum of -1 means the selection is identified by master card id, so the card-id overload
	/// is used; otherwise the user card's own experience can be carried over.
	/// </summary>
	private List<PartnerCardData> createSelectCardParam(List<SelectCardData> selectCardDataList_)
	{
		var ret = new List<PartnerCardData>();
		
		for (int i = 0, max = selectCardDataList_.Count; i < max; i++)
		{
			var selectCardData = selectCardDataList_[i];
			if (selectCardData.cardNum == -1)
			{
				ret.Add(createSelectParam(selectCardData.cardId));
			}
			else
			{
				ret.Add(createSelectParam(selectCardData.cardNum));
			}
		}
		return ret;
	}

	/// <summary>
	/// Chara type 4 gives a flat exclusive[rarity]. Other types give basic_val[rarity], or
	/// floor(card_exp × carry coefficient) with basic_val as the minimum. Example: basic 100,
	/// card_exp 500, coefficient 0.3 → 150; card_exp 200 → 60, raised to 100.
	/// </summary>
	private PartnerCardData createSelectParam(long cardNum_)
	{
		PartnerCardData cardData = new PartnerCardData();

		var uCard = SysUser.GetCardObject(cardNum_);
		var mCard = SysMaster.GetCardObject(uCard.card_id);
		var mChara = SysMaster.GetCharaObject(mCard.chara_id);

		cardData.cardId = mCard.card_id;
		uint addExp = 0;
		double getExp = 0;
		if (mChara.chara_type == 4)
		{
			m_exclusive = mCard.rarity;
			addExp += (uint)Exclusive;
		}
		else
		{
			m_basicVal = mCard.rarity;

			if (uCard.card_exp <= BasicVal)
			{
				addExp += (uint)BasicVal;
			}
			else
			{
				// The carry coefficient is indexed by the same rarity as the basic value.
				m_carryExpCoefficient = m_basicVal;
				var tempExp = uCard.card_exp;
				addExp += (uint)Mathf.FloorToInt((float)(tempExp * CarryExpCoefficient));

				if (addExp < (uint)BasicVal)
				{
					addExp = (uint)BasicVal;
				}
			}
		}

		var baseCard = SysUser.GetCardObject(m_baseCardNum);
		var baseMCard = SysMaster.GetCardObject(baseCard.card_id);
		// A partner with the same attribute as the base card has its experience multiplied by
		// AttrBonus.
		if (baseMCard.attr_type == mCard.attr_type)
		{
			getExp = addExp * AttrBonus;
		}
		else
		{
			getExp = addExp;
		}

		// The uint cast drops any fraction, but the coin cost below uses the unrounded value.
		cardData.getExp = (uint)getExp;
		cardData.consumptionCoin = getExp * CoinCoefficient;
		// The fixed coin scales with the base card's level, not the partner's, times a per-rarity
		// coefficient chosen by the partner's chara type.
		var fixedCoin = SysUser.GetCardObject(m_baseCardNum).card_level * getCoinCoefficientRarity(mCard.card_id);
		cardData.fixedCoin = fixedCoin;

		var charaType = (CharaType)mChara.chara_type;
		var skillExp = Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.selftraining.skill_exp;
		double skillCoefficient = 0;
		switch (charaType)
		{
			case CharaType.SkillOthers:
				// A rarity missing from the table, or a chara type not listed here, gives a skill
				// coefficient of 0, so that partner adds no star-skill progress.
				skillCoefficient = skillExp.exclusive.ContainsKey(mCard.rarity) ? skillExp.exclusive[mCard.rarity] : 0;
				break;
			case CharaType.Main:
			case CharaType.Sub:
			case CharaType.Mob:
			case CharaType.ExpOthers:
			case CharaType.SellOthers:
				skillCoefficient = skillExp.rarity_coefficient.ContainsKey(mCard.rarity) ? skillExp.rarity_coefficient[mCard.rarity] : 0;
				break;
			default:
				break;
		}
		cardData.skillCoefficient = skillCoefficient;

		return cardData;
	}

	/// <summary>
	/// Used for selections without a user card: no carried experience is available, so
	/// non-exclusive partners always give exactly basic_val[rarity].
	/// </summary>
	private PartnerCardData createSelectParam(int cardId_)
	{
		PartnerCardData cardData = new PartnerCardData();

		var mCard = SysMaster.GetCardObject(cardId_);
		var mChara = SysMaster.GetCharaObject(mCard.chara_id);

		cardData.cardId = cardId_;
		uint addExp = 0;
		double getExp = 0;
		if (mChara.chara_type == 4)
		{
			m_exclusive = mCard.rarity;
			addExp += (uint)Exclusive;
		}
		else
		{
			m_basicVal = mCard.rarity;
			addExp += (uint)BasicVal;
		}

		var baseCard = SysUser.GetCardObject(m_baseCardNum);
		var baseMCard = SysMaster.GetCardObject(baseCard.card_id);
		if (baseMCard.attr_type == mCard.attr_type)
		{
			getExp = addExp * AttrBonus;
		}
		else
		{
			getExp = addExp;
		}

		cardData.getExp = (uint)getExp;
		cardData.consumptionCoin = getExp * CoinCoefficient;
		var fixedCoin = SysUser.GetCardObject(m_baseCardNum).card_level * getCoinCoefficientRarity(mCard.card_id);
		cardData.fixedCoin = fixedCoin;

		//主演経験値の計算
		var charaType = (CharaType)mChara.chara_type;
		var skillExp = Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.selftraining.skill_exp;
		double skillCoefficient = 0;
		switch (charaType)
		{
			case CharaType.SkillOthers:
				skillCoefficient = skillExp.exclusive.ContainsKey(mCard.rarity) ? skillExp.exclusive[mCard.rarity] : 0;
				break;
			case CharaType.Main:
			case CharaType.Sub:
			case CharaType.Mob:
			case CharaType.ExpOthers:
			case CharaType.SellOthers:
				skillCoefficient = skillExp.rarity_coefficient.ContainsKey(mCard.rarity) ? skillExp.rarity_coefficient[mCard.rarity] : 0;
				break;
			default:
				break;
		}
		cardData.skillCoefficient = skillCoefficient;

		return cardData;
	}

	/// <summary>
	/// ExpOthers and SkillOthers read the exclusive table; Main, Sub, Mob and SellOthers read the
	/// card table. A missing rarity or any other type asserts and returns 0, which makes that
	/// partner's fixed coin 0.
	/// </summary>
	private int getCoinCoefficientRarity(int cardId_)
	{
        var mCard = SysMaster.GetCardObject(cardId_);
        var mChara = SysMaster.GetCharaObject(mCard.chara_id);

        var rarity = mCard.rarity;
        var charaType = (CharaType)mChara.chara_type;

        CoinCoefficientObject coinCoefficient = Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.selftraining.coin_coefficient;

        switch (charaType)
		{
			case CharaType.ExpOthers:
			case CharaType.SkillOthers:
				if (coinCoefficient.exclusive.ContainsKey(rarity))
				{
					return coinCoefficient.exclusive[rarity];
				}
				else
				{
					App.Assert("coin_coefficient.exclusive KeyNotFaund");
					return 0;
				}
            case CharaType.Main:
            case CharaType.Sub:
            case CharaType.Mob:
            case CharaType.SellOthers:
                if (coinCoefficient.card.ContainsKey(rarity))
                {
                    return coinCoefficient.card[rarity];
                }
                else
                {
                    App.Assert("coin_coefficient.card KeyNotFaund");
                    return 0;
                }
            default:
                App.Assert("CharaType is None!!  CharaType:" + charaType);
                return 0;
		}
    }
	#endregion

	/// <summary>
	/// 基礎表示
	/// </summary>
	/// <returns> コインが不足しているか、パートナーが未選択ならtrueを返す</returns>
	private bool setLevelDetail(LevelUpTotalStatus LevelUpTotalStatus_)
	{
		var allBlackColor = MonoSingleton<MemberManager>.Instance.m_strColorBlack;
		var getExpColor = MonoSingleton<MemberManager>.Instance.m_strColorBlack;

		string nowLevelKari = string.Empty;
		string addLevelKari = string.Empty;

		var str = MonoSingleton<MemberManager>.Instance.GetStringCmn(FixedStringAppStringCmn.ID.Level);

		var uCard = SysUser.GetCardObject(m_baseCardNum);
		var partnerCount = LevelUpTotalStatus_.selectCardCount;

		nowLevelKari = MonoSingleton<MemberManager>.Instance.m_strColorBlack + uCard.card_level + "/" +
			SysMaster.GetCardMaxLevel(uCard.card_id);

		// With no partners the preview repeats the current level and every figure stays black.
		if (partnerCount == 0)
		{
			addLevelKari = MonoSingleton<MemberManager>.Instance.m_strColorBlack + uCard.card_level + "/" +
				SysMaster.GetCardMaxLevel(uCard.card_id);
			allBlackColor = MonoSingleton<MemberManager>.Instance.m_strColorBlack;
			getExpColor = MonoSingleton<MemberManager>.Instance.m_strColorBlack;
		}
		else
		{
			if (LevelUpTotalStatus_.addLevel == 0)
			{
				// A card already at max level gains nothing, so it stays black even with partners
				// selected.
				if (uCard.card_level == SysMaster.GetCardMaxLevel(uCard.card_id))
				{
					addLevelKari = MonoSingleton<MemberManager>.Instance.m_strColorBlack + uCard.card_level
							+ MonoSingleton<MemberManager>.Instance.m_strColorBlack + "/" + SysMaster.GetCardMaxLevel(uCard.card_id);
                    allBlackColor = MonoSingleton<MemberManager>.Instance.m_strColorBlack;
                    getExpColor = MonoSingleton<MemberManager>.Instance.m_strColorBlack;
                }
                else
				{
					addLevelKari = MonoSingleton<MemberManager>.Instance.m_strColorBlack + uCard.card_level
							+ MonoSingleton<MemberManager>.Instance.m_strColorBlack + "/" + SysMaster.GetCardMaxLevel(uCard.card_id);
					allBlackColor = MonoSingleton<MemberManager>.Instance.m_strColorPositive;
					getExpColor = MonoSingleton<MemberManager>.Instance.m_strColorPositive;
				}
			}
			else
			{
				// Only the new level number takes the positive colour; the "/max" part goes back
				// to black.
				addLevelKari = MonoSingleton<MemberManager>.Instance.m_strColorPositive + (uCard.card_level + LevelUpTotalStatus_.addLevel)
						+ MonoSingleton<MemberManager>.Instance.m_strColorBlack + "/" + SysMaster.GetCardMaxLevel(uCard.card_id);
				allBlackColor = MonoSingleton<MemberManager>.Instance.m_strColorPositive;
				getExpColor = MonoSingleton<MemberManager>.Instance.m_strColorPositive;
			}
		}

		m_labelLv.text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_InfoSet01
			, str, nowLevelKari, addLevelKari);

		m_labelExp.text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_InfoSet03,
			MonoSingleton<MemberManager>.Instance.GetStringCmn(FixedStringAppStringCmn.ID.GetExp), getExpColor + LevelUpTotalStatus_.totalGetExp);

		m_labelRest.text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_InfoSet04, allBlackColor + LevelUpTotalStatus_.restExp);

		m_gauge.fillAmount = LevelUpTotalStatus_.fillAmount;

		return setCoin(LevelUpTotalStatus_.totalConsumptionCoin, partnerCount);
	}

	/// <summary>
	/// コイン所持数、消費数、残りを計算し表示
	/// </summary>
	/// <returns><c>true</c>, if the selection should be grayed out, <c>false</c> otherwise.</returns>
	/// <param name="totalConsumptionCoin_">Total consumption coin.</param>
	/// <param name="partnerCount_">Partner count.</param>
	private bool setCoin(int totalConsumptionCoin_, int partnerCount_)
	{
		bool grayedOutFlag = false;
		string str = string.Empty;
		string restStr = string.Empty;

		if (totalConsumptionCoin_ == 0)
		{
			str = MonoSingleton<MemberManager>.Instance.m_strColorBlack + totalConsumptionCoin_;
		}
		else
		{
			str = MonoSingleton<MemberManager>.Instance.m_strColorNegative + totalConsumptionCoin_;
		}

		int rest = MonoSingleton<MemberManager>.Instance.PossessionCoin - totalConsumptionCoin_;

		//所持コイン < 消費コインで残りが－
		if (rest < 0)
		{
			restStr = MonoSingleton<MemberManager>.Instance.GetStringMember
				(FixedStringAppStringMember.ID.Mb_InfoSet02, MonoSingleton<MemberManager>.Instance.PossessionCoin.ToString()
				, MonoSingleton<MemberManager>.Instance.m_strColorWarning + rest);

			grayedOutFlag = true;
		}
		else if (partnerCount_ == 0)
		{
			restStr = MonoSingleton<MemberManager>.Instance.GetStringMember
				(FixedStringAppStringMember.ID.Mb_InfoSet02, MonoSingleton<MemberManager>.Instance.PossessionCoin.ToString()
				, MonoSingleton<MemberManager>.Instance.m_strColorBlack + rest);

			grayedOutFlag = true;
		}
		else
		{
			if (totalConsumptionCoin_ == 0)
			{
				restStr = MonoSingleton<MemberManager>.Instance.GetStringMember
					(FixedStringAppStringMember.ID.Mb_InfoSet02, MonoSingleton<MemberManager>.Instance.PossessionCoin.ToString()
					, MonoSingleton<MemberManager>.Instance.m_strColorBlack + rest);
			}
			else
			{
				restStr = MonoSingleton<MemberManager>.Instance.GetStringMember
					(FixedStringAppStringMember.ID.Mb_InfoSet02, MonoSingleton<MemberManager>.Instance.PossessionCoin.ToString()
						, MonoSingleton<MemberManager>.Instance.m_strColorNegative + rest);
			}

			grayedOutFlag = false;
		}

		m_labelCoinNum.text = str;
		m_labelRestCoin.text = restStr;

		return grayedOutFlag;
	}

	/// <summary>
	/// Totals for one setInfo pass; Init zeroes them before createTotalData accumulates.
	/// </summary>
	public class LevelUpTotalStatus
	{
		public int addLevel;
		public uint totalGetExp;
		public uint restExp;
		public int totalConsumptionCoin;
		public int totalFixedCoin;
		public int selectCardCount;
		public float fillAmount;

		public void Init()
		{
			addLevel = 0;
			totalGetExp = 0;
			restExp = 0;
			totalConsumptionCoin = 0;
			selectCardCount = 0;
			fillAmount = 0;
		}
	}


	public class ProductionData
	{
		public int currentLevel;
		public uint getExp;
		public int skillStarLevel;
		public float gage;
		public int skillStarCurrentPer;
	}

	/// <summary>
	/// statusMax means further selections would add nothing; coin is the setCoin result.
	/// </summary>
	public class GrayedOutFlagCategory
	{
		public bool statusMax;
		public bool coin;
	}
	#region 主演スキル
	/// <summary>
	/// Star-skill progress is counted in steps of SkillParMax per level. Init converts the card's
	/// cumulative star_exp into progress within the current level; for example, level 3 with
	/// star_exp 245 gives 45, rest 55 and gauge 0.45.
	/// </summary>
	[Serializable]
	private class StarSkill
	{
		[SerializeField]
		[Header("CtrlLeadSkill")]
		private GameObject m_ctrlStarSkill;
		[SerializeField]
		[Header("LabelName")]
		private UILabel m_starSkillName;
		[SerializeField]
		[Header("LabelLv")]
		private UILabel m_starSkillLvNum;
		[Header("LabelRest")]
		[SerializeField]
		private UILabel m_starSkillRest;
		[SerializeField]
		[Header("Gauge")]
		private UISprite m_starSkillGauge;

		private const int SkillParMax = 100;
		private int m_starSkillLv;
		private UCardObject m_uCardData;
		private MCardObject m_mCardData;
		private int m_currentStarLv;
		private int m_StarMaxLv;
		private int m_currentPer;
		private int m_rest;
		private float m_gauge;
		private double m_skillPerMagnification;

		private string StarSkillName
		{
			set{ m_starSkillName.text = value; }
		}

		/// <summary>
		/// The setter writes the label too; the level shows in highlight colour only when the
		/// preview is above the card's current star level.
		/// </summary>
		private int StarSkillLv
		{
			get{ return m_starSkillLv; }
			set
			{
				var str = "";
				if (value > m_currentStarLv)
				{
					str = "[FF0099FF]";
				}
				else
				{
					str = "[323232FF]";
				}
				m_starSkillLvNum.text = str + value + "[323232FF]/" + m_StarMaxLv;
				m_starSkillLv = value;
			}
		}

		private int StarSkillRest
		{
			set
			{
				var str = "[323232FF]";
				// Highlighted when the preview raises the level or changes the rest, unless the
				// star level is already at max.
				if (StarSkillLv > m_currentStarLv || value != m_rest)
				{
					if (m_currentStarLv != m_StarMaxLv)
					{
						str = "[FF0099FF]";
					}
				}
				m_starSkillRest.text = string.Format(SysString.GetMember(FixedStringAppStringMember.ID.Mb_InfoSet04), str + value);
			}
		}

		private float StarSkillGauge
		{
			set{ m_starSkillGauge.fillAmount = value; }
		}

		public void Init(long cardNum_, double skillPerMagnification_)
		{
			m_uCardData = SysUser.GetCardObject(cardNum_);
			m_mCardData = SysMaster.GetCardObject(m_uCardData.card_id);
			m_currentStarLv = m_uCardData.star_level;
			m_StarMaxLv = MonoSingleton<MemberManager>.Instance.StarSkillLevelMax(m_mCardData.skill_star_id);
			m_skillPerMagnification = skillPerMagnification_;

			// The panel is filled only when both the current and max star levels are nonzero;
			// otherwise it stays hidden.
			if (StarSkillPosCheck())
			{
				m_currentPer = m_uCardData.star_exp - (m_currentStarLv - 1) * SkillParMax;
				m_rest = SkillParMax - m_currentPer;
				StarSkillName = SysString.GetD_LeadSkill(SysMaster.GetSkillStarObject(m_mCardData.skill_star_id.Value).skill_star_name_id);
				m_gauge = m_currentPer / 100.0f;

				labelUpdate(m_currentStarLv, m_rest, m_gauge);
			}
		}

		/// <summary>
		/// Returns true whenever no further progress is possible, so setInfo can treat the star
		/// skill as capped; false only when StarSkillCalc ends below max.
		/// </summary>
		public bool Update(List<PartnerCardData> selectCardDataList_)
		{
			if (StarSkillPosCheck())
			{
				//Max以外の場合はスキル回数判定
				if (m_currentStarLv != m_StarMaxLv)
				{
					return StarSkillCalc(selectCardDataList_);
				}

				//星スキルLvMaxの場合は、ランク毎の計算式の０以下になったら数値0、ゲージなし
				labelUpdate(m_currentStarLv, 0, 0);
			}

			return true;
		}

		private bool StarSkillPosCheck()
		{
			// Toggling the control's active state here means every Init and Update call also shows
			// or hides the panel.
			var ret = (m_currentStarLv != 0) && (m_StarMaxLv != 0);

			m_ctrlStarSkill.SetActive(ret);

			return ret;
		}

		/// <summary>
		/// Works on copies of the cached progress so each call starts from the card's real state.
		/// Each partner's gain uses the level reached so far, so gains shrink as the level climbs.
		/// Example: progress 45, coefficient 5, level 3, magnification 1 → 40, giving 85 and rest
		/// 15.
		/// </summary>
		private bool StarSkillCalc(List<PartnerCardData> selectCardDataList_)
		{
			var cardCount = selectCardDataList_.Count;
			var addLevel = 0;
			var tempPer = m_currentPer;
			var tempRest = m_rest;
			var tempGauge = m_gauge;

			//カードの数分繰り返し
			for (int i = 0; i < cardCount; i++)
			{
				tempPer += getSkillExp(selectCardDataList_[i].skillCoefficient, m_currentStarLv + addLevel, m_skillPerMagnification);

				while (true)
				{
					//主演経験値が100以上になったら
					if ((tempPer - SkillParMax) >= 0)
					{
						//星スキルレベルを上げて、currentPerから100を引く
						addLevel++;
						tempPer -= SkillParMax;

						//もし星スキルが最大まで上昇したら、ラベルを表示して抜ける
						if ((m_currentStarLv + addLevel) >= m_StarMaxLv)
						{
							tempGauge = 1;
							tempRest = 0;
							labelUpdate(m_currentStarLv + addLevel, tempRest, tempGauge);
							return true;
						}
					}
					else
					{
						tempRest = SkillParMax - tempPer;
						break;
					}
				}
			}

			tempGauge = tempPer / 100.0f;
			labelUpdate(m_currentStarLv + addLevel, tempRest, tempGauge);
			return false;
		}

		/// <summary>
		/// Gain = floor(coefficient × (11 − star level) × magnification). Example: coefficient 5,
		/// level 8, magnification 1.5 → 22.5 → 22.
		/// </summary>
		private int getSkillExp(double skillCoefficient_, int baseStarSkillLv_, double skillPerMagnification_)
		{
			var rarityList = Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.selftraining.skill_exp.rarity_coefficient;

			//星スキルのMaxは10なので、11ー＊して切り捨ててintに（計算式より）
			float calcDownExpNum = (float)(skillCoefficient_ * (11.0 - baseStarSkillLv_) * skillPerMagnification_);
			return Mathf.FloorToInt(calcDownExpNum);
		}

		private void labelUpdate(int starLevel_, int rest_, float gauge_)
		{
			// The level must be set before the rest, because the StarSkillRest setter compares
			// StarSkillLv with the current level to pick its colour.
			StarSkillLv = starLevel_;
			StarSkillRest = rest_;
			StarSkillGauge = gauge_;
		}
	}

	#endregion
}
