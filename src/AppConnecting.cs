/*
 * Wraps a connecting dialog on the System UI layer, created hidden, and mirrors each On and Off on
 * the screen collider; Create must run before On, Off, Clear or IsOn.
 */
using UnityEngine;

public class AppConnecting : MonoSingleton<AppConnecting>
{
	private SmartPointerObject m_ui;
	
	public void Create(string tagName)
	{
		var go = AppUIManager.CreateInstance("Prefab/UI/Dialog/Connecting.prefab", App.UI.System, tagName);
		m_ui = go.GetComponent<SmartPointerObject>();
		m_ui.Off(1);
	}
	
	public void Delete()
	{
		m_ui.Off(1);
		m_ui = null;
	}
	
	public static void On()
	{
		AppScreenCollider.On();
		MonoSingleton<AppConnecting>.Instance.m_ui.On();
	}

	public static void Off()
	{
		AppScreenCollider.Off(1);
		MonoSingleton<AppConnecting>.Instance.m_ui.Off(1);
	}
	
	public static void Clear()
	{
		var ui = MonoSingleton<AppConnecting>.Instance.m_ui;
		
		// Passes the UI's current Count to both, where Off passes 1.
		AppScreenCollider.Off(ui.Count);
		ui.Off(ui.Count);
	}
	
	public static bool IsOn
	{
		get
		{
			return MonoSingleton<AppConnecting>.Instance.m_ui.IsOn;
		}
	}
}
