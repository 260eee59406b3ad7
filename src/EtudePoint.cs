/*
 * Draws point totals as digit sprites with comma separators in two rows: a main total and a plus
 * amount whose color index can be switched. SetNumPt and SetPoint write values at once, while the
 * PointEffect coroutine counts the plus amount into the total over 1.5 seconds; all of them render
 * through setPointSprite. m_isPointEffect stays true while PointEffect runs, so callers can poll
 * IsPointEffect.
 */
using PrideRia;
using System;
using System.Collections;
using UnityEngine;

public class EtudePoint : MonoBehaviour
{
	[Serializable]
	public class NumPt
	{
		[SerializeField]
		public UITable m_table;

		[SerializeField]
		public UISprite[] m_numList;

		[SerializeField]
		public UISprite[] m_commaList;

		public void SetActiveComma(int index_, bool enable)
		{
			m_commaList[index_].gameObject.SetActive(enable);
		}

		public void SetActiveNum(int index_, bool enable)
		{
			m_numList[index_].gameObject.SetActive(enable);
		}

		public void SetSpriteName(int index_, string spriteName_)
		{
			m_numList[index_].spriteName = spriteName_;
		}

		public void Reposition()
		{
			m_table.Reposition();
		}

		public void SetActive(bool enable)
		{
			m_table.gameObject.SetActive(enable);
		}
	}

	[Serializable]
	public class NumPlusPt : NumPt
	{
		[SerializeField]
		private WidgetColorContainerMaster m_colorContainer;

		public void SetColorContainer(int index_)
		{
			m_colorContainer.ApplyColorIndex = index_;
		}
	}

	[SerializeField]
	private NumPt m_numPt;

	[SerializeField]
	private NumPlusPt m_numPlusPt;

	private bool m_isPointEffect;

	public bool IsPointEffect => m_isPointEffect;

	public IEnumerator OnInit()
	{
		yield return true;
	}

	public void SetNumPt(long addPoint, long point)
	{
		setPointSprite(m_numPt, point);
		setPointSprite(m_numPlusPt, addPoint);
	}

	public void SetColorContainer(int index)
	{
		m_numPlusPt.SetColorContainer(index);
	}

	/// <summary>
	/// When nowPoint equals afterPoint the plus row keeps showing getPoint; otherwise it is cleared
	/// to 0. Both cases end on color index 1.
	/// </summary>
	public void SetPoint(long getPoint, long nowPoint, long afterPoint)
	{
		if (nowPoint == afterPoint)
		{
			setPointSprite(m_numPt, afterPoint);
			setPointSprite(m_numPlusPt, getPoint);
		}
		else
		{
			setPointSprite(m_numPt, afterPoint);
			setPointSprite(m_numPlusPt, 0L);
		}
		m_numPlusPt.SetColorContainer(1);
	}

	/// <summary>
	/// After a 0.5 second wait, an unchanged point only sets color 1. Otherwise afterPoint is
	/// unused and the count-up ends at nowPoint + getPoint.
	/// </summary>
	public IEnumerator PointEffect(Action playSe, long getPoint, long nowPoint, long afterPoint)
	{
		m_isPointEffect = true;
		yield return new WaitForSeconds(0.5f);
		if (nowPoint == afterPoint)
		{
			m_numPlusPt.SetColorContainer(1);
			m_isPointEffect = false;
		}
		else
		{
			float animeTime = 1.5f;
			float effectRate = 0f;
			int seTiming = 0;
			while (true)
			{
				// playSe fires on every other frame of the count-up.
				if (seTiming % 2 == 0)
				{
					playSe();
				}
				seTiming++;
				effectRate = Mathf.Min(effectRate + Time.deltaTime, animeTime);
				// The in-progress value is held as a long and equals getPoint exactly once
				// effectRate reaches animeTime.
				long tmpTotalPt = (effectRate >= animeTime) ? getPoint : (long)(getPoint * (double)(effectRate / animeTime));
				// Example: getPoint 100 at effectRate 0.75 gives tmpTotalPt 50, so the plus row
				// shows 50 and the main row shows nowPoint + 50.
				long addPoint = getPoint - tmpTotalPt;
				long rnPoint = nowPoint + tmpTotalPt;
				setPointSprite(m_numPt, rnPoint);
				setPointSprite(m_numPlusPt, addPoint);
				if (tmpTotalPt < getPoint)
				{
					// Yielding false waits one frame before the next step.
					yield return false;
					continue;
				}
				break;
			}
			m_numPlusPt.SetColorContainer(1);
			m_isPointEffect = false;
			yield return true;
		}
	}

	private void setPointSprite(NumPt numPoint, long coin)
	{
		char[] tmpList = coin.ToString().ToCharArray();
		int length = tmpList.Length;
		int activeCommaCount = 0;
		int commaNum = numPoint.m_commaList.Length;
		// Each full group of three digits after the first adds a comma: 1234 shows one comma and
		// 1234567 shows two.
		if (length >= 4)
		{
			activeCommaCount++;
		}
		if (length >= 7)
		{
			activeCommaCount++;
		}
		if (length >= 10)
		{
			activeCommaCount++;
		}
		for (int j = 0; j < commaNum; j++)
		{
			if (j < activeCommaCount)
			{
				numPoint.SetActiveComma(j, enable: true);
			}
			else
			{
				numPoint.SetActiveComma(j, enable: false);
			}
		}
		int charIndex = 0;
		int lastIndex = numPoint.m_numList.Length - 1;
		// Digits fill from the highest active index downward, so index 0 holds the ones digit:
		// 1234 puts '1' at index 3 and '4' at index 0. Indices at or above the digit count are
		// hidden.
		for (int numIndex = lastIndex; numIndex >= 0; numIndex--)
		{
			if (numIndex < length)
			{
				numPoint.SetActiveNum(numIndex, enable: true);
				numPoint.SetSpriteName(numIndex, "Num_Coin_" + tmpList[charIndex]);
				charIndex++;
			}
			else
			{
				numPoint.SetActiveNum(numIndex, enable: false);
			}
		}
		// The table is laid out again after sprites were shown or hidden.
		numPoint.Reposition();
	}
}
