/*
 * Collects a transfer code and a numeric user ID, then asks the server whether they identify a
 * transferable account. Each of the two buttons opens its own input dialog, created once. Both
 * input dialogs report through one shared callback, which forwards the text to the field last
 * chosen. OK validates the input locally before calling the server. A successful check stores the
 * values on the title scene and opens the confirm dialog, which uses them to register the
 * transfer.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// アカウント引き継ぎ入力ダイアログ .
/// </summary>
public class TitleHandoverInputMain : TitleDialog
{
	/// <summary>
    /// TitleHandoverInputMain コンストラクタ.
    /// </summary>
	public TitleHandoverInputMain() : base()
	{
	}

	/// <summary>
	/// Pairs a button with the label that displays the value entered for it.
	/// </summary>
	[Serializable]
	private class InputButton
	{
		[SerializeField]
        public GameObject m_btn;

		[SerializeField]
        public UILabel m_label;
	}

	[SerializeField]
	private InputButton m_code;

	[SerializeField]
	private InputButton m_userID;

	public static void CreateIn(Action<TitleHandoverInputMain> del)
	{
		AppSceneTitle.LoadingRequest(create(del));
	}

	private static IEnumerator create(Action<TitleHandoverInputMain> del)
	{
		var req = CreateDialog(
			UIDialog.Window.Large,
			UIDialog.Icon.Info,
			UIDialog.Button.S_Ne_Po,
			SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Btn_InputCode),
			"Prefab/UI/Title/DialogContL_Handover_Input.prefab",
			App.UI.Fore);

		yield return req;

		var ui = req.Dialog.ui.GetComponent<TitleHandoverInputMain>();

		ui.SetDialogOkCancel(req.Dialog);

		del(ui);

		req.Dialog.In();

		yield break;
	}

	private void Start()
	{
		AppClickSoundEventClick.Get(m_code.m_btn).onClick += onCode;

		AppClickSoundEventClick.Get(m_userID.m_btn).onClick += onUserID;

		// Both labels start empty, so a user ID that is never entered fails TryParse in
		// requestCheck.
		m_code.m_label.text = String.Empty;
		m_userID.m_label.text = String.Empty;
	}

	/// <summary>
	/// Each button press repoints this delegate before opening its input dialog, so onInput writes
	/// to the field whose button was pressed last.
	/// </summary>
	private Action<string> m_inputDel;

	private UIDialogUIInput m_dialogInputAlphanumeric;
	private UIDialogUIInput m_dialogInputInteger;

	private UIDialogSimple m_dialogError;

	private void onInput(string str)
	{
		m_inputDel(str);
	}

	private void onCode(GameObject go)
	{
		if (m_dialogInputAlphanumeric == null)
		{
			// The input dialog is created on the first press and reused, and it opens with the
			// label's current text. The user ID button below follows the same pattern.
			m_dialogInputAlphanumeric = UIDialogManager.CreateInput_oneLine_Alphanumeric(8, onInput, App.UI.Overlay, "Title");
		}

		m_inputDel = onInputCode;

		m_dialogInputAlphanumeric.In(m_code.m_label.text);
	}

	private void onInputCode(string str)
	{
		m_code.m_label.text = str;
	}

	private void onUserID(GameObject go)
	{
		if (m_dialogInputInteger == null)
		{
			m_dialogInputInteger = UIDialogManager.CreateInput_oneLine_Integer(9, onInput, App.UI.Overlay, "Title");
		}

		m_inputDel = onInputUserID;

		m_dialogInputInteger.In(m_userID.m_label.text);
	}

	private void onInputUserID(string str)
	{
		m_userID.m_label.text = str;
	}

	/// <summary>
	/// 終了.
	/// </summary>
	protected override bool onOk()
	{
        FinishDel = null;

		requestCheck();

		return false;
	}

	private void requestCheck()
	{
		// The checks run in order. A user ID that is not a uint, including an empty one, is a bad
		// request. The player's own ID paired with their own code gets its own message. An empty
		// code is a bad request. Only then is the server asked. For example, ID "12345" with an
		// empty code passes TryParse and, unless that matches the player's own pair, ends as a bad
		// request.
		uint publicID;

		if(!uint.TryParse(m_userID.m_label.text, out publicID))
		{
            createInBadRequest();
		}
		else if (SysUser.Instance.public_id == publicID && SysUser.Instance.transfer_code == m_code.m_label.text)
		{
            //無効な組み合わせです
			string text = SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Text05);
			createInError(text);
		}
		else if (string.IsNullOrEmpty(m_code.m_label.text))
		{
			App.Log("引き継ぎコードが未入力");
			createInBadRequest();
		}
		else
		{
			SysRequestHandover.Check(publicID, m_code.m_label.text, (statusCode) =>
			{
				switch (statusCode)
				{
					case Comm.Api.enStatusCode.OK:
						setResult();
						break;
					// BadRequest and Conflict show the same invalid-input message, and other
					// statuses open the network error dialog.
					case Comm.Api.enStatusCode.BadRequest:
                    case Comm.Api.enStatusCode.Conflict:
						createInBadRequest();
						break;
					default:
						DialogNetworkError.OpenTop(statusCode);
						break;
				}
			});
		}
	}

	private void createInBadRequest()
	{
		string text = SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Text01);
		createInError(text);
	}

	/// <param name="text">Text.</param>
	private void createInError(string text)
	{
		// One error dialog is created and reused, and each call replaces only its text.
		if (m_dialogError == null)
		{
			m_dialogError = UIDialogManager.CreateError(
				String.Empty,
				null,
				App.UI.Overlay,
				"Title");
		}

		m_dialogError.Text = text;

		m_dialogError.In();
	}

#pragma warning disable CS0108

	/// <summary>
	/// 終了.
	/// </summary>
	protected override bool onCancel()
	{
		FinishDel = null;

		return true;
	}
#pragma warning restore CS0108

	private void finish()
	{
		// The confirm dialog is created once. On later successes, Setup refreshes it from the
		// newest check response before it is shown again.
		if (m_dialogConfirm == null)
		{
			TitleHandoverConfirmMain.CreateIn((ui) =>
			{
				m_dialogConfirm = ui;
				m_dialogConfirm.Setup();
			});
		}
		else
		{
			m_dialogConfirm.Setup();
			m_dialogConfirm.Dialog.In();
		}
	}

	private TitleHandoverConfirmMain m_dialogConfirm;

	/// <summary>
	/// 戻る.
	/// </summary>
	private void setResult()
	{
		// The checked ID and code are stored on the title scene, where the confirm dialog reads
		// them to register the transfer.
		AppScene<AppSceneTitle>.Instance.Public_id = m_userID.m_label.text;
		AppScene<AppSceneTitle>.Instance.Transfer_code = m_code.m_label.text;

		FinishDel = finish;

		OnFinish();
	}
}
