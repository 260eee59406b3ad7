/*
 * Present-screen dialogs built on one reusable pattern. PresentDialogBase creates its UIDialog on
 * the first In, hides it, and shows the same instance on later calls, calling Set before each
 * appearance to refresh its content. Derived classes supply Create, which picks the window, icon,
 * title and button, and Set, which fills the body text. FinishDel and InDel return the instance
 * for chaining. PresentDialogBaseMove adds delegates that close the dialog and then run an action.
 * The expired and limit dialogs are caution dialogs with a single button.
 */
using System;
using UnityEngine;

public abstract class PresentDialogBase
{
	protected UIDialog m_dialog;
	private Action m_inDel;
	private Action m_finishDel;
	/// <summary>
	/// 繰り返し終わり
	/// </summary>
	/// <param name="del_"></param>
	public PresentDialogBase FinishDel( Action del_ )
	{
		m_finishDel = del_;
		return this;
	}
	/// <summary>
	/// インスペクタで作られたDiaLog登場後毎回呼ばれる
	/// </summary>
	/// <param name="del_"></param>
	public PresentDialogBase InDel( Action del_ )
	{
		m_inDel = del_;
		return this;
	}
	/// <summary>
	/// ノーマル
	/// </summary>
	protected abstract UIDialog Create( GameObjectDelegate finish_ );

	/// <summary>
	/// DiaLog登場前に毎回呼ばれる
	/// </summary>
	/// <param name="dialog"></param>
	protected abstract void Set( UIDialog dialog );

	public void In()
	{
		if( null == m_dialog )
		{
			// The callback given to Create closes the dialog and then runs m_finishDel. The field
			// is read when the callback fires, so FinishDel set after creation still applies.
			m_dialog = Create( ( GameObject obj ) =>
			{
				m_dialog.Out( ( GameObject obj_ ) =>
				{
					if( null != m_finishDel ){
						m_finishDel();
					}
				} );
			} );
			// Keeps the new dialog hidden until the In call below shows it.
			m_dialog.gameObject.SetActive( false );
		}
		// Runs on every In, so changes made through a subclass setter appear the next time the
		// dialog opens.
		Set( m_dialog );
		m_dialog.In( ( GameObject obj ) =>
		{
			if( null != m_inDel ){
				m_inDel();
			}
		} );
	}
	public void Out( Action finish_ = null )
	{
		// If In was never called there is no dialog, and finish_ is not invoked.
		if( null != m_dialog )
		{
			m_dialog.Out( ( GameObject obj_ ) =>
			{
				if( null != finish_ )
				{
					finish_();
				}
			} );
		}
	}
}
public abstract class PresentDialogBaseMove : PresentDialogBase
{
	protected GameObjectDelegate m_moveDel;
	protected GameObjectDelegate m_moveDel2;

	public PresentDialogBaseMove MoveDel( Action moveDel_ )
	{
		// The returned delegate closes m_dialog, then calls moveDel_. In must have created the
		// dialog before the delegate fires.
		m_moveDel = ( GameObject obj ) =>
		{
			m_dialog.Out( ( GameObject obj2_ ) =>
			{
				moveDel_();
			} );
		};
		return this;
	}
	public PresentDialogBaseMove MoveDel2( Action moveDel_ )
	{
		m_moveDel2 = ( GameObject obj ) =>
		{
			m_dialog.Out( ( GameObject obj2_ ) =>
			{
				moveDel_();
			} );
		};
		return this;
	}
}
public class PresentDialogExpired : PresentDialogBase
{
	private string m_body;
	/// <summary>
	/// Stores the body text. It takes effect on the next In, where it is appended on a new line
	/// after the fixed message.
	/// </summary>
	public PresentDialogExpired Set( string body_ )
	{
		m_body = body_;
		return this;
	}
	protected override UIDialog Create( GameObjectDelegate finish_ )
	{
		UIDialog dialog = UIDialogManager.Create( UIDialog.Window.Middle, UIDialog.Icon.Caution
			, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1592), "Prefab/UI/Dialog/DialogContM_Text", UIDialog.Button.S_Mi
			, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921)
			, finish_, App.UI.Front, "Present" );
		return dialog;
	}
	protected override void Set( UIDialog dialog_ )
	{
		UIDialogText component = dialog_.ui.GetComponent<UIDialogText>();
		string msg = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1593);
		component.label.text = msg + "\n" + m_body;
	}
}
public abstract class PresentDialogLimit
{
}
public class PresentDialogLimitAll : PresentDialogBase
{
	protected override UIDialog Create( GameObjectDelegate finish_ )
	{
		UIDialog dialog = UIDialogManager.Create( UIDialog.Window.Small, UIDialog.Icon.Caution
			, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1590), "Prefab/UI/Dialog/DialogContS_Text", UIDialog.Button.S_Mi
			, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921)
			, finish_, App.UI.Front, "Present" );
		return dialog;
	}
	protected override void Set( UIDialog dialog_ )
	{
		UIDialogText component = dialog_.ui.GetComponent<UIDialogText>();
		string msg = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1591);
		component.label.text = msg;
	}
}
