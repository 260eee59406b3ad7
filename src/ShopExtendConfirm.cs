/*
 * Drives the stepper in the case-extend confirm dialog: plus and minus buttons change ExtendCount
 * by 5, and two labels show the diamond count and case limit before and after the change.
 * Controller holds the state and rebuilds both labels and the button graying after each step. Init
 * must run once to wire the buttons, and ResetAll sets the count back to 5.
 */
using PrideRia;
using UnityEngine;
using System;

public class ShopExtendConfirm : MonoBehaviour
{
/// <summary>
/// Builds the label text from a before count and an after string through Sys.GetFixedString.
/// </summary>
[Serializable]
private class LabelObject
{
	[SerializeField]
	private GameObject m_parent;

	[SerializeField]
	private UILabel m_label;

	public void SetAvtive(bool ret)
	{
		m_parent.gameObject.SetActive(ret);
	}

	public void SetLabel(int beforeCount, string afterText)
	{
		m_label.text = Sys.GetFixedString(m_label, beforeCount, afterText);
	}

	public string GetLabel()
	{
		return m_label.text;
	}
}

[Serializable]
private class ButtonObject
{
	[SerializeField]
	private BoxCollider m_collider;

	[SerializeField]
	private UILabelColorContainer m_labelColor;

	[SerializeField]
	private WidgetColorContainer m_WidgetColor;

	public void SetClickDel(System.Action clickDel)
	{
		// Handlers are added with +=, so each call registers one more; Init calls this once per
		// button.
		AppClickSoundEventClick.Get(m_collider.gameObject).onClick += delegate
		{
			if (null != clickDel)
			{
				clickDel();
			}
		};
	}

	public void SetGrayout(bool ret)
	{
		int applyColorIndex;
		int applyColorIndex2;
		bool enabled;
		// The grayed state uses color index 1 and disables the collider so clicks stop reaching
		// the button; the normal state uses index 0 and enables it again.
		if (ret)
		{
			applyColorIndex = 1;
			m_labelColor.ApplyColorIndex = applyColorIndex;
			applyColorIndex2 = 1;
			m_WidgetColor.ApplyColorIndex = applyColorIndex2;
			enabled = false;
			m_collider.enabled = enabled;
		}
		else
		{
			applyColorIndex = 0;
			m_labelColor.ApplyColorIndex = applyColorIndex;
			applyColorIndex2 = 0;
			m_WidgetColor.ApplyColorIndex = applyColorIndex2;
			enabled = true;
			m_collider.enabled = enabled;
		}
	}
}

[SerializeField]
private Controller m_controller = new Controller();

public string DiamondLabel
{
	get
	{
		return m_controller.DiamondLabel;
	}
}

public string ExtendLabel
{
	get
	{
		return m_controller.ExtendLabel;
	}
}

public int ExtendCount
{
	get
	{
		return m_controller.ExtendCount;
	}
}

public void Init()
{
	m_controller.Init();
}

public void ResetAll()
{
	m_controller.ResetAll();
}

[Serializable]
private class Controller
{
	[SerializeField]
	private LabelObject m_diamondLabelObject = new LabelObject();

	[SerializeField]
	private LabelObject m_extendLabelObject = new LabelObject();

	[SerializeField]
	private ButtonObject m_plusButtonObject = new ButtonObject();

	[SerializeField]
	private ButtonObject m_minusButtonObject = new ButtonObject();

	public int ExtendCount { get; private set; }

	public string DiamondLabel
	{
		get
		{
			return m_diamondLabelObject.GetLabel();
		}
	}

	public string ExtendLabel
	{
		get
		{
			return m_extendLabelObject.GetLabel();
		}
	}

	public void Init()
	{
		m_plusButtonObject.SetClickDel(delegate
		{
			extendButtonClick(5);
		});
		m_minusButtonObject.SetClickDel(delegate
		{
			extendButtonClick(-5);
		});
		ResetAll();
	}

	public void ResetAll()
	{
		ExtendCount = 5;
		grayoutAllButtonsCheck();
		resetAllLabels();
	}

	private void grayoutAllButtonsCheck()
	{
		// Minus is grayed at the floor of 5. Plus is grayed when one more step would cost more
		// diamonds than the user has, or when the limit plus the count already reaches
		// Sys.CardListCountMax. For example, with 12 diamonds plus stays active at count 5 but is
		// grayed at count 10, since 12 < 15.
		bool ret = ExtendCount == 5;
		m_minusButtonObject.SetGrayout(ret);
		bool ret2 = false;
		if (SysUser.DiamondCount < ExtendCount + 5 || ExtendCount + SysUser.CardCountMax >= Sys.CardListCountMax)
		{
			ret2 = true;
		}
		m_plusButtonObject.SetGrayout(ret2);
	}

	private void resetAllLabels()
	{
		// The after values subtract and add ExtendCount: with 20 diamonds, a limit of 50 and a
		// count of 10, the labels show 10 and 60.
		m_diamondLabelObject.SetLabel(SysUser.DiamondCount, "[1374E1FF]" + (SysUser.DiamondCount - ExtendCount));
		m_extendLabelObject.SetLabel(SysUser.CardCountMax, "[FF0099FF]" + (SysUser.CardCountMax + ExtendCount));
	}

	private void extendButtonClick(int increase)
	{
		// There is no range check here; the grayed buttons stop steps outside the bounds.
		ExtendCount += increase;
		resetAllLabels();
		grayoutAllButtonsCheck();
	}
}
}
