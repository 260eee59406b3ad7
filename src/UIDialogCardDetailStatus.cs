/*
 * Fills the status tab. Init hands level, stats, intimacy, training, bloom and skill values to
 * seven serializable sections, each with its own widgets and an Init that formats labels and sets
 * gauges or marks. Maximum level and intimacy come from master data by card id. Each skill falls
 * back to a blank level 1 entry when the card has no skill id or the id has no master record.
 */
using System;
using System.Text;
using UnityEngine;
using PrideRia;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MSkillAdlib;
using Comm.Core.Api.GenericObjects.Master.MSkillStar;

public class UIDialogCardDetailStatus : MonoBehaviour
{
	public UIDialogCardDetailStatus.Level level;

	public UIDialogCardDetailStatus.Param param;

	public UIDialogCardDetailStatus.Closness closness;

	public UIDialogCardDetailStatus.Evolution evolution;

	public UIDialogCardDetailStatus.Training training;

	public UIDialogCardDetailStatus.AdlibSkill adlibSkill;

	public UIDialogCardDetailStatus.CenterSkill centerSkill;

	/// <summary>
	/// Each nested section is Serializable, so its widgets are assigned in the Inspector on this
	/// component.
	/// </summary>
	[Serializable]
	public class Level
	{
		public UILabel labelNum;

		public UISprite spriteGauge;

		public GameObject objGauge;

		/// <summary>
		/// The gauge has three states: hidden when exp is null, filled from the owned card when
		/// cardNum is also given, and empty otherwise; e.g. an album card passes exp 0 with no
		/// cardNum and shows an empty gauge.
		/// </summary>
		public void Init(int level, int maxLevel, long? exp, long? cardNum = null)
		{
			this.labelNum.text = level + "/" + maxLevel;
			if (exp == null)
			{
				this.objGauge.SetActive(false);
			}
			else if (cardNum != null)
			{
				this.objGauge.SetActive(true);
				this.spriteGauge.fillAmount = SysUser.CardNextLevelGauge(cardNum.Value, 0, 0u);
			}
			else
			{
				this.objGauge.SetActive(true);
				this.spriteGauge.fillAmount = 0f;
			}
		}
	}

	[Serializable]
	public class Param
	{
		public UILabel labelCo;

		public UILabel labelAc;

		public UILabel labelSr;

		public UILabelColorContainer contCo;

		public UILabelColorContainer contAc;

		public UILabelColorContainer contSr;

		public void Init(int co, int ac, int sr, double? parameter_coefficient = null)
		{
			// Colour index 1 marks stats scaled by a coefficient; index 0 is the plain colour.
			if (parameter_coefficient != null)
			{
				this.contCo.ApplyColorIndex = 1;
				this.contAc.ApplyColorIndex = 1;
				this.contSr.ApplyColorIndex = 1;
			}
			else
			{
				this.contCo.ApplyColorIndex = 0;
				this.contAc.ApplyColorIndex = 0;
				this.contSr.ApplyColorIndex = 0;
			}
			this.labelCo.text = co.ToString();
			this.labelAc.text = ac.ToString();
			this.labelSr.text = sr.ToString();
		}
	}

	[Serializable]
	public class Closness
	{
		public UILabel label;

		public UISprite gauge01;

		public UISprite gauge02;

		public UISprite gauge03;

		public UISprite gaugeBase01;

		public UISprite gaugeBase02;

		public UISprite gaugeBase03;

		/// <summary>
		/// SysUser.SetIntimacy draws the three gauge pairs, and the label shows intimacy over the
		/// maximum from GetIntimacyMax_01.
		/// </summary>
		public void Init(int intimacy, int intimacy_max)
		{
			SysUser.SetIntimacy(intimacy, intimacy_max, this.gauge01, this.gauge02, this.gauge03, this.gaugeBase01, this.gaugeBase02, this.gaugeBase03, true);
			this.label.text = intimacy + " / " + intimacy_max;
		}
	}

	[Serializable]
	public class Evolution
	{
		public UILabel label;

		public UISprite mark01;

		public UISprite mark02;

		/// <summary>
		/// isMyCard and the group id go to SysUser.SetBloom; the label shows the bloom count out of
		/// a fixed 2.
		/// </summary>
		public void Init(int bloomCount, int bloom_group_id,bool isMyCard)
		{
			this.label.text = bloomCount + " / " + 2;
			SysUser.SetBloom(bloomCount, bloom_group_id, this.mark01, this.mark02, isMyCard);
		}
	}

	[Serializable]
	public class Training
	{
		public UILabel label;

		public UISprite mark01;

		public UISprite mark02;

		public UISprite mark03;

		/// <summary>
		/// A count from 1 to 3 lights that many marks from the left; any other value, including 0,
		/// turns all three off.
		/// </summary>
		public void Init(int trainingCount)
		{
			this.label.text = trainingCount + " / " + 3;
			if (trainingCount == 3)
			{
				this.mark01.enabled = true;
				this.mark02.enabled = true;
				this.mark03.enabled = true;
			}
			else if (trainingCount == 2)
			{
				this.mark01.enabled = true;
				this.mark02.enabled = true;
				this.mark03.enabled = false;
			}
			else if (trainingCount == 1)
			{
				this.mark01.enabled = true;
				this.mark02.enabled = false;
				this.mark03.enabled = false;
			}
			else
			{
				this.mark01.enabled = false;
				this.mark02.enabled = false;
				this.mark03.enabled = false;
			}
		}
	}

	[Serializable]
	public class AdlibSkill
	{
		public GameObject parentMain;

		public UILabel labelLv;

		public UILabel labelName;

		public UILabel labelText;

		/// <summary>
		/// The effect text comes from SysMaster by card id, level and tag name.
		/// </summary>
		public void Init(string tagName, int card_id, int adlibSkillLevel, int adlib_name_id, int adlib_explanation_id)
		{
			string @string = Sys.GetFixedString(this.labelLv);
			string d_AdlibSkill = SysString.GetD_AdlibSkill(adlib_name_id);
			string adlibSkillEffectString = SysMaster.GetAdlibSkillEffectString(card_id, adlibSkillLevel, tagName);
			this.labelLv.text = string.Format(@string, SysString.Level, adlibSkillLevel);
			this.labelName.text = d_AdlibSkill;
			this.labelText.text = adlibSkillEffectString;
		}

		/// <summary>
		/// Used when the card has no adlib skill: level 1 with an empty name and text.
		/// </summary>
		public void InitNull()
		{
			string @string = Sys.GetFixedString(this.labelLv);
			this.labelLv.text = string.Format(@string, SysString.Level, 1);
			this.labelName.text = string.Empty;
			this.labelText.text = string.Empty;
		}
	}

	[Serializable]
	public class CenterSkill
	{
		public UILabel labelLv;

		public UILabel labelName;

		public UILabel labelText;

		public void Init(string tagName, int card_id, int leadSkillLevel, int star_name_id, int star_explanation_id)
		{
			string @string = Sys.GetFixedString(this.labelLv);
			string d_LeadSkill = SysString.GetD_LeadSkill(star_name_id);
			string starSkillEffectString = SysMaster.GetStarSkillEffectString(card_id, leadSkillLevel, tagName);
			this.labelLv.text = string.Format(@string, SysString.Level, leadSkillLevel);
			this.labelName.text = d_LeadSkill;
			this.labelText.text = starSkillEffectString;
		}

		/// <summary>
		/// Unlike the adlib fallback, the level word here comes from a common fixed string instead
		/// of SysString.Level.
		/// </summary>
		public void InitNull()
		{
			string @string = Sys.GetFixedString(this.labelLv);
			string string2 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 172);
			this.labelLv.text = string.Format(@string, string2, 1);
			this.labelName.text = string.Empty;
			this.labelText.text = string.Empty;
		}
	}

	public void Init(string tagName, int cardID, int cardLevel, int numCo, int numAc, int numSr, int numIntimacy, int numSpecialTraining, int numStarSkillLevel, int numAdlibSkillLevel, long? numExp = null, long? cardNum = null, double? parameter_coefficient = null,bool isMyCard=false)
	{
		// The label shows cardLevel over the master maximum, e.g. 35/60.
		level.Init(cardLevel, SysMaster.GetCardMaxLevel(cardID), numExp, cardNum);
		param.Init(numCo, numAc, numSr, parameter_coefficient);
		MCardObject cardObject = SysMaster.GetCardObject(cardID);
		int intimacyMax_ = SysMaster.GetIntimacyMax_01(cardID);
		this.closness.Init(numIntimacy, intimacyMax_);
		this.training.Init(numSpecialTraining);
		// Bloom count and group come from master data, not from the caller.
		this.evolution.Init(cardObject.bloom, cardObject.bloom_group_id, isMyCard);
		// Two cases lead to InitNull: no skill id on the card, or an id with no master record; the
		// center skill block below follows the same pattern.
		if (!cardObject.skill_adlib_id.HasValue)
		{
			this.adlibSkill.InitNull();
		}
		else
		{
			MSkillAdlibObject skillAdlibObject = SysMaster.GetSkillAdlibObject(cardObject.skill_adlib_id.Value);
			if (skillAdlibObject == null)
			{
				this.adlibSkill.InitNull();
			}
			else
			{
				this.adlibSkill.Init(tagName, cardID, numAdlibSkillLevel, skillAdlibObject.skill_adlib_name_id, skillAdlibObject.skill_adlib_explanation_id);
			}
		}
		if (!cardObject.skill_star_id.HasValue)
		{
			this.centerSkill.InitNull();
		}
		else
		{
			MSkillStarObject skillStarObject = SysMaster.GetSkillStarObject(cardObject.skill_star_id.Value);
			if (skillStarObject == null)
			{
				this.centerSkill.InitNull();
			}
			else
			{
				this.centerSkill.Init(tagName, cardID, numStarSkillLevel, skillStarObject.skill_star_name_id, skillStarObject.skill_star_explanation_id);
			}
		}
	}
}
