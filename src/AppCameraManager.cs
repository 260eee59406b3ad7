/*
 * Keeps one UICamera per App.UI value, indexed by the enum's integer, and can deactivate every
 * camera not on the Back UI layer.
 */
using UnityEngine;

public class AppCameraManager : MonoSingleton<AppCameraManager>
{
	[SerializeField]
	private UICamera[] m_cameras;

	public static UICamera GetCamera(App.UI ui)
	{
		return MonoSingleton<AppCameraManager>.Instance.m_cameras[(int)ui];
	}

	public void SetBackOnlyActive()
	{
		var l = AppUIManager.GetLayer(App.UI.Back);

		foreach(var i in m_cameras)
		{
			if(i.gameObject.layer != l)
			{
				i.gameObject.SetActive(false);
			}
		}
	}
}
