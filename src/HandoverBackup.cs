/*
 * Shows the backup screen's before or after panel from SysUser open_id_state and runs the link and
 * release requests behind its two buttons. Init must run first: it fetches the animator helper
 * that In, On, Off and Out use, picks the panel and registers the click handlers. A successful
 * link sets open_id_state to 2 and switches panels once the finish dialog calls back. A successful
 * release switches back to the before panel. AlreadyFlagged counts as success.
 */
using UnityEngine;
using XLua;

[Hotfix]
public class HandoverBackup : MonoBehaviour {
	[SerializeField]
	BoxCollider m_btnTwitter;

	[SerializeField]
	BoxCollider m_btnRelease;

	[SerializeField]
	UILabel m_labelCurrent;

	[SerializeField]
	Animator m_animeMain;

	[SerializeField]
	GameObject m_backup01;

	[SerializeField]
	GameObject m_backup02;

	AnimatorHelper m_anime;

	public void Init() {
		m_anime = AnimatorHelper.Get(m_animeMain);
		setCurrentDisplay();

		// The link button sends its request only from the web view's callback; the release button
		// sends the cancel request directly.
		AppClickSoundEventOk.Get(m_btnTwitter.gameObject).onClick += (go) => {
			MonoSingleton<HandoverDialogManager>.Instance.InWebViewTwitter(requestSnsChange);
		};
		AppClickSoundEventClose.Get(m_btnRelease.gameObject).onClick += (go) => {
			requestSnsChancel();
		};
	}

	public void In(GameObjectDelegate finishDel = null) {
		AppUICollider.On();
		// AppUICollider is switched on before the animation and off, with argument 1, in the
		// finish callback, before the caller's optional callback runs.
		var newFinishDel = new GameObjectDelegate((go) => {
			AppUICollider.Off(1);
			if (finishDel != null) finishDel(go);
		});
		m_anime.Stop();
		m_anime.Play("In", newFinishDel);
	}

	public void On(GameObjectDelegate finishDelegate = null) {
		m_anime.Stop();
		m_anime.Play("On", finishDelegate);
	}

	public void Off(GameObjectDelegate finishDelegate = null) {
		m_anime.Stop();
		m_anime.Play("Off", finishDelegate);
	}

	public void Out(GameObjectDelegate finishDel = null) {
		AppUICollider.On();
		var newFinishDel = new GameObjectDelegate((go) => {
			AppUICollider.Off(1);
			if (finishDel != null) finishDel(go);
		});
		m_anime.Stop();
		m_anime.Play("Out", newFinishDel);
	}

	//現在のデータ引継ぎ表示を設定
	private void setCurrentDisplay() {
		// 0 and 100 show the before panel, 1 and 2 the after panel; any other value leaves both
		// panel objects as they are.
		switch (SysUser.Instance.open_id_state) {
		case 0:
		case 100:
			changeBeforeBackup();
			break;
		case 1:
		case 2:
			changeAfterBackup();
			break;
		}
	}

	//引き継ぎ前
	private void changeBeforeBackup() {
		m_backup01.SetActive(true);
		m_backup02.SetActive(false);
	}

	//引き継ぎ後
	private void changeAfterBackup() {
		m_backup01.SetActive(false);
		m_backup02.SetActive(true);
		setCurrentLabel();
	}

	//現在設定ラベルの表示
	private void setCurrentLabel() {
		int id = 0;
		switch (SysUser.Instance.open_id_state) {
		case 1:
			id = (int)FixedStringAppStringHandover.ID.Ho_BackupGoogle; break;
		case 2:
		// Any value other than 1, 2 included, selects the Ho_BackupTwitter string.
		default:
			id = (int)FixedStringAppStringHandover.ID.Ho_BackupTwitter; break;
		}

		m_labelCurrent.text = SysString.GetHandover(id);
	}

	//引き継ぎ設定の通信.
	private void requestSnsChange() {
		SysRequestHandover.SnsChange((statusCode) => {
			switch (statusCode) {
			case Comm.Api.enStatusCode.AlreadyFlagged:
			case Comm.Api.enStatusCode.OK:
				onTwitter(); break;
			default:
				DialogNetworkError.OpenTop(statusCode); break;
			}
		});
	}

	//引き継ぎ設定成功後のコールバック.
	private void onTwitter() {
		// The state is updated before the finish dialog opens, while the panel switch waits for
		// the dialog's callback.
		SysUser.Instance.open_id_state = 2;
		MonoSingleton<HandoverDialogManager>.Instance.InFinishBackUp(() => {
			changeAfterBackup();
		});
	}

	//引き継ぎ解除の通信.
	private void requestSnsChancel() {
		SysRequestHandover.SnsCancel((statusCode) => {
			switch (statusCode) {
			case Comm.Api.enStatusCode.AlreadyFlagged:
			case Comm.Api.enStatusCode.OK:
				onRelease(); break;
			default:
				DialogNetworkError.OpenTop(statusCode); break;
			}
		});
	}

	//引き継ぎ解除成功後のコールバック.
	private void onRelease() {
		MonoSingleton<HandoverDialogManager>.Instance.InCancel(() => {
			changeBeforeBackup();
		});
	}
}
