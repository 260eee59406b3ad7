/*
 * Shows the player's public ID and transfer code on the code-issue panel and handles its three
 * buttons: copy, reissue and send mail. Reissue goes through HandoverDialogManager's confirm
 * dialog and then a Publication request. On success, the manager shows the old and new codes side
 * by side, and the label is updated only after that dialog closes. Copy and mail both build their
 * text from the two labels, so they reflect whatever setCode last wrote. Init must run before In,
 * On, Off or Out, since it creates the animator helper they use.
 */
using System;
using Comm.Api;
using UnityEngine;

public class HandoverCodeIssue : MonoBehaviour
{
	[SerializeField]
	private BoxCollider m_btnCopy;

	[SerializeField]
	private BoxCollider m_btnReissue;

	[SerializeField]
	private BoxCollider m_btnSendMail;

	[SerializeField]
	private UILabel m_labelUserID;

	[SerializeField]
	private UILabel m_labelCode;

	[SerializeField]
	private Animator m_animeMain;

	private AnimatorHelper m_anime;

	/// <summary>
	/// Holds the code currently shown. inConfirm passes it as the "before" value, and setCode
	/// replaces it only after the publication dialog closes.
	/// </summary>
	private string m_tempNum;

	private UIDialogSimple m_errorDialog;

	public void Init()
	{
		m_anime = AnimatorHelper.Get(m_animeMain);
		uint publicId = SysUser.Instance.public_id;
		// Concatenating with string.Empty turns the uint into its decimal text.
		m_labelUserID.text = publicId + string.Empty;
		string transferCode = SysUser.Instance.transfer_code;
		// Concatenating with string.Empty also turns a null transfer code into an empty string.
		setCode(transferCode + string.Empty);
		AppClickSoundEventClick.Get(m_btnCopy.gameObject).onClick += delegate
		{
			onCopy();
		};
		AppClickSoundEventClick.Get(m_btnReissue.gameObject).onClick += delegate
		{
			onReissue();
		};
		AppClickSoundEventClick.Get(m_btnSendMail.gameObject).onClick += delegate
		{
			onSendMail();
		};
	}

	public void In(GameObjectDelegate finishDel = null)
	{
		// Paired with AppUICollider.Off(1) in the finish callback, so what On enables lasts until
		// the In animation ends.
		AppUICollider.On();
		GameObjectDelegate finishDelegate = delegate(GameObject go)
		{
			AppUICollider.Off(1);
			if (finishDel != null)
			{
				finishDel(go);
			}
		};
		m_anime.Stop();
		m_anime.Play("In", finishDelegate);
	}

	public void On(GameObjectDelegate finishDelegate = null)
	{
		m_anime.Stop();
		m_anime.Play("On", finishDelegate);
	}

	public void Off(GameObjectDelegate finishDelegate = null)
	{
		m_anime.Stop();
		m_anime.Play("Off", finishDelegate);
	}

	public void Out(GameObjectDelegate finishDel = null)
	{
		AppUICollider.On();
		GameObjectDelegate finishDelegate = delegate(GameObject go)
		{
			if (finishDel != null)
			{
				finishDel(go);
			}
		};
		m_anime.Stop();
		m_anime.Play("Out", finishDelegate);
	}

	private void setCode(string code)
	{
		m_labelCode.text = code;
		m_tempNum = code;
	}

	private void onCopy()
	{
		// The clipboard gets the Ho_Copy_Text01 string and the dialog shows Ho_Dialog_Text06, each
		// with the user ID and code filled in as format items 0 and 1.
		string before = string.Format(SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Copy_Text01), m_labelUserID.text, m_labelCode.text);
		string after = string.Format(SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Dialog_Text06), m_labelUserID.text, m_labelCode.text);
		MonoSingleton<HandoverDialogManager>.Instance.InFinishCopy(before, after);
	}

	private void onReissue()
	{
		// The manager's Yes button does not close the confirm dialog; inConfirm and inError close
		// it once the request returns.
		MonoSingleton<HandoverDialogManager>.Instance.InConfirm(null, delegate
		{
			request(inConfirm);
		});
	}

	private void request(Action requestOK)
	{
		// OK runs requestOK, AlreadyFlagged shows the handover error dialog, and every other
		// status goes to the shared network error dialog.
		SysRequestHandover.Publication(delegate(enStatusCode statusCode)
		{
			switch (statusCode)
			{
			case enStatusCode.OK:
				requestOK();
				break;
			case enStatusCode.AlreadyFlagged:
				inError();
				break;
			default:
				DialogNetworkError.OpenTop(statusCode);
				break;
			}
		});
	}

	private void inConfirm()
	{
		// Reads transfer_code inside the callback, after the request has returned OK and the
		// confirm dialog has slid out.
		GameObjectDelegate del = delegate
		{
			string trans = SysUser.Instance.transfer_code;
			MonoSingleton<HandoverDialogManager>.Instance.InFinishPublication(m_tempNum, trans, delegate
			{
				setCode(trans);
			});
		};
		MonoSingleton<HandoverDialogManager>.Instance.SimpleDialogNePoOut(del);
	}

	private void inError()
	{
		GameObjectDelegate del = delegate
		{
			// The error dialog is built once and reused on later failures.
			if (m_errorDialog == null)
			{
				string text = SysString.GetD_Error(FixedStringAppStringD_Error.ID.Error_020);
				m_errorDialog = UIDialogManager.CreateError(text, null, App.UI.Front, "Handover");
			}
			m_errorDialog.In();
		};
		MonoSingleton<HandoverDialogManager>.Instance.SimpleDialogNePoOut(del);
	}

	private void onSendMail()
	{
		string subject = SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Mail_Title01);
		// Subject and body are percent-encoded so that spaces, line breaks or '&' in the localized
		// text cannot break the mailto query.
		subject = Uri.EscapeDataString(subject);
		string body = SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Mail_Text01);
		body = string.Format(body, m_labelUserID.text, m_labelCode.text);
		body = Uri.EscapeDataString(body);
		string url = "mailto:?subject=" + subject + "&body=" + body;
		Application.OpenURL(url);
	}
}
