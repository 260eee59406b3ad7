/*
 * Confirms an account transfer by showing the transferred player's name, rank and jewels. The
 * dialog has two modes that share one prefab. In normal mode it is opened by the input dialog, and
 * OK sends the stored public ID and transfer code to the server for registration. On success, it
 * records the transfer and opens a second instance in closing mode, which copies the shown values.
 * In closing mode, OK returns to the top scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Comm.Core.Api.Transfer.Check.Response;

/// <summary>
/// アカウント引き継ぎ確認ダイアログ.
/// </summary>
public class TitleHandoverConfirmMain : TitleDialog
{
	/// <summary>
    /// TitleHandoverConfirmMain コンストラクタ.
    /// </summary>
	public TitleHandoverConfirmMain() : base()
	{
	}

	[SerializeField]
	private UILabel m_labelName;
	[SerializeField]
	private UILabel m_labelRank;
	[SerializeField]
	private UILabel m_labelJewel;
	[SerializeField]
	private UILabel m_labelTop;
	[SerializeField]
	private UILabel m_labelButtom;
	[SerializeField]
	private GameObject m_ctrl_info2;

	public static void CreateIn(Action<TitleHandoverConfirmMain> del)
	{
		AppSceneTitle.LoadingRequest(create(del));
	}

	private static IEnumerator create(Action<TitleHandoverConfirmMain> del)
	{
		var req = CreateDialog(
			UIDialog.Window.Large,
			UIDialog.Icon.Info,
			UIDialog.Button.S_Ne_Po,
			SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Title02),
			"Prefab/UI/Title/DialogContL_Handover_Confirm.prefab",
			App.UI.Fore);

		yield return req;

		// The component comes from the prefab, so the serialized label fields are already wired.
		var ui = req.Dialog.ui.GetComponent<TitleHandoverConfirmMain>();

		ui.m_labelTop.text = SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Text01);
		ui.m_labelButtom.text = SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Text02);

		ui.SetDialogOkCancel(req.Dialog);

		del(ui);

		req.Dialog.In();

		yield break;
	}

	/// <summary>
	/// This is called only from finish, and it builds the same prefab in closing mode with a single
	/// button.
	/// </summary>
	private static void createCloseIn(Action<TitleHandoverConfirmMain> del)
	{
		AppSceneTitle.LoadingRequest(createClose(del));
	}

	private static IEnumerator createClose(Action<TitleHandoverConfirmMain> del)
	{
        string title;

        
        title = SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Title03);
        

		var req = CreateDialog(
			UIDialog.Window.Large,
			UIDialog.Icon.Info,
			UIDialog.Button.S_Po,
			title,
			"Prefab/UI/Title/DialogContL_Handover_Confirm.prefab",
			App.UI.Fore);

		yield return req;

		var ui = req.Dialog.ui.GetComponent<TitleHandoverConfirmMain>();
		ui.m_labelTop.text = SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Text01_b);
		ui.m_labelButtom.text = SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Text02_b);
		// m_isClose switches onOk from registering the transfer to jumping to the top scene.
		// m_ctrl_info2 may be absent from the prefab, hence the null check.
		ui.m_isClose = true;

		if (ui.m_ctrl_info2 != null)
		{
			ui.m_ctrl_info2.SetActive(false);
		}

		ui.SetDialogStartGame(req.Dialog);

		del(ui);

		req.Dialog.In();

		yield break;
	}

	public void Setup()
	{
        // With no check response or no body, the labels keep their previous text. The numbers
        // become strings by being joined with string.Empty.
        var data = Comm.ApiCommManager.Instance.DataStoreReader.TransferCheck;
		if (data == null)
			return;

		var body = data.body;

		if (body == null)
			return;
        
		m_labelName.text = body.transfer_data.player_name;
		m_labelRank.text = body.transfer_data.player_rank + string.Empty;
		m_labelJewel.text = body.transfer_data.diamond + string.Empty;
	}

	public void SetInfo(string name, string rank, string jewel)
	{
		m_labelName.text = name;
		m_labelRank.text = rank;
		m_labelJewel.text = jewel;
	}

	/// <summary>
	/// 終了.
	/// </summary>
	protected override bool onOk()
	{
		// In closing mode, OK leaves for the top scene. Otherwise FinishDel is cleared, and only a
		// successful registration puts finish back through setResult.
		if (m_isClose)
		{
			AppSceneManager.JumpTop();
			return false;
		}

		FinishDel = null;

		requestCheck();

		return false;
	}

	private void requestCheck()
	{
		App.Log(AppScene<AppSceneTitle>.Instance.Public_id);

		// Public_id and Transfer_code are the values the input dialog stored after its check
		// succeeded. That dialog had already accepted the ID with uint.TryParse. Only OK completes
		// the transfer, and every other status opens the network error dialog.
		SysRequestHandover.Register(uint.Parse(AppScene<AppSceneTitle>.Instance.Public_id), AppScene<AppSceneTitle>.Instance.Transfer_code, (statusCode) =>
		{
			switch (statusCode)
			{
				case Comm.Api.enStatusCode.OK:
					setResult(true);
					break;
				default:
					DialogNetworkError.OpenTop(statusCode);
					break;
			}
		});

		return;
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

	private TitleHandoverConfirmMain m_dialogConfirm;

    private bool m_isClose = false;

	/// <summary>
	/// The closing-mode dialog is created on the first call and reused after that. Each time, it
	/// receives this dialog's current name, rank and jewel text.
	/// </summary>
	private void finish()
	{
		if (m_dialogConfirm == null)
		{
			createCloseIn((ui) =>
			{
				m_dialogConfirm = ui;
				m_dialogConfirm.SetInfo(m_labelName.text, m_labelRank.text, m_labelJewel.text);
			});
		}
		else
		{
			m_dialogConfirm.SetInfo(m_labelName.text, m_labelRank.text, m_labelJewel.text);
			m_dialogConfirm.Dialog.In();
		}
	}

	/// <summary>
	/// 戻る.
	/// </summary>
	private void setResult(bool success)
	{
		// Only the success path sets FinishDel, so this is the one place where finish is installed
		// before OnFinish.
		if (success)
		{
            AppUser.SuccessHandover();
			FinishDel = finish;
			OnFinish();
		}
	}
}
