/*
 * Sets up and drives a special recovery dialog. Init makes sure a shared recovery manager exists
 * and prepares the scroll content. In registers this dialog with that manager and resets the
 * scroll before showing. Out clears that registration before hiding. Init must run before In or
 * Out, since it fills m_scrollMain.
 */
using System;
using UnityEngine;

public class UIDialogRecoverSP : UIDialog
{
	private UIDialogRecoverSpScrollMain m_scrollMain;

	public void Init(Action finishDel, string tagName)
	{
		if (MonoSingleton<UIDialogRecoverManager>.Instance == null)
		{
			AppSceneManager.CurrentGameObject.AddComponent<UIDialogRecoverManager>();
			// TagName is set only when the manager is created here; a manager that already exists
			// keeps its own tag.
			MonoSingleton<UIDialogRecoverManager>.Instance.TagName = tagName;
		}
		m_scrollMain = ui.GetComponent<UIDialogRecoverSpScrollMain>();
		m_scrollMain.Init(finishDel, tagName);
	}

	public override void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		MonoSingleton<UIDialogRecoverManager>.Instance.BaseDialogSP = this;
		m_scrollMain.ResetAll();
		base.In(finishDel, updateDel);
	}

	public override void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		MonoSingleton<UIDialogRecoverManager>.Instance.OnRefreshCallBack = null;
		MonoSingleton<UIDialogRecoverManager>.Instance.BaseDialogSP = null;
		GameObjectDelegate finishDel2 = delegate(GameObject go)
		{
			if (finishDel != null)
			{
				finishDel(go);
			}
		};
		base.Out(finishDel2, updateDel);
	}
}
