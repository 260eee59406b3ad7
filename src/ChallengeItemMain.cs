/*
 * Configures one row of the challenge list for a given task type and ID. Setup first runs the
 * shared base setup, then hands off to the daily, weekly or limited routine. That routine reads
 * the task's user progress record and picks one of three visual states. It also binds the row's
 * info and receive colliders to click handlers that play a sound cue and call back into
 * AppSceneChallenge with the same type and ID. The stamp object and the two collider objects are
 * the shared state that every routine toggles.
 */
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master.MTaskDaily;
using Comm.Core.Api.GenericObjects.Master.MTaskWeekly;
using Comm.Core.Api.GenericObjects.Master.MTaskLimited;
using Comm.Core.Api.GenericObjects.User.UTaskDaily;
using Comm.Core.Api.GenericObjects.User.UTaskWeekly;
using Comm.Core.Api.GenericObjects.User.UTaskLimited;


public class ChallengeItemMain : ChallengeItemInfoBase
{
    [SerializeField]
    BoxCollider m_btnInfoCol;

    [SerializeField]
    BoxCollider m_btnReceiveCol;

    [SerializeField]
    GameObject m_stamp;

    /// <summary>
    /// setupBase runs before the type routine changes visibility. A type outside the three cases
    /// gets only the base setup and keeps whatever buttons and handlers the row already had.
    /// </summary>
    public void Setup(AppSceneChallenge.ChallengeType type, int task_id)
    {
        setupBase(type, task_id);

        switch (type)
        {
            case AppSceneChallenge.ChallengeType.Daily:
                setupDaily(task_id);
                break;

            case AppSceneChallenge.ChallengeType.Weekly:
                setupWeekly(task_id);
                break;

            case AppSceneChallenge.ChallengeType.Limited:
                setupLimited(task_id);
                break;
        }
    }

    /// <summary>
    ///　デイリー課題の設定
    /// </summary>
    /// <param name="task_id"></param>
    protected void setupDaily(int task_id)
    {
        MTaskDailyObject master_info = SysMaster.GetTaskDailyObject(task_id);
        // A null user record is treated like a task not yet cleared, so a task with no progress
        // row shows the info button.
        UTaskDailyObject user_info = SysUser.GetTaskDailyObject(task_id);

        // Cleared and received: only the stamp shows, and both buttons are hidden by deactivating
        // their collider objects.
        if(user_info != null && user_info.clear_flag == 1 && user_info.receipt_flag == 1)
        {
            m_stamp.SetActive(true);
            enableInfoButton(false);
            enableReceiveButton(false);
        }
        else if(user_info != null && user_info.clear_flag == 1 && user_info.receipt_flag == 0)
        {
            // Cleared but not yet received: the receive button is the only active control.
            m_stamp.SetActive(false);
            enableReceiveButton(true);
            enableInfoButton(false);
        }
        else if (user_info == null || (user_info.clear_flag == 0 && user_info.receipt_flag == 0))
        {
            // Not cleared, or no record at all: only the info button is shown, so the player can
            // open the task details.
            m_stamp.SetActive(false);
            enableReceiveButton(false);
            enableInfoButton(true);
        }

        // The handlers are assigned with = rather than +=. Calling Setup again on the same row
        // replaces the earlier handlers, so a click acts only on the task_id captured by the
        // latest call.
        UIEventListener.Get(m_btnInfoCol.gameObject).onClick = (GameObject go) =>
        {
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
            AppSceneChallenge.DialogInfoCreateIn(AppSceneChallenge.ChallengeType.Daily, task_id);
        };

        // Receive plays the OK cue rather than the click cue, then passes the type and task_id to
        // AppSceneChallenge.RequestReceive.
        UIEventListener.Get(m_btnReceiveCol.gameObject).onClick = (GameObject go) =>
        {
            MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();
            AppSceneChallenge.RequestReceive(AppSceneChallenge.ChallengeType.Daily, task_id);
        };
    }

    /// <summary>
    ///　ウィークリー課題の設定
    /// </summary>
    /// <param name="task_id"></param>
    protected void setupWeekly(int task_id)
    {
        // Same state selection and handler binding as the daily routine, reading the weekly master
        // and user records.
        MTaskWeeklyObject master_info = SysMaster.GetTaskWeeklyObject(task_id);
        UTaskWeeklyObject user_info = SysUser.GetTaskWeeklyObject(task_id);

        if (user_info != null && user_info.clear_flag == 1 && user_info.receipt_flag == 1)
        {
            m_stamp.SetActive(true);
            enableInfoButton(false);
            enableReceiveButton(false);
        }
        else if (user_info != null && user_info.clear_flag == 1 && user_info.receipt_flag == 0)
        {
            m_stamp.SetActive(false);
            enableReceiveButton(true);
            enableInfoButton(false);
        }
        else if (user_info == null || (user_info.clear_flag == 0 && user_info.receipt_flag == 0))
        {
            m_stamp.SetActive(false);
            enableReceiveButton(false);
            enableInfoButton(true);
        }

        UIEventListener.Get(m_btnInfoCol.gameObject).onClick = (GameObject go) =>
        {
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
            AppSceneChallenge.DialogInfoCreateIn(AppSceneChallenge.ChallengeType.Weekly, task_id);
        };

        UIEventListener.Get(m_btnReceiveCol.gameObject).onClick = (GameObject go) =>
        {
            MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();
            AppSceneChallenge.RequestReceive(AppSceneChallenge.ChallengeType.Weekly, task_id);
        };
    }

    /// <summary>
    ///　期間限定課題の設定
    /// </summary>
    /// <param name="task_id"></param>
    protected void setupLimited(int task_id)
    {
        // The three routines differ only in which tables they read and which ChallengeType they
        // capture for DialogInfoCreateIn and RequestReceive.
        MTaskLimitedObject master_info = SysMaster.GetTaskLimitedObject(task_id);
        UTaskLimitedObject user_info = SysUser.GetTaskLimitedObject(task_id);

        if (user_info != null && user_info.clear_flag == 1 && user_info.receipt_flag == 1)
        {
            m_stamp.SetActive(true);
            enableInfoButton(false);
            enableReceiveButton(false);
        }
        else if (user_info != null && user_info.clear_flag == 1 && user_info.receipt_flag == 0)
        {
            m_stamp.SetActive(false);
            enableReceiveButton(true);
            enableInfoButton(false);
        }
        else if (user_info == null || (user_info.clear_flag == 0 && user_info.receipt_flag == 0))
        {
            m_stamp.SetActive(false);
            enableReceiveButton(false);
            enableInfoButton(true);
        }

        UIEventListener.Get(m_btnInfoCol.gameObject).onClick = (GameObject go) =>
        {
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
            AppSceneChallenge.DialogInfoCreateIn(AppSceneChallenge.ChallengeType.Limited, task_id);
        };

        UIEventListener.Get(m_btnReceiveCol.gameObject).onClick = (GameObject go) =>
        {
            MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();
            AppSceneChallenge.RequestReceive(AppSceneChallenge.ChallengeType.Limited, task_id);
        };
    }

    /// <summary>
    ///　受取ボタンの有効化
    /// </summary>
    /// <param name="enable">有効かどうか</param>
    void enableReceiveButton(bool enable)
    {
        // Visibility is set on the collider's GameObject, so hiding the button also removes its
        // click target.
        m_btnReceiveCol.gameObject.SetActive(enable);
    }

    /// <summary>
    ///　情報ボタンの有効化
    /// </summary>
    /// <param name="enable">有効かどうか</param>
    void enableInfoButton(bool enable)
    {
        m_btnInfoCol.gameObject.SetActive(enable);
    }

    /// <summary>
    /// 取得済みスタンプの表示
    /// </summary>
    /// <param name="enable">表示するかどうか</param>
    void enableStamp(bool enable)
    {
        // Showing the stamp hides both buttons and hiding it shows both, whereas the setup
        // routines choose each button separately.
        m_stamp.SetActive(enable);
        m_btnInfoCol.gameObject.SetActive(!enable);
        m_btnReceiveCol.gameObject.SetActive(!enable);
    }
}
