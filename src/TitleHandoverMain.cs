/*
 * Shows the account handover dialog on the title screen and connects its buttons to a code input
 * dialog, an inquiry dialog and a Twitter web view. CreateIn passes a coroutine to
 * AppSceneTitle.LoadingRequest, which builds the dialog, gives the component to the caller and
 * then opens it. Start prepares the web view so that closing it sends the SNS registration
 * request. A successful reply with transfer_flag 1 jumps back to the top scene.
 */
using System.Collections;
using Comm.Api;
using UnityEngine;

public class TitleHandoverMain : TitleDialog {
	static public void CreateIn( System.Action<TitleHandoverMain> del, System.Action finishDel = null ) {
		AppSceneTitle.LoadingRequest( create( del, finishDel ) );
	}

	static IEnumerator create( System.Action<TitleHandoverMain> del, System.Action finishDel ) {
		var request = CreateDialog( UIDialog.Window.Large,
		  UIDialog.Icon.Info,
		  UIDialog.Button.S_Mi,
		  SysString.GetTitle( FixedStringAppStringTitle.ID.Ti_Dialog_Title05 ),
		  "Prefab/UI/Title/DialogContL_Handover.prefab",
		  App.UI.Front );
		yield return request;

		var dl = request.Dialog;
		var ui = dl.ui.GetComponent<TitleHandoverMain>();
		// The close callback is registered before del sees the component, and the dialog opens
		// only after both.
		ui.SetDialogClose( dl, finishDel );
		del( ui );

		dl.In();
	}

	[SerializeField]
	GameObject m_btnCode;
	[SerializeField]
	GameObject m_btnContact;
	[SerializeField]
	GameObject m_btnTwitter;
	[SerializeField]
	GameObject m_backupText;

	/// <summary>
	/// Each sub-dialog is created on first use and then kept, so later clicks reopen the same
	/// instance.
	/// </summary>
	UIDialogInquiry m_dialogContact = null;
	TitleHandoverInputMain m_dialogInput = null;
	UIDialogWebView m_dialogTwitter = null;

	void Start() {
		// Twitter認証が完了した場合は移動先へ
		onTwitterFinish( twitterRequest );

		AppClickSoundEventClick.Get( m_btnCode ).onClick += onCode;
		AppClickSoundEventClick.Get( m_btnContact ).onClick += onContact;
		AppClickSoundEventClick.Get( m_btnTwitter ).onClick += onTwitter;
	}

	void onCode( GameObject go ) {
		if( m_dialogInput == null ) {
			// The new dialog is cached through this callback, and later clicks reopen it with
			// Dialog.In.
			TitleHandoverInputMain.CreateIn( ( TitleHandoverInputMain ui ) => {
				m_dialogInput = ui;
			} );
		}
		else {
			m_dialogInput.Dialog.In();
		}
	}

	void onContact( GameObject go ) {
		if( m_dialogContact == null ) {
			m_dialogContact = UIDialogManager.CreateInquiry(
			  null, App.UI.Fore, "Title" );
		}

		m_dialogContact.In();
	}

	/// <summary>
	/// ブラウザ生成準備
	/// </summary>
	void createTwitterWebView() {
		if( m_dialogTwitter == null ) {
			// Twitter用WebViewを生成する
			m_dialogTwitter = UIDialogManager.CreateWebView(
				null,
				14,
				"Title"
			);
		}
	}

	/// <summary>
	/// Twitter認証ブラウザを開く
	/// </summary>
	void onTwitter( GameObject go ) {
		createTwitterWebView();
		m_dialogTwitter.In();
	}

	/// <summary>
	/// Twitter認証ブラウザを生成し、閉じたらfinishDelを実行する。
	/// </summary>
	void onTwitterFinish( System.Action finishDel ) {
		createTwitterWebView();
		// Assigning replaces any earlier FinishOut handler, and a null finishDel makes closing do
		// nothing.
		m_dialogTwitter.FinishOut = () => {
			if( finishDel != null ) {
				finishDel();
			}
		};
	}

	void twitterRequest() {
		SysRequestHandover.SnsRegister( ( enStatusCode statusCode ) => {
			// Any non-OK status shows the network error and skips the handover check.
			if( statusCode != enStatusCode.OK ) {
				DialogNetworkError.OpenTop( statusCode );
				return;
			}

			handOverCheck();
		} );
	}

	void handOverCheck() {
		// This reads the reply stored by the SnsRegister call, and a missing reply or body ends
		// the check quietly.
		var response = Comm.ApiCommManager.Instance.DataStoreReader.TransferSnsregister;

		if( response == null ) {
			return;
		}

		var body = response.body;

		if( body == null ) {
			return;
		}

		// 引き継ぎ完了している場合は起動時処理へ
		if( body.transfer_flag == 1 ) {
			AppSceneManager.JumpTop();
		}
	}
}
