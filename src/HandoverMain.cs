/*
 * Drives the handover screen: it initializes a tab bar and two panels, backup and code issue, and
 * shows one of them depending on the requested screen type. Before showing it, Play may send a
 * Confirmation request, depending on the player's progress on one rookie task. Tab clicks swap the
 * visible panel and rebind the static menu's begin and page-top actions. That way the panel now
 * visible is the one animated out before the menu finishes or returns to Menu_Top.
 */
using System;
using Comm.Api;
using UnityEngine;

public class HandoverMain : MonoBehaviour
{
	[SerializeField]
	private HandoverTab m_tab;

	[SerializeField]
	private HandoverBackup m_backup;

	[SerializeField]
	private HandoverCodeIssue m_codeIssue;

	public void Init()
	{
		setTitleBar();
		m_tab.Init();
		m_backup.Init();
		m_codeIssue.Init();
		// Registered after m_tab.Init, so each tab's own highlight handler runs before these panel
		// switches.
		m_tab.RegistBackupButton(onBackUp);
		m_tab.RegistCodeIssueButton(onCodeIssue);
	}

	public void Play(AppScreen.ScreenType screen)
	{
		Comm.Core.Api.GenericObjects.Master.MTaskRookie.MTaskRookieObject taskRookieObject = SysMaster.GetTaskRookieObject_02(9);
		Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject userTaskRookieObject = SysUser.GetTaskRookieObject(taskRookieObject.task_rookie_id);
		// A missing user record counts the same as an uncleared task: the screen waits for a
		// successful Confirmation request.
		if (userTaskRookieObject == null || userTaskRookieObject.clear_flag == 0)
		{
			request(screen);
		}
		else
		{
			play(screen);
		}
	}

	public void play(AppScreen.ScreenType screen)
	{
		m_tab.In(screen);
		switch (screen)
		{
		case AppScreen.ScreenType.Menu_Migration_Backup:
		// Any screen type other than Menu_Migration_Code opens the backup panel.
		default:
			m_backup.In();
			m_codeIssue.Off();
			setStaticMenuBackUp();
			AppSceneHandover.SubTutorialBackUpIn();
			break;
		case AppScreen.ScreenType.Menu_Migration_Code:
			m_backup.Off();
			m_codeIssue.In();
			setStaticMenuCodeIssue();
			break;
		}
	}

	private void request(AppScreen.ScreenType screen)
	{
		SysRequestHandover.Confirmation(delegate(enStatusCode statusCode)
		{
			// On failure only the network error dialog appears, and no panel is shown.
			if (statusCode != enStatusCode.OK)
			{
				DialogNetworkError.OpenTop(statusCode);
			}
			else
			{
				play(screen);
			}
		});
	}

	private void onBackUp()
	{
		m_codeIssue.Off();
		m_backup.On();
		setStaticMenuBackUp();
		AppSceneHandover.SubTutorialBackUpIn();
	}

	private void onCodeIssue()
	{
		m_backup.Off();
		m_codeIssue.On();
		setStaticMenuCodeIssue();
	}

	private void endScreenCodeIssue(Action finishDel)
	{
		// The tab and panel Out animations start together, but finishDel waits only on the
		// panel's. finishDel is called without a null check, and both callers pass one.
		m_tab.Out();
		m_codeIssue.Out(delegate
		{
			finishDel();
		});
	}

	private void endScreenBackUp(Action finishDel)
	{
		m_tab.Out();
		m_backup.Out(delegate
		{
			finishDel();
		});
	}

	private void setStaticMenuBackUp()
	{
		MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(delegate
		{
			endScreenBackUp(MonoSingleton<StaticMenu>.Instance.Finish);
		});
		MonoSingleton<StaticMenu>.Instance.SetPageTop(delegate
		{
			endScreenBackUp(delegate
			{
				AppSceneManager.Next(AppScreen.ScreenType.Menu_Top);
			});
		});
	}

	private void setStaticMenuCodeIssue()
	{
		MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(delegate
		{
			endScreenCodeIssue(MonoSingleton<StaticMenu>.Instance.Finish);
		});
		MonoSingleton<StaticMenu>.Instance.SetPageTop(delegate
		{
			endScreenCodeIssue(delegate
			{
				AppSceneManager.Next(AppScreen.ScreenType.Menu_Top);
			});
		});
	}

	private void setTitleBar()
	{
		MonoSingleton<StaticMenu>.Instance.SetTitleBarText(SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Title01), SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Title01_FlowText01), SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Title01_FlowText02), SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Title01_FlowText03));
	}
}
