/*
 * Builds and reuses the handover screens' dialogs: a caution dialog with No and Yes, an info
 * dialog with a single Close button, a large text dialog for a newly issued code, and a web view
 * dialog. Each dialog is created on first use and kept in a field. Later calls only rewrite its
 * title, text and FinishOut, so only the most recent caller's finish callback runs. Callers pass
 * finishDel to learn when a dialog has slid out. For the confirm dialog they also pass an okDel,
 * which runs on Yes without closing it.
 */
using System;
using UnityEngine;

public class HandoverDialogManager : MonoSingleton<HandoverDialogManager>
{
	private const int FirstRewardDiamondNum = 5;

	private UIDialogSimple m_dialogSimpleNePo;

	private UIDialogSimple m_dialogSimpleMi;

	private UIDialog m_dialog;

	private UIDialog m_dialogWebView;

	/// <summary>
	/// Yes-button action for the current confirm dialog. It is kept in a field because the button's
	/// delegate is bound only once, at creation, and reads this field on each click.
	/// </summary>
	private Action m_okDel;

	public void InWebViewTwitter(Action finishDel)
	{
		if (m_dialogWebView == null)
		{
			m_dialogWebView = UIDialogManager.CreateWebView(null, 15, "Handover");
		}
		// Without an AppWebViewManager instance no press callback is registered, so nothing here
		// hides the web view or calls finishDel.
		if (AppWebViewManager.Instance != null)
		{
			Action<ulong, string, object> action = delegate
			{
				AppWebViewManager.WebViewHide();
				m_dialogWebView.Out(delegate
				{
					if (finishDel != null)
					{
						finishDel();
					}
				});
			};
			AppWebViewManager.SetOnPressCallBack(action);
		}
		m_dialogWebView.In();
	}

	public void InFinishBackUp(Action finishDel)
	{
		inSimpleMi(SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Dialog_Title03), SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Dialog_Text01), finishDel);
	}

	public void InCancel(Action finishDel)
	{
		inSimpleMi(SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Dialog_Title04), SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Dialog_Text02), finishDel);
	}

	public void InFinishPublication(string before, string after, Action finishDel)
	{
		if (m_dialog == null)
		{
			m_dialog = UIDialogManager.Create(UIDialog.Window.Large, UIDialog.Icon.Info, SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Dialog_Title08), "Prefab/UI/Dialog/DialogContL_Text.prefab", UIDialog.Button.L_Mi, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), delegate
			{
				m_dialog.Out();
			}, App.UI.Front, "Handover");
		}
		// Replaced on every call, so the callback belongs to the latest publication dialog shown.
		m_dialog.FinishOut = delegate
		{
			if (finishDel != null)
			{
				finishDel();
			}
		};
		string text = SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Dialog_Text05);
		UILabel label = m_dialog.ui.GetComponent<UIDialogText>().label;
		// Text05 receives the old code as format item 0 and the new code as item 1.
		label.text = string.Format(text, before, after);
		m_dialog.In();
	}

	public void InFinishCopy(string clipboardText, string dialogText, Action finishDel = null)
	{
		// Copies clipboardText, which may differ from the dialogText shown to the player.
		PluginManager.ClipboardCopy(clipboardText);
		inSimpleMi(SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Dialog_Title06), dialogText, finishDel);
	}

	public void InConfirm(Action finishDel, Action okDel)
	{
		inSimpleNePo(SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Dialog_Title07), SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Dialog_Text04), finishDel, okDel);
	}

	private void inSimpleMi(string titleText, string uiText, Action finishDel)
	{
		if (m_dialogSimpleMi == null)
		{
			// Title and body are left empty here because every call fills them in below.
			m_dialogSimpleMi = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Info, string.Empty, string.Empty, UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Close), delegate
			{
				m_dialogSimpleMi.Out();
			}, App.UI.Front, "Handover");
		}
		m_dialogSimpleMi.title.label.text = titleText;
		m_dialogSimpleMi.Text = uiText;
		m_dialogSimpleMi.FinishOut = delegate
		{
			if (finishDel != null)
			{
				finishDel();
			}
		};
		m_dialogSimpleMi.In();
	}

	private void inSimpleNePo(string titleText, string uiText, Action finishDel, Action okDel)
	{
		// Set before the dialog is created so the Yes delegate built below finds this call's
		// action on its first click.
		m_okDel = okDel;
		if (m_dialogSimpleNePo == null)
		{
			m_dialogSimpleNePo = UIDialogManager.CreateSimple_Ne_Po(UIDialog.Icon.Caution, string.Empty, string.Empty, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_No), delegate
			{
				m_dialogSimpleNePo.Out();
			}, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Yes), delegate
			{
				if (m_okDel != null)
				{
					m_okDel();
				}
			}, App.UI.Front, "Handover");
			// Attaches the close-style click sound to the No button's collider object, once,
			// alongside creation.
			AppClickSoundEventClose.Get(m_dialogSimpleNePo.button.btnLeftCol.gameObject);
		}
		m_dialogSimpleNePo.title.label.text = titleText;
		m_dialogSimpleNePo.Text = uiText;
		m_dialogSimpleNePo.FinishOut = delegate
		{
			if (finishDel != null)
			{
				finishDel();
			}
		};
		m_dialogSimpleNePo.In();
	}

	/// <summary>
	/// Closes the confirm dialog and runs del once it has slid out. m_dialogSimpleNePo is created
	/// only by inSimpleNePo, so an InConfirm must come first.
	/// </summary>
	public void SimpleDialogNePoOut(GameObjectDelegate del)
	{
		m_dialogSimpleNePo.Out(del);
	}
}
