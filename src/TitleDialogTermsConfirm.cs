/*
 * Shows a terms-agreement warning dialog on a given loading parent and records agreement locally.
 * CreateIn queues a coroutine that builds the dialog from a prefab, attaches this component, wires
 * the terms link and warning text, and hands the component to the caller before showing it.
 * Agreeing saves the current terms revision; refusing shows a separate notice that is built once
 * and then reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 規約確認ダイアログ.
/// </summary>
public class TitleDialogTermsConfirm : LoadingRequestDialog
{
	/// <summary>
    /// TitleDialogTermsConfirm コンストラクタ.
    /// </summary>
	public TitleDialogTermsConfirm()
	{
	}

	// 親のLoadingRequestObject.
	private LoadingRequestObject m_parent;

	// TagName.
	private string m_tagName;

	// 拒否時にダイアログ.
	private UIDialog m_cancleDialog;

	/// <summary>
	/// 規約確認ダイアログを生成して表示する.
	/// </summary>
	/// <param name="parent">Parent.</param>
	/// <param name="tagName">Tag name.</param>
	/// <param name="del">Del.</param>
	public static void CreateIn(LoadingRequestObject parent, string tagName, Action<TitleDialogTermsConfirm> del)
	{
		parent.LoadRequest(create(parent, tagName, del));
	}

	/// <summary>
	/// 規約確認ダイアログを生成する.
	/// </summary>
	/// <param name="parent">Parent.</param>
	/// <param name="tagName">Tag name.</param>
	/// <param name="del">Del.</param>
	private static IEnumerator create(LoadingRequestObject parent, string tagName, Action<TitleDialogTermsConfirm> del)
	{
		// Waits one frame before the dialog request starts.
		yield return null;

		var req = CreateDialog(
			UIDialog.Window.Middle,
			UIDialog.Icon.Caution,
			UIDialog.Button.L_Ne_Po,
			SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Title09),
			"Prefab/UI/Title/Dialog_Terms_Warning.prefab",
			App.UI.Front,
			tagName);

		// The dialog's ui object exists only after the request completes, so every step below
		// depends on this wait.
		yield return req;

		// The component is added at runtime instead of being taken from the prefab, so the fields
		// set below belong to this new instance.
		var ui = req.Dialog.ui.AddComponent<TitleDialogTermsConfirm>();

		var warning = req.Dialog.ui.GetComponent<TermsWarning>();

		// 利用規約に飛ぶ().
        var eLayout = UIEventListener.Get(req.Dialog.ui.GetComponent<TermsWarning>().Terms);



		// Terms is static, so the link opens the web view without reading any of this dialog's
		// state.
		eLayout.onClick = Terms;

		warning.Warning.text = SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Title10);

		ui.SetDialogAgreeDis(req.Dialog);

		ui.m_parent = parent;
		ui.m_tagName = tagName;

		// The callback runs after the parent and tag are stored and before In, so the caller can
		// adjust the dialog before it appears.
		del(ui);

		req.Dialog.In();

		yield break;
	}

	/// <summary>
	/// 利用規約.
	/// </summary>
	/// <param name="go">Go.</param>
	private static void Terms(GameObject go)
	{
		UIDialogManager.CreateWebView(null, 9, "Title").In();
	}

	/// <summary>
	/// 同意.
	/// </summary>
	protected override bool onOk()
	{
		// The key joins "revison_terms" with the Uuid, so each Uuid keeps its own agreed revision.
		AppSaveDataManager.SetString("revison_terms" + Comm.ApiCommManager.Instance.Uuid, Comm.ApiCommManager.Instance.RevTerms);

		return true;
	}

	/// <summary>
	/// キャンセル.
	/// </summary>
	protected override bool onCancel()
	{
		// The refusal notice is created on the first refusal and reused after that, and its close
		// button calls Out only on that notice.
		if (m_cancleDialog == null)
		{
			m_cancleDialog = UIDialogManager.CreateSimple_LMi(
				UIDialog.Icon.Caution,
				SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Title09),
				SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Title12),
				SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
				(obj) => m_cancleDialog.Out(),
				App.UI.Front,
				m_tagName);
		}

		m_cancleDialog.In();

		return true;
	}
}
