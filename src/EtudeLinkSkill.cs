/*
 * Fills one link-skill panel from a skill link record and plays its animations. OnInit stores the
 * InnerEtudeLinkSkill data, finds the matching SkillLinkData entry by binary search, and writes
 * the attribute name, bonus percent and skill name into the labels. It then checks six target
 * character ids from the record, one per card slot. For each id above zero, setSkillTexture loads
 * the icon of the matching owned card; for each zero or negative id, that slot is hidden. OnInit
 * must run first, because setSkillTexture reads the stored data, and In, Out and Off only drive
 * the animator.
 */
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EtudeLinkSkill : MonoBehaviour
{
	[SerializeField]
	private EtudeAnimatorHelper m_animatorHelper;

	[SerializeField]
	private EtudeLinkSkill.CardTexture m_card01;

	[SerializeField]
	private EtudeLinkSkill.CardTexture m_card02;

	[SerializeField]
	private EtudeLinkSkill.CardTexture m_card03;

	[SerializeField]
	private EtudeLinkSkill.CardTexture m_card04;

	[SerializeField]
	private EtudeLinkSkill.CardTexture m_card05;

	[SerializeField]
	private EtudeLinkSkill.CardTexture m_card06;

	[SerializeField]
	private UIGrid m_uIGrid;

	[SerializeField]
	private UILabel m_labelSkillName;

	[SerializeField]
	private UILabel m_labelSkillInfo;

	[SerializeField]
	private UILabelColorContainerMaster m_uILabelColorContainerMaster;

	private EtudeLinkSkill.InnerEtudeLinkSkill m_innerEtudeLinkSkill;

	/// <summary>
	/// Nothing in this body runs until the caller advances the enumerator. All of the setup happens
	/// on the first MoveNext, which then yields true once.
	/// </summary>
	public IEnumerator OnInit(EtudeLinkSkill.InnerEtudeLinkSkill innerEtudeLinkSkill)
	{
		this.m_innerEtudeLinkSkill = innerEtudeLinkSkill;
		// Binary search keyed on mSkillLinkID over skillLinkDataList, so the list has to be sorted
		// by that id for the lookup to hit.
		SkillLinkData skillLinkData = Sys.GetBinarySearch<SkillLinkData>(this.m_innerEtudeLinkSkill.skillParamator.skillLinkId, this.m_innerEtudeLinkSkill.m_skillLinkDataSet.skillLinkDataList.Count, (int index) => this.m_innerEtudeLinkSkill.m_skillLinkDataSet.skillLinkDataList[index], (SkillLinkData obj) => obj.mSkillLinkID);
		string attrName = string.Empty;
		double rate = 0.0;
		string rateText = string.Empty;
		// Attribute types 1 to 3 select both the label text and the matching rate column. Any
		// other value leaves attrName empty and rate at 0, so the percent text comes out as
		// "-100".
		switch (this.m_innerEtudeLinkSkill.m_attrType)
		{
		case 1:
			attrName = SysString.GetCommon(FixedStringAppStringCmn.ID.Comedy);
			rate = skillLinkData.mComedy;
			break;
		case 2:
			attrName = SysString.GetCommon(FixedStringAppStringCmn.ID.Action);
			rate = skillLinkData.mAction;
			break;
		case 3:
			attrName = SysString.GetCommon(FixedStringAppStringCmn.ID.Serious);
			rate = skillLinkData.mSerious;
			break;
		}
		// Converts a multiplier to a bonus percent. Rounding to 4 places before flooring absorbs
		// double error: 1.13 * 100 gives 112.99999999999999, minus 100 is 12.99999999999999, which
		// rounds to 13 and floors to "13" rather than "12".
		rateText = Math.Floor(Math.Round(rate * 100.0 - 100.0, 4)).ToString();
		this.m_labelSkillInfo.text = Sys.GetFixedString(this.m_labelSkillInfo, new object[] { attrName, rateText });
		this.m_labelSkillName.text = SysString.GetD_LinkSkill(this.m_innerEtudeLinkSkill.skillParamator.skillLinkName_id);
		// Maps attribute types 1, 2 and 3 to color indices 0, 1 and 2.
		this.m_uILabelColorContainerMaster.ApplyColorIndex = this.m_innerEtudeLinkSkill.m_attrType - 1;
		// A target id of zero or below means the slot is unused. CardTexture.SetActive hides that
		// card's parent object, and the grid can then close the gap when Reposition is called.
		if (skillLinkData.mTartget1 > 0)
		{
			this.setSkillTexture(skillLinkData.mTartget1, this.m_card01);
		}
		else
		{
			this.m_card01.SetActive();
		}
		if (skillLinkData.mTartget2 > 0)
		{
			this.setSkillTexture(skillLinkData.mTartget2, this.m_card02);
		}
		else
		{
			this.m_card02.SetActive();
		}
		if (skillLinkData.mTartget3 > 0)
		{
			this.setSkillTexture(skillLinkData.mTartget3, this.m_card03);
		}
		else
		{
			this.m_card03.SetActive();
		}
		if (skillLinkData.mTartget4 > 0)
		{
			this.setSkillTexture(skillLinkData.mTartget4, this.m_card04);
		}
		else
		{
			this.m_card04.SetActive();
		}
		if (skillLinkData.mTartget5 > 0)
		{
			this.setSkillTexture(skillLinkData.mTartget5, this.m_card05);
		}
		else
		{
			this.m_card05.SetActive();
		}
		if (skillLinkData.mTartget6 > 0)
		{
			this.setSkillTexture(skillLinkData.mTartget6, this.m_card06);
		}
		else
		{
			this.m_card06.SetActive();
		}
		yield return true;
	}

	public void In()
	{
		this.m_animatorHelper.In(null, null);
	}

	public void Out()
	{
		this.m_animatorHelper.Out(null, null);
	}

	public void Off()
	{
		// Plays the "Off" state and deactivates this game object once that animation reports
		// finished.
		this.m_animatorHelper.Play("Off", delegate(GameObject go)
		{
			go.SetActive(false);
		}, null);
	}

	public void Reposition()
	{
		this.m_uIGrid.Reposition();
	}

	public void SetLocalPosition(float y_)
	{
		// Only y is replaced; x and z keep their current local values.
		base.transform.localPosition = new Vector3(base.transform.localPosition.x, y_, base.transform.localPosition.z);
	}

	/// <summary>
	/// Scans every owned entry whose charId equals the target id. If several match, each loads its
	/// icon and the last one wins. If none match, the slot keeps whatever texture it already had.
	/// </summary>
	private void setSkillTexture(int no_, EtudeLinkSkill.CardTexture cardTexture_)
	{
		int count = this.m_innerEtudeLinkSkill.m_idList.Count;
		for (int i = 0; i < count; i++)
		{
			int cardId = this.m_innerEtudeLinkSkill.m_idList[i].cardId;
			int charId = this.m_innerEtudeLinkSkill.m_idList[i].charId;
			if (no_ == charId)
			{
				cardTexture_.SetTexture(AppResourceManager.Load<Texture>(SysPath.GetCardIcon(cardId), "EtudeMain"));
			}
		}
	}

	/// <summary>
	/// Input for OnInit. m_attrType picks the attribute (1 to 3), m_idList pairs card ids with
	/// character ids, and skillParamator supplies the link id and name id.
	/// </summary>
	public class InnerEtudeLinkSkill
	{
		public int m_attrType;

		public SkillLinkDataSet m_skillLinkDataSet;

		public SysUser.SkillParamator skillParamator;

		public List<EtudeLinkSkill.InnerEtudeLinkSkill.IdList> m_idList;

		public class IdList
		{
			public int cardId;

			public int charId;
		}
	}

	[Serializable]
	public class CardTexture
	{
		[SerializeField]
		public UITexture m_imgCard;

		public void SetActive()
		{
			// Deactivates the image's parent rather than the image itself, so the whole slot
			// disappears.
			this.m_imgCard.gameObject.transform.parent.gameObject.SetActive(false);
		}

		public void SetTexture(Texture texture_)
		{
			this.m_imgCard.mainTexture = texture_;
		}
	}
}
