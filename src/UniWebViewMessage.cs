using System;
using System.Collections.Generic;
using UnityEngine;

public struct UniWebViewMessage
{
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string rawMessageValue;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string schemeValue;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string pathValue;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private Dictionary<string, string> argsValue;

	private static XLua.DelegateBridge _c__Hotfix0_ctor;

	private static XLua.DelegateBridge __Hotfix0_get_rawMessage;

	private static XLua.DelegateBridge __Hotfix0_set_rawMessage;

	private static XLua.DelegateBridge __Hotfix0_get_scheme;

	private static XLua.DelegateBridge __Hotfix0_set_scheme;

	private static XLua.DelegateBridge __Hotfix0_get_path;

	private static XLua.DelegateBridge __Hotfix0_set_path;

	private static XLua.DelegateBridge __Hotfix0_get_args;

	private static XLua.DelegateBridge __Hotfix0_set_args;

	public UniWebViewMessage(string rawMessage)
	{
		// A struct constructor must fully assign this before it can call the property setters, so
		// the struct is reset to its default first.
		this = default(UniWebViewMessage);
		this.rawMessage = rawMessage;
		// A null rawMessage throws here, because Split is called on it.
		string[] array = rawMessage.Split(new string[1] { "://" }, StringSplitOptions.None);
		if (array.Length >= 2)
		{
			scheme = array[0];
			string text = string.Empty;
			for (int i = 1; i < array.Length; i++)
			{
				text += array[i];
			}
			// Only the text between the first and second '?' is read as the query.
			string[] array2 = text.Split('?');
			path = array2[0].TrimEnd('/');
			args = new Dictionary<string, string>();
			if (array2.Length > 1)
			{
				string[] array3 = array2[1].Split('&');
				foreach (string text2 in array3)
				{
					// A pair without '=' is skipped. For a value containing another '=', only the
					// text before it is kept. A repeated key keeps its last value.
					string[] array4 = text2.Split('=');
					if (array4.Length > 1)
					{
						args[array4[0]] = WWW.UnEscapeURL(array4[1]);
					}
				}
			}
		}
		else
		{
			// When there is no "://", only rawMessage is set, and scheme, path and args stay null.
			Debug.LogError("Bad url scheme. Can not be parsed to UniWebViewMessage: " + rawMessage);
		}
		XLua.DelegateBridge delegateBridge = _c__Hotfix0_ctor;
		if (delegateBridge != null)
		{
			delegateBridge.__Gen_Delegate_Imp1903(this, rawMessage);
		}
	}

	/// <summary>
	/// The setter is private, so the parts can change only during construction or through a bridge.
	/// </summary>
	public string rawMessage
	{
		get
		{
			XLua.DelegateBridge delegateBridge = __Hotfix0_get_rawMessage;
			if (delegateBridge != null)
			{
				return delegateBridge.__Gen_Delegate_Imp1902(this);
			}
			return rawMessageValue;
		}
		private set
		{
			XLua.DelegateBridge delegateBridge = __Hotfix0_set_rawMessage;
			if (delegateBridge != null)
			{
				delegateBridge.__Gen_Delegate_Imp1903(this, value);
			}
			else
			{
				rawMessageValue = value;
			}
		}
	}

	public string scheme
	{
		get
		{
			XLua.DelegateBridge delegateBridge = __Hotfix0_get_scheme;
			if (delegateBridge != null)
			{
				return delegateBridge.__Gen_Delegate_Imp1902(this);
			}
			return schemeValue;
		}
		private set
		{
			XLua.DelegateBridge delegateBridge = __Hotfix0_set_scheme;
			if (delegateBridge != null)
			{
				delegateBridge.__Gen_Delegate_Imp1903(this, value);
			}
			else
			{
				schemeValue = value;
			}
		}
	}

	public string path
	{
		get
		{
			XLua.DelegateBridge delegateBridge = __Hotfix0_get_path;
			if (delegateBridge != null)
			{
				return delegateBridge.__Gen_Delegate_Imp1902(this);
			}
			return pathValue;
		}
		private set
		{
			XLua.DelegateBridge delegateBridge = __Hotfix0_set_path;
			if (delegateBridge != null)
			{
				delegateBridge.__Gen_Delegate_Imp1903(this, value);
			}
			else
			{
				pathValue = value;
			}
		}
	}

	public Dictionary<string, string> args
	{
		get
		{
			XLua.DelegateBridge delegateBridge = __Hotfix0_get_args;
			if (delegateBridge != null)
			{
				return delegateBridge.__Gen_Delegate_Imp1904(this);
			}
			return argsValue;
		}
		private set
		{
			XLua.DelegateBridge delegateBridge = __Hotfix0_set_args;
			if (delegateBridge != null)
			{
				delegateBridge.__Gen_Delegate_Imp1903(this, value);
			}
			else
			{
				argsValue = value;
			}
		}
	}
}
