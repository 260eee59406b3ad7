/*
 * Base class for title-list dialogs. The first In builds the UIDialog through the subclass's
 * Create and hides it, and every In refreshes it through Set and plays its in animation. The
 * callback given to Create plays Out and then runs the finish delegate. The fluent setters return
 * this so calls can be chained.
 */
using System;
using UnityEngine;

public abstract class MenuTitleListDialogBase
{
	protected UIDialog m_dialog;
	private Action m_inDel;
    private Action m_finishDel;

	public MenuTitleListDialogBase FinishDel(Action del_)
	{
		m_finishDel = del_;
		return this;
	}

	public MenuTitleListDialogBase InDel(Action del_)
	{
		m_inDel = del_;
		return this;
	}

	public void In()
	{
		// Built once and reused, so a second In only re-runs Set and the in animation.
		if (m_dialog == null)
		{
			m_dialog = Create(delegate (GameObject obj)
			{
				// Outも仕込んでおく
				m_dialog.Out(
					delegate (GameObject obj_)
					{
						if (m_finishDel != null) m_finishDel();
					});
			});

			// 生成後は非アクティブ
			m_dialog.gameObject.SetActive(false);
		}

		Set(m_dialog);

		m_dialog.In(delegate (GameObject obj)
		{
			if (m_inDel != null) m_inDel();
		});
	}

	public void Out(Action finish_ = null)
	{
		// 下記の操作が行われない限り即時遷移は無いが、保険として
		if (m_dialog != null)
		{
			// Does nothing when In has never created the dialog.
			App.Log("MenuTitleListDialogBase  Dialog Out!!!!");
			m_dialog.Out(delegate (GameObject obj_)
			{
				if (finish_ != null)
				{
					finish_();
				}
			});
		}
	}

	// 派生クラスで上書きする
	protected abstract UIDialog Create(GameObjectDelegate finish_);
	protected abstract void Set(UIDialog dialog);
}
