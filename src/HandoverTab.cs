/*
 * Two-tab bar for switching between the backup and code-issue panels, with In, On, Off and Out
 * animations played through an AnimatorHelper. Each tab Button relays clicks from its collider to
 * a multicast OnClick. The bar first adds its own highlight handler, then HandoverMain adds the
 * panel switch through the Regist methods.
 */
using System;
using UnityEngine;

public class HandoverTab : MonoBehaviour
{
	[Serializable]
	public class Button
	{
		[SerializeField]
		private BoxCollider m_col;

		[SerializeField]
		private UISprite m_sprite;

		/// <summary>
		/// Public multicast delegate; handlers run in the order they were added.
		/// </summary>
		public Action OnClick;

		public void Init(Action onClick)
		{
			OnClick += onClick;
			AppClickSoundEventTab.Get(m_col.gameObject).onClick += delegate
			{
				// Reads OnClick at click time, so handlers added after Init are also called.
				if (OnClick != null)
				{
					OnClick();
				}
			};
		}

		public void Select(bool ret)
		{
			if (ret)
			{
				m_sprite.spriteName = "TabBtn_1";
				// The selected tab's collider is disabled, so clicking it again raises no OnClick.
				m_col.enabled = false;
			}
			else
			{
				m_sprite.spriteName = "TabBtn_0";
				m_col.enabled = true;
			}
		}

		public void SetActive(bool ret)
		{
			m_col.gameObject.SetActive(ret);
		}
	}

	[SerializeField]
	private Button m_btnBackup;

	[SerializeField]
	private Button m_btnCodeIssue;

	[SerializeField]
	private Animator m_animeMain;

	[SerializeField]
	private UIGrid m_grid;

	private AnimatorHelper m_anime;

	public void Init()
	{
		m_anime = AnimatorHelper.Get(m_animeMain);
		m_btnBackup.Init(enableBackupButton);
		m_btnCodeIssue.Init(enableCodeIssueButton);
		m_grid.Reposition();
	}

	public void In(AppScreen.ScreenType screen, GameObjectDelegate finishDelegate = null)
	{
		switch (screen)
		{
		case AppScreen.ScreenType.Menu_Migration_Backup:
		// Unknown screen types highlight the backup tab, matching HandoverMain.play.
		default:
			enableBackupButton();
			break;
		case AppScreen.ScreenType.Menu_Migration_Code:
			enableCodeIssueButton();
			break;
		}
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

	public void Out(GameObjectDelegate finishDelegate = null)
	{
		// Wraps finishDelegate so that a null one is passed on as a no-op callback.
		GameObjectDelegate wrappedDelegate = delegate(GameObject go)
		{
			if (finishDelegate != null)
			{
				finishDelegate(go);
			}
		};
		m_anime.Stop();
		m_anime.Play("Out", wrappedDelegate);
	}

	public void RegistBackupButton(Action onClick)
	{
		m_btnBackup.OnClick += onClick;
	}

	public void RegistCodeIssueButton(Action onClick)
	{
		m_btnCodeIssue.OnClick += onClick;
	}

	private void enableBackupButton()
	{
		m_btnBackup.Select(true);
		m_btnCodeIssue.Select(false);
	}

	private void enableCodeIssueButton()
	{
		m_btnBackup.Select(false);
		m_btnCodeIssue.Select(true);
	}
}
