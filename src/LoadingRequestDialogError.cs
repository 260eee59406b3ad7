/*
 * Shows one reusable error dialog whose window stays hidden until an Open method runs. Create
 * builds the dialog and calls init, which fills m_buttons with four button sets in the same order
 * as the ButtonType values. setup then shows only the set whose list index equals the requested
 * type. The Open methods store callbacks for the click handlers: onFinish takes m_finishDel, and
 * onTop takes m_topDel before jumping to the top scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LoadingRequestDialogError : LoadingRequestDialog {
	/// <summary>
	/// Each value is the index into m_buttons of the button set it shows, so init must add the sets
	/// in this same order.
	/// </summary>
	public enum ButtonType {
		Close = 0,
		Retry,
		RetryTop,
		Top,
	}

	private List<UIDialogButton>	m_buttons;

	private System.Action			m_finishDel;
	private System.Action			m_topDel;


	public
	LoadingRequestDialogError() {
		this.m_buttons	= new List<UIDialogButton>();
	}
		

	/// <summary>
	/// Reads and sets the active flag of the dialog window's GameObject, so false hides the whole
	/// window.
	/// </summary>
	public bool
	IsActive {
		get {
			return	this.Dialog.window.gameObject.activeSelf;
		}
		protected set {
			this.Dialog.window.gameObject.SetActive( value );
		}
	}


	public static LoadingRequestDialogError
	Create() {
		LoadingRequestDialog.Request					request	= LoadingRequestDialog.CreateDialogSimple(
			UIDialog.Window.Error,
			UIDialog.Icon.Caution,
			UIDialog.Button.S_Mi,
			string.Empty,
			App.UI.System,
			"TagSingleton"
		);

		UIDialog										dialog	= request.Dialog;

		LoadingRequestDialogError						retVal	= dialog.ui.AddComponent<LoadingRequestDialogError>();

		retVal.SetDialog( dialog );

		retVal.init();

		return	retVal;
	}


	private UIDialogButton
	createButton( UIDialog.Button buttonType ) {
		return	LoadingRequestDialog.CreateButton(
			buttonType,
			this.Dialog.window.linkButton,
			"TagSingleton"
		);
	}


	private void
	init() {
		// Hands onFinish to the base dialog as its finish delegate.
		this.FinishDel	= this.onFinish;

		this.IsActive	= false;

		// Index 0 reuses the dialog's own button as the Close set; indexes 1 to 3 are created
		// here.
		UIDialogButton									button	= this.Dialog.button;
		this.m_buttons.Add( button );
		button.btnCenterLabel.text	= "Close";
		UIEventListener.Get( button.btnCenterCol.gameObject ).onClick	+= this.onClose;

		button											= this.createButton( UIDialog.Button.S_Po );
		this.m_buttons.Add( button );
		button.btnCenterLabel.text	= "Retry";
		UIEventListener.Get( button.btnCenterCol.gameObject ).onClick	+= this.onRetry;

		button											= this.createButton( UIDialog.Button.S_Mi_Po );
		this.m_buttons.Add( button );
		button.btnLeftLabel.text	= "Top";
		UIEventListener.Get( button.btnLeftCol.gameObject ).onClick		+= this.onTop;
		button.btnRightLabel.text	= "Retry";
		UIEventListener.Get( button.btnRightCol.gameObject ).onClick	+= this.onRetry;

		button				= this.createButton( UIDialog.Button.S_Mi );
		this.m_buttons.Add( button );
		button.btnCenterLabel.text	= "Top";
		UIEventListener.Get( button.btnCenterCol.gameObject ).onClick	+= this.onTop;
	}


	private void
	onClose( GameObject go ) {
		if ( !this.Dialog.IsCollider ) {
			MonoSingleton<AppBasicCueSheet>.Instance.ClosePlay();

			this.OnFinish();
		}
	}


	private void
	onRetry( GameObject go ) {
		if ( !this.Dialog.IsCollider ) {
			MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();
			
			this.OnFinish();
		}
	}

	private void
	onTop( GameObject go ) {
		if ( !this.Dialog.IsCollider ) {
			MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();

			// Clearing m_finishDel first means onFinish, if reached, runs no retry or close
			// callback when the player leaves for the top scene.
			this.Clear();

			this.OnFinish();

			System.Action										del	= this.m_topDel;

			// The field is cleared before the call, so the callback runs once and a new one stored
			// during the call is kept.
			this.m_topDel	= null;

			if ( del != null ) {
				del();
			}

			AppSceneManager.JumpTop();
		}
	}


	private void
	onFinish() {
		this.IsActive	= false;

		System.Action										del	= this.m_finishDel;
		// Taking the callback and nulling the field before calling it lets the callback reopen the
		// dialog with a new callback that is not wiped afterwards.
		this.m_finishDel		= null;
		
		if ( del != null ) {
			del();
		}
	}


	private void
	setup( string title, string msg, ButtonType type ) {
		this.IsActive	= true;

		this.Dialog.In();

		UIDialogTitle										categoryText	= this.Dialog.title;
		categoryText.label.text	= title;

		UIDialogText										messageText		= this.Dialog.ui.GetComponent<UIDialogText>();
		messageText.label.text	= msg;

		// For example, type RetryTop is 2, so only m_buttons[2] with Top and Retry is shown and
		// the other sets are hidden.
		int													limit			= this.m_buttons.Count;
		for ( int i = 0 ; i < limit ; ++i ) {
			UIDialogButton									button			= this.m_buttons[ i ];
			if ( i == (int)type ) {
				button.gameObject.SetActive( true );
			} else {
				button.gameObject.SetActive( false );
			}
		}
	}

	public void
	Clear() {
		this.m_finishDel		= null;
	}

	public void
	OpenClose( string title, string text, System.Action finishDel ) {
		this.setup( title, text, ButtonType.Close );
		this.m_finishDel		= finishDel;
	}

	public void 
	OpenRetry(string title, string text, System.Action del) {
		this.setup		( title, text, ButtonType.Retry );
		this.m_finishDel		= del;
	}

	public void
	OpenRetryTop( string title, string text, System.Action retryDel, System.Action topDel = null ) {
		this.setup		( title, text, ButtonType.RetryTop );
		this.m_finishDel		= retryDel;
		this.m_topDel			= topDel;
	}

	/// <summary>
	/// Only m_topDel is set here, so m_finishDel keeps whatever value it held before.
	/// </summary>
	public void
	OpenTop( string title, string text, System.Action topDel = null ) {
		this.setup		( title, text, ButtonType.Top );
		this.m_topDel			= topDel;
	}
}
