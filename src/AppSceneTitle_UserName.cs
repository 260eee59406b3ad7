/*
 * Runs the two-step name registration on the title screen. An input dialog takes a user name and a
 * heroine name, and a confirmation dialog sends them to the server. Each name button opens a text
 * input dialog, and every edit re-runs the word filter so OK is enabled only when both names are
 * non-blank and unflagged. OK on the input dialog opens or reuses the confirmation, and Cancel
 * there reopens the input dialog. A successful registration chains the config, basic and low info
 * requests, then sets main tutorial ID 2 and shows the prologue-skip dialog.
 */
using System;
using System.Collections;
using UnityEngine;

public class TitleUserNameInputMain : TitleDialog
{
	[Serializable]
	private class InputButton
	{
		[SerializeField]
		public GameObject	m_btn;
		[SerializeField]
		public UILabel		m_label;
		[SerializeField]
		public PrideRia.UILabelColorContainer m_color;
	}

	//............................................................ 開始
	public static void CreateIn(Action<TitleUserNameInputMain> del, Action finishDel = null) { AppSceneTitle.LoadingRequest(create(del, finishDel)); }

	/// <summary>
	/// Builds the large dialog from the prefab and waits one frame before reading request.Dialog.
	/// It then clears the user label and disables OK, so nothing can be submitted until
	/// checkTextNullAndFilter passes both names. del runs before dialog.In, so callers can
	/// configure the component before it shows.
	/// </summary>
	private static IEnumerator create(Action<TitleUserNameInputMain> del, Action finishDel)
	{
		var request = TitleDialog.CreateDialog(
			UIDialog.Window.Large,
			UIDialog.Icon.Info,
			UIDialog.Button.S_Po,
			SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Title07),
			"Prefab/UI/Title/DialogContL_InputName.prefab");
		yield return null;

		var dialog = request.Dialog;
		var ui = dialog.ui.GetComponent<TitleUserNameInputMain>();
		ui.m_user.m_label.text = string.Empty;
		ui.m_btnOk = dialog.button;
		ui.m_btnOk.EnableCenter(false);
		ui.SetDialogSingle(dialog, finishDel,SysString.GetCommon(FixedStringAppStringCmn.ID.Registration));
		del(ui);
		dialog.In();
	}

	//...........................................................
	[SerializeField]
	private InputButton			m_user;
	[SerializeField]
	private InputButton			m_heroine;
	//...........................................................
	private Action<string>		m_inputDel;
	private UIDialogUIInput		m_dialogInput5;
	private UIDialogUIInput		m_dialogInput10;
	private TitleUserNameConfirmMain m_dialogConfirm;
	private UIDialogButton		m_btnOk;
	//...........................................................
	private void Start()
	{
		AppClickSoundEventClick.Get(m_user.m_btn).onClick		+= onUser;
		AppClickSoundEventClick.Get(m_heroine.m_btn).onClick	+= onHeroine;
	}

	public void Setup()
	{
		
	}

	private void onInput(string str)
	{
		m_inputDel(str);
	}

	/// <summary>
	/// Re-validates both labels after an edit. Only the field just edited goes through the filter,
	/// and any flagged words are replaced in its label. The other field is only scanned for "***".
	/// Any flag, or either name being null or whitespace, keeps OK disabled, so user "abc" with an
	/// empty heroine name leaves it off.
	/// </summary>
	private void checkTextNullAndFilter(bool bCheckUserName = false)
	{
		var user = m_user.m_label.text;
		var heroine = m_heroine.m_label.text;

		//不当フィルター用フラグ
		bool isFilterError = false;
		bool isCommesError = false;

		{
			if (bCheckUserName)
			{
				if (MonoSingleton<GreatWallFilter>.Instance.CheckHasFilterWord(user))
				{
					isFilterError = true;
					var allowName = MonoSingleton<GreatWallFilter>.Instance.ReplaceFilterWord(user);
					m_user.m_label.text = allowName;
					user = allowName;
				}

				isCommesError = heroine.IndexOf("***") >= 0;
			}
			else
			{
				if (MonoSingleton<GreatWallFilter>.Instance.CheckHasFilterWord(heroine))
				{
					isCommesError = true;
					var allowName = MonoSingleton<GreatWallFilter>.Instance.ReplaceFilterWord(heroine);
					m_heroine.m_label.text = allowName;
					heroine = allowName;
				}

				isFilterError = user.IndexOf("***") >= 0;
			}
		}

		m_btnOk.EnableCenter(!user.IsNullOrWhiteSpace() && !heroine.IsNullOrWhiteSpace() && !isFilterError && !isCommesError);
	}

	private void onUser(GameObject go)
	{
		// Ignores taps while Proc.Func is set.
		if (Proc.Func != null) return;
		// The 10-word input dialog is created on the first tap and reused after that.
		if (m_dialogInput10 == null) m_dialogInput10 = UIDialogManager.CreateInput_10words_Anything(onInput, App.UI.Overlay, "Title");
		m_inputDel = onInputCode;
		m_dialogInput10.In(m_user.m_label.text);
	}
	private void onInputCode(string str)
	{
		m_user.m_label.text = str;
		checkTextNullAndFilter(true);
	}
	private void onHeroine(GameObject go)
	{
		if (Proc.Func != null) return;
		// Same as onUser, with the 5-word input dialog used for the heroine name.
		if (m_dialogInput5 == null) m_dialogInput5 = UIDialogManager.CreateInput_5words_Anything(onInput, App.UI.Overlay, "Title");
		m_inputDel = onInputHeroine;
		m_dialogInput5.In(m_heroine.m_label.text);
	}
	private void onInputHeroine(string str)
	{
		m_heroine.m_label.text = str;
		// Switches the heroine label to color index 1 once text has been entered.
		m_heroine.m_color.ApplyColorIndex = 1;
		checkTextNullAndFilter();
	}

	/// <summary>
	/// Returns false and lets setResult close the dialog. It installs finish as FinishDel before
	/// OnFinish, so the confirmation opens once this dialog finishes.
	/// </summary>
	protected override bool onOk()
	{
		setResult(true);
	    return false;
	}
	private void setResult(bool success)
	{
		if (success)
		{
			FinishDel = finish;
			OnFinish();
		}
	}

	private void finish()
	{
		// The confirmation dialog is built once. Later OKs refresh its labels with the current
		// names and show it again.
		if (m_dialogConfirm == null)
			TitleUserNameConfirmMain.CreateIn(
			ui =>
			{
				m_dialogConfirm = ui;
				m_dialogConfirm.Setup(this);
				m_dialogConfirm.SetInfo(m_user.m_label.text, m_heroine.m_label.text);
			});
		else
		{
			m_dialogConfirm.SetInfo(m_user.m_label.text, m_heroine.m_label.text);
			m_dialogConfirm.Dialog.In();
		}

		// Clears the callback after it has run, so it is not left installed.
		FinishDel = null;
	}
}
public class TitleUserNameConfirmMain : TitleDialog
{
	//............................................................ 開始
	public static void CreateIn(Action<TitleUserNameConfirmMain> del) { AppSceneTitle.LoadingRequest(create(del)); }

	private static IEnumerator create(Action<TitleUserNameConfirmMain> del)
	{
		var request = TitleDialog.CreateDialog(
			UIDialog.Window.Middle,
			UIDialog.Icon.None,
			UIDialog.Button.S_Ne_Po,
			SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Title08),
			"Prefab/UI/Title/DialogContM_ConfirmName.prefab");
		yield return null;

		var dialog = request.Dialog;
		var ui = dialog.ui.GetComponent<TitleUserNameConfirmMain>();
		// Ok/Cancel dialog with no finish callback of its own. onOk and onCancel install FinishDel
		// as needed.
		ui.SetDialogOkCancel(dialog, null);

		del(ui);
		dialog.In();
	}

	//...........................................................
	[SerializeField]
	private UILabel		m_labelUser;
	[SerializeField]
	private UILabel		m_labelHeroine;
	//...........................................................
	private TitleUserNameInputMain m_parent;
	private TitleDialogPrologueSkip m_dialogPrologue;

	public void Setup(TitleUserNameInputMain parent)
	{
		m_parent = parent;
	}
	public void SetInfo(string user,string heroine)
	{
		m_labelUser.text	= user;
		m_labelHeroine.text	= heroine;
	}

	protected override bool onOk()
	{
		{
			// Kept for the SDK role notifications sent after a successful registration.
			var roleName = m_labelUser.text;
			// Registration is asynchronous and this method returns false. On success the dialog is
			// closed later through infoLow's OnFinish.
			SysRequestPlayer.Register(m_labelUser.text, m_labelHeroine.text,
				statusCode =>
				{
					switch (statusCode)
					{
					case Comm.Api.enStatusCode.OK:
						infoConfig();

						// 作成したキャラのユーザ名
						MonoSingleton<BSCallbackListerner>.Instance.SdkCreateRole(roleName, Comm.ApiCommManager.Instance.PlayerId);
						// ゲームサーバへの接続通知
						MonoSingleton<BSCallbackListerner>.Instance.SdkNotifyGameServer(MonoSingleton<BSCallbackListerner>.Instance.ServerId, MonoSingleton<BSCallbackListerner>.Instance.ServerName, Comm.ApiCommManager.Instance.PlayerId, roleName);
						break;
					// 必須データなしエラー
					// Playerレコードが存在しない
					// Playerが必須入力登録をしていない
					// 必要なセーブデータがない
					case Comm.Api.enStatusCode.RequiredPlayerInfo:
					// 不適切な文字列
					case Comm.Api.enStatusCode.ContainedNgword:
						// These two codes use OpenClose. Every other failure goes to OpenTop.
						DialogNetworkError.OpenClose(statusCode);
						break;
					default: DialogNetworkError.OpenTop(statusCode); break;
					}
				});
		}
		return false;
	}

	protected override bool onCancel()
	{
		// Returning true with back installed reopens the input dialog once this one finishes, so
		// the player can edit the names.
		FinishDel = back;
	    return true;
	}

	private void back()
	{
		FinishDel = null;
		m_parent.Dialog.In();
	}
	/// <summary>
	/// First step of the config, basic, low chain. Any non-OK status opens the network error and
	/// stops the chain there.
	/// </summary>
	private void infoConfig()
	{
		SysRequestInfo.Config(
			statusCode =>
			{
				if (statusCode != Comm.Api.enStatusCode.OK) { DialogNetworkError.OpenTop(statusCode); return; }
				// While apple_review_change_flag reads 1 the config request is repeated. Otherwise
				// the chain moves on to infoBasic.
				if (Comm.ApiCommManager.Instance.DataStoreReader.InfoConfig.body.apple_review_change_flag == 1)
				{
					infoConfig();
				}
				else
				{
					infoBasic();
				}
			});
	}

    private void infoBasic()
    {
        SysRequestInfo.Basic(
            statusCode =>
            {
                if (statusCode != Comm.Api.enStatusCode.OK) { DialogNetworkError.OpenTop(statusCode); return; }
                infoLow();

                //ステータス及びお知らせなどの更新がないかチェックする
                MonoSingleton<StaticMenu>.Instance.InitPop();
            });
    }

    private void infoLow()
	{
		SysRequestInfo.Low(
			statusCode =>
			{
				if (statusCode != Comm.Api.enStatusCode.OK) { DialogNetworkError.OpenTop(statusCode); return; }
				// Closes this dialog with nextTutorialRequest as its finish callback.
				FinishDel = nextTutorialRequest;
				OnFinish();
			});
	}

	private void finish()
	{
		// The prologue-skip dialog is created once and reshown on later calls.
		if (m_dialogPrologue == null)
			TitleDialogPrologueSkip.CreateIn(
				ui =>
				{
					m_dialogPrologue = ui;
				});
		else m_dialogPrologue.Dialog.In();
	}

	private void nextTutorialRequest()
	{
		FinishDel = null;
		// Sets main tutorial ID 2. Only an OK status goes on to finish.
		SysRequestTutorial.SetMainTutorialID(2,
			statusCode =>
			{
				if (statusCode != Comm.Api.enStatusCode.OK) { DialogNetworkError.OpenTop(statusCode); return; }
				finish();
			});
	}
}
