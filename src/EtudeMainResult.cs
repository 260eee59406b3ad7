/*
 * Builds the etude result screen: up to two info lines and two animated point counters. OnInit
 * stores the result data, then picks the info text from the boost event points and the coefficient
 * string. It seeds both EtudePoint counters and prepares two effect enumerators plus two setter
 * actions in public fields, which the caller drives afterwards. The total counter moves from
 * m_currentPoint to m_afterPoint and the held counter from m_remainingPoint to
 * m_remainingPointAfter, both using m_getPoint. In plays the panel animation and calls back when
 * it finishes.
 */
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EtudeMainResult : MonoBehaviour
{
	[SerializeField]
	private EtudeCtrlResult m_ctrlResult;

	[SerializeField]
	private EtudeCtrlInfo m_ctrlInfo01;

	[SerializeField]
	private EtudeCtrlInfo m_ctrlInfo02;

	[SerializeField]
	private EtudePoint m_pointTotal;

	[SerializeField]
	private EtudePoint m_pointHave;

	/// <summary>
	/// Null until OnInit has been advanced; assigned from m_pointTotal.PointEffect.
	/// </summary>
	public IEnumerator IEPointEffectTotal;

	public IEnumerator IEPointEffectHave;

	/// <summary>
	/// Assigned in OnInit; applies the total counter's values through SetPoint, with the same three
	/// values the effect enumerator uses.
	/// </summary>
	public Action SetPointTotal;

	public Action SetPointHave;

	private EtudeMainResult.InnerEtudeMainResult m_innerEtudeMainResult;

	private CriAtomExPlayback m_CriAtomExPlayback01;

	private CriAtomExPlayback m_CriAtomExPlayback02;

	public bool IsPointEffectTotal
	{
		get
		{
			return this.m_pointTotal.IsPointEffect;
		}
	}

	public bool IsPointEffectHave
	{
		get
		{
			return this.m_pointHave.IsPointEffect;
		}
	}

	public IEnumerator OnInit(EtudeMainResult.InnerEtudeMainResult innerEtudeMainResult)
	{
		this.m_innerEtudeMainResult = innerEtudeMainResult;
		string infoBoostEvent = null;
		string infoCoefficient = null;
		long? m_boostEventPoint = innerEtudeMainResult.m_boostEventPoint;
		if (m_boostEventPoint.HasValue && m_boostEventPoint.GetValueOrDefault() > (long)0 && innerEtudeMainResult.m_overActCoefficient != null)
		{
			infoBoostEvent = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 4406), innerEtudeMainResult.m_boostEventPoint, SysString.GetEventUnitName(innerEtudeMainResult.m_unit_name_id));
			infoCoefficient = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 5673), innerEtudeMainResult.m_overActCoefficient);
		}
		else
		{
			m_boostEventPoint = innerEtudeMainResult.m_boostEventPoint;
			if (m_boostEventPoint.HasValue && m_boostEventPoint.GetValueOrDefault() > (long)0)
			{
				infoBoostEvent = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 4406), innerEtudeMainResult.m_boostEventPoint, SysString.GetEventUnitName(innerEtudeMainResult.m_unit_name_id));
			}
			else if (innerEtudeMainResult.m_overActCoefficient != null)
			{
				infoBoostEvent = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 5673), innerEtudeMainResult.m_overActCoefficient);
			}
			else
			{
				this.m_ctrlInfo01.SetActive(false);
				this.m_ctrlInfo02.SetActive(false);
			}
		}
		if (infoBoostEvent != null)
		{
			this.m_ctrlInfo01.SetActive(true);
			this.m_ctrlInfo01.SetLabel(infoBoostEvent);
		}
		if (infoCoefficient != null)
		{
			this.m_ctrlInfo02.SetActive(true);
			this.m_ctrlInfo02.SetLabel(infoCoefficient);
		}
		else
		{
			this.m_ctrlInfo02.SetActive(false);
		}
		this.m_pointTotal.SetNumPt(this.m_innerEtudeMainResult.m_getPoint, this.m_innerEtudeMainResult.m_currentPoint);
		this.m_pointHave.SetNumPt(this.m_innerEtudeMainResult.m_getPoint, this.m_innerEtudeMainResult.m_remainingPoint);
		// Both counters get the same start-finish sound cue, each through its own callback.
		Action onFinishStartTotal = delegate()
		{
			this.m_innerEtudeMainResult.m_appCueSheetSe.playSe("se_Etude05", -10, null);
		};
		Action onFinishStartHave = delegate()
		{
			this.m_innerEtudeMainResult.m_appCueSheetSe.playSe("se_Etude05", -10, null);
		};
		this.IEPointEffectTotal = this.m_pointTotal.PointEffect(onFinishStartTotal, this.m_innerEtudeMainResult.m_getPoint, this.m_innerEtudeMainResult.m_currentPoint, this.m_innerEtudeMainResult.m_afterPoint);
		this.IEPointEffectHave = this.m_pointHave.PointEffect(onFinishStartHave, this.m_innerEtudeMainResult.m_getPoint, this.m_innerEtudeMainResult.m_remainingPoint, this.m_innerEtudeMainResult.m_remainingPointAfter);
		this.SetPointTotal = delegate()
		{
			this.m_pointTotal.SetPoint(this.m_innerEtudeMainResult.m_getPoint, this.m_innerEtudeMainResult.m_currentPoint, this.m_innerEtudeMainResult.m_afterPoint);
		};
		this.SetPointHave = delegate()
		{
			this.m_pointHave.SetPoint(this.m_innerEtudeMainResult.m_getPoint, this.m_innerEtudeMainResult.m_remainingPoint, this.m_innerEtudeMainResult.m_remainingPointAfter);
		};
		yield return true;
	}

	/// <summary>
	/// The GameObject argument of the animator callback is dropped; finishDel is invoked with no
	/// null check, so callers have to pass one.
	/// </summary>
	public void In(Action finishDel)
	{
		this.m_ctrlResult.In(delegate(GameObject go)
		{
			finishDel();
		}, null);
	}

	public class InnerEtudeMainResult
	{
		/// <summary>
		/// Null, zero or negative means no boost line is shown.
		/// </summary>
		public long? m_boostEventPoint;

		/// <summary>
		/// Any non-null string is formatted into the coefficient text as it stands.
		/// </summary>
		public string m_overActCoefficient;

		public long m_getPoint;

		public long m_currentPoint;

		public long m_remainingPoint;

		public long m_remainingPointAfter;

		public long m_afterPoint;

		/// <summary>
		/// Passed to SysString.GetEventUnitName for the boost text, and used only when a boost is
		/// shown.
		/// </summary>
		public int? m_unit_name_id;

		public AppCueSheet m_appCueSheetSe;
	}
}
