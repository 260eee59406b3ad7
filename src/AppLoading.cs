/*
 * Wraps a loading dialog on the System UI layer, created hidden, and applies each On and Off to
 * the screen collider as well; Create must run before the static members.
 */
using UnityEngine;

public class AppLoading : MonoSingleton<AppLoading>
{
	private SmartPointerObject m_ui;
	
	public void Create(string tagName)
	{
		var go = AppUIManager.CreateInstance("Prefab/UI/Dialog/Loading.prefab", App.UI.System, tagName);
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
		MonoSingleton<AppLoading>.Instance.m_ui.On();
	}
	
	public static void Off()
	{
		AppScreenCollider.Off(1);
		MonoSingleton<AppLoading>.Instance.m_ui.Off(1);
	}
	
	public static void Clear()
	{
		var ui = MonoSingleton<AppLoading>.Instance.m_ui;
		
		// Clear hands the UI's Count to both instead of 1.
		AppScreenCollider.Off(ui.Count);
		ui.Off(ui.Count);
	}
	
	public static bool IsOn
	{
		get
		{
			return MonoSingleton<AppLoading>.Instance.m_ui.IsOn;
		}
	}
}
