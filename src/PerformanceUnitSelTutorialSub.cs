/*
 * Runs an optional tutorial on the unit-selection screen. The constructor creates a
 * TutorialSubManager only when SysRequestTutorial.IsSub reports one for this screen, and every
 * later call forwards to it only if it exists.
 */
using System;

public class PerformanceUnitSelTutorialSub
{
    TutorialSubManager m_tutorial;
    
    public PerformanceUnitSelTutorialSub(string tagName_)
    {
        if (SysRequestTutorial.IsSub(SceneType))
        {
            m_tutorial = new TutorialSubManager(SceneType, tagName_);
        }
    }

    /// <summary>
    /// 画面情報.
    /// </summary>
    public TutorialSubDef.ScreenType SceneType
    {
        get
        {
            return TutorialSubDef.ScreenType.Show_UnitSel;
        }
    }

    /// <summary>
    /// 必要なリソースの作成.
    /// </summary>
    public void DownloadResource()
    {
        if (isEnable())
        {
            m_tutorial.DownloadResource();
        }
    }

    public void Init()
    {
        if (isEnable())
        {
            m_tutorial.Init();
        }
    }

    /// <summary>
    /// Without a tutorial, result_ runs at once, so callers always get their callback.
    /// </summary>
    public void In(System.Action result_)
    {
        if (isEnable())
        {
            m_tutorial.In(result_, true);
        }
        else
        {
            result_();
        }
    }

    private bool isEnable()
    {
        return (m_tutorial != null);
    }
}
