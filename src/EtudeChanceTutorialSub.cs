/*
 * Runs the OhineriChance sub-tutorial only when SysRequestTutorial.IsSub reports it for this
 * screen; otherwise no manager is created and In just invokes the callback.
 */
using System;

public class EtudeChanceTutorialSub
{
	private TutorialSubManager m_tutorial;

	private bool isInit;

	public TutorialSubDef.ScreenType SceneType => TutorialSubDef.ScreenType.OhineriChance;

	public void DownloadResource()
	{
		if (!isLook())
		{
			m_tutorial.DownloadResource();
		}
	}

	public EtudeChanceTutorialSub(string tagName_)
	{
		if (!isLook())
		{
			m_tutorial = new TutorialSubManager(SceneType, tagName_);
		}
	}

	public void In(Action result_)
	{
		if (isLook())
		{
			result_();
		}
		else
		{
			init();
			m_tutorial.In(result_, true);
		}
	}

	private bool isLook()
	{
		if (!SysRequestTutorial.IsSub(SceneType))
		{
			return true;
		}
		return false;
	}

	private void init()
	{
		if (!isInit)
		{
			// The flag ensures the manager's Init runs once, before the first In.
			isInit = true;
			m_tutorial.Init();
		}
	}
}
