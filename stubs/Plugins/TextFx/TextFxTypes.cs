// Stand-in for TextFx's anchor and vertex colour types and its demo's setting panels, as src/XLua names them.
using System;
using System.Collections.Generic;
using TextFx;
using UnityEngine;
using UnityEngine.UI;

public enum TextfxTextAnchor
{
	UpperLeft,
	UpperCenter,
	UpperRight,
	MiddleLeft,
	MiddleCenter,
	MiddleRight,
	LowerLeft,
	LowerCenter,
	LowerRight,
	BaselineCenter,
	BaselineLeft,
	BaselineRight
}

public class VertexColour { }

public class BaseVariableSetting : MonoBehaviour { }

// A panel that picks the from, to and then colours of an effect's variable.
public class ColourVariableSetting : BaseVariableSetting
{
	public Image m_fromValue;
	public Image m_toValue;
	public Image m_thenValue;
	public GameObject m_fromHighlight;
	public GameObject m_toHighlight;
	public GameObject m_thenHighlight;
	public GameObject m_toValueObject;
	public GameObject m_thenValueObject;
	public GameObject m_colourPickerSection;
	public HSVPicker m_colourPicker;
	public LayoutElement m_sectionLayoutElement;

	string _variableName;
	List<PresetEffectSetting.VariableStateListener> _listeners;
	Action _onClearCallback;

	public void Setup(string varName, List<PresetEffectSetting.VariableStateListener> listeners, Action onClearCallback, bool createColourPicker)
	{
		_variableName = varName;
		_listeners = listeners;
		_onClearCallback = onClearCallback;
		m_colourPickerSection.SetActive(createColourPicker);
	}

	// Highlights the colour (0 from, 1 to, 2 then) that the picker edits.
	public void ColourSelected(int id)
	{
		m_fromHighlight.SetActive(id == 0);
		m_toHighlight.SetActive(id == 1);
		m_thenHighlight.SetActive(id == 2);
	}
}

// A panel that turns a bool variable of an effect on and off.
public class ToggleVariableSetting : BaseVariableSetting
{
	public Toggle m_toggleInput;

	string _variableName;
	List<PresetEffectSetting.VariableStateListener> _listeners;
	Action _valueChanged;

	public void Setup(string variableName, List<PresetEffectSetting.VariableStateListener> listeners, Action valueChanged, bool value)
	{
		_variableName = variableName;
		_listeners = listeners;
		_valueChanged = valueChanged;
		m_toggleInput.isOn = value;
	}
}
