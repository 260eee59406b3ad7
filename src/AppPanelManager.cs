/*
 * Holds the UIRoot and one UIPanel per App.UI value, indexed by the enum's integer, and can
 * deactivate every panel whose object is not on the Back layer.
 */
using UnityEngine;

public class AppPanelManager : MonoSingleton<AppPanelManager>
{
	[SerializeField]
	private UIRoot m_root;
	
	[SerializeField]
	private UIPanel[] m_panels;
	
	public static UIRoot GetRoot()
	{
		return MonoSingleton<AppPanelManager>.Instance.m_root;
	}
	
	public static UIPanel GetPanel(App.UI ui)
	{
		return MonoSingleton<AppPanelManager>.Instance.m_panels[(int)ui];
	}
	
	public void SetBackOnlyActive()
	{
		var l = AppUIManager.GetLayer(App.UI.Back);
		
		foreach(var i in m_panels)
		{
			if(i.gameObject.layer != l)
			{
				i.gameObject.SetActive(false);
			}
		}
	}
}
