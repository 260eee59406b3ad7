// Stand-in for TextFx's anchor and vertex colour types and its demo's setting panels, as the Lua wrappers name them.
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

public class TextFxAnimationConfigs { }
public class TextFxQuickSetupAnimConfigs { }
public class TextFxDemoManager : MonoBehaviour { }

public class BaseVariableSetting : MonoBehaviour { }
public class FloatVariableSetting : BaseVariableSetting { }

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
