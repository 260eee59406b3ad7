/*
 * Builds and shows the task list for one challenge tab. m_type fixes which master task table is
 * read, and setList orders that table's IDs into m_idList by the player's progress. On the first
 * Setup the item count goes to a scroll-view camera, which then calls insideCallBack per index to
 * configure each ChallengeItemMain row from m_idList. Enable shows or hides the panel according to
 * the selected tab. Refresh rebuilds the IDs and passes the new count to the camera's filter.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master.MTaskDaily;
using Comm.Core.Api.GenericObjects.Master.MTaskWeekly;
using Comm.Core.Api.GenericObjects.Master.MTaskLimited;
using Comm.Core.Api.GenericObjects.User.UTaskDaily;
using Comm.Core.Api.GenericObjects.User.UTaskWeekly;
using Comm.Core.Api.GenericObjects.User.UTaskLimited;


/// <summary>
/// 課題パネルのクラス
/// </summary>
public class ChallengePanel : ChallengeAnime
{
    [SerializeField]
    UIScrollViewCamera m_camera;

    [SerializeField]
    UILabel m_blancText;

    /// <summary>
    /// 課題パネルのスクリプトが持つタブのタイプ
    /// </summary>
    [SerializeField]
    AppSceneChallenge.ChallengeType m_type;
    public AppSceneChallenge.ChallengeType Type
    {
        get
        {
            return m_type;
        }
    }

    /// <summary>
    /// 一覧で使う課題の課題IDリスト
    /// </summary>
    List<int> m_idList = new List<int>();

    /// <summary>
    /// 実体生成フラグ
    /// </summary>
    bool m_isCreate;
    
    /// <summary>
    /// 起動時準備
    /// </summary>
    /// <param name="currentType">    
    ///     現在選ばれているタブのタイプ
    /// </param>
    public void Setup(AppSceneChallenge.ChallengeType currentType, bool init = false)
    {
        this.Enable(currentType, init);

        setList();

        // The scroll list is created only on the first Setup. Later calls rebuild m_idList but do
        // not pass a new count to the camera; only Refresh does that, through OnFilter.
        if (!m_isCreate)
        {
            onStart(m_idList.Count, insideCallBack);
            m_isCreate = true;
        }
    }

    /// <summary>
    ///　リフレッシュ処理
    ///　リストの作成と追加を行う
    /// </summary>
    public void Refresh()
    {
        setList();

        // Passes the rebuilt count so the camera's rows match m_idList, which insideCallBack
        // indexes.
        m_camera.OnFilter(m_idList.Count, false);
    }

    /// <summary>
    /// リストの作成、追加を行う
    /// </summary>
    public void setList()
    {
        switch(m_type)
        {
        case AppSceneChallenge.ChallengeType.Daily:
            setDailyList();
            break;

        case AppSceneChallenge.ChallengeType.Weekly:
            setWeeklyList();
            break;

        case AppSceneChallenge.ChallengeType.Limited:
            setLimitList();
            break;
        }
    }

    /// <summary>
    /// デイリータイプの課題リスト構築
    /// </summary>
    private void setDailyList()
    {
        // Reads the master table directly. An empty table yields an empty m_idList and, on first
        // creation, shows the blank text.
        var taskArray = SysMaster.Instance.m_task_daily;
        int all_size = taskArray.Length;

        // A fresh list is made on each build, so IDs never accumulate across rebuilds.
        m_idList = new List<int>();
        List<int> clearIdList = new List<int>();
        List<int> unReceiveIdList = new List<int>();
        List<int> nonClearIdList = new List<int>();

        for (int count = 0; count < all_size; count++)
        {
            int task_id = taskArray[count].task_daily_id;
            // Every master task lands in exactly one bucket. The else branch takes null records
            // and any other flag combination, treating them as not cleared.
            UTaskDailyObject user_data = SysUser.GetTaskDailyObject(task_id);

            // 受取済み
            if (user_data != null && user_data.clear_flag == 1 && user_data.receipt_flag == 1)
            {
                clearIdList.Add(task_id);
            }

            // 受取待ち
            else if (user_data != null && user_data.clear_flag == 1 && user_data.receipt_flag == 0)
            {
                unReceiveIdList.Add(task_id);
            }

            // 未達成
            else
            {
                nonClearIdList.Add(task_id);
            }
        }

        // The order is awaiting receipt first, then not cleared, then received. Example: master
        // IDs 10, 11 and 12, where 10 is received, 11 is cleared but not received and 12 has no
        // record, give [11, 12, 10].
        m_idList = listAddRange(unReceiveIdList, nonClearIdList, clearIdList);
    }


    /// <summary>
    /// ウィークリータイプの課題リスト構築
    /// </summary>
    private void setWeeklyList()
    {
        // Same bucketing as the daily list, over the weekly table keyed by task_weekly_id.
        var taskArray = SysMaster.Instance.m_task_weekly;
        int all_size = taskArray.Length;

        m_idList = new List<int>();
        List<int> clearIdList = new List<int>();
        List<int> unReceiveIdList = new List<int>();
        List<int> nonClearIdList = new List<int>();

        for (int count = 0; count < all_size; count++)
        {
            int task_id = taskArray[count].task_weekly_id;
            UTaskWeeklyObject user_data = SysUser.GetTaskWeeklyObject(task_id);

            // 受取済み
            if (user_data != null && user_data.clear_flag == 1 && user_data.receipt_flag == 1)
            {
                clearIdList.Add(task_id);
            }

            // 受取待ち
            else if (user_data != null && user_data.clear_flag == 1 && user_data.receipt_flag == 0)
            {
                unReceiveIdList.Add(task_id);
            }

            // 未達成
            else
            {
                nonClearIdList.Add(task_id);
            }
        }

        m_idList = listAddRange(unReceiveIdList, nonClearIdList, clearIdList);
    }

    /// <summary>
    /// 期間限定タイプの課題リスト構築
    /// </summary>
    private void setLimitList()
    {
        // Same bucketing again, over the limited table keyed by task_limited_id.
        MTaskLimitedObject[] taskArray = SysMaster.Instance.m_task_limited;
        int all_size = taskArray.Length;

        m_idList = new List<int>();
        List<int> clearIdList = new List<int>();
        List<int> unReceiveIdList = new List<int>();
        List<int> nonClearIdList = new List<int>();

        for (int count = 0; count < all_size; count++)
        {
            int task_id = taskArray[count].task_limited_id;
            UTaskLimitedObject user_data = SysUser.GetTaskLimitedObject(task_id);

            // 受取済み
            if (user_data != null && user_data.clear_flag == 1 && user_data.receipt_flag == 1)
            {
                clearIdList.Add(task_id);
            }

            // 受取待ち
            else if (user_data != null && user_data.clear_flag == 1 && user_data.receipt_flag == 0)
            {
                unReceiveIdList.Add(task_id);
            }

            // 未達成
            else
            {
                nonClearIdList.Add(task_id);
            }
        }

        m_idList = listAddRange(unReceiveIdList, nonClearIdList, clearIdList);
    }

    /// <summary>
    /// 3つのリストを1つのListにして返す
    /// </summary>
    /// <param name="list1">1つ目</param>
    /// <param name="list2">2つ目</param>
    /// <param name="list3">3つ目</param>
    private List<int> listAddRange(List<int> list1, List<int> list2, List<int> list3)
    {
        // Concatenates in argument order and keeps duplicates, so the caller's argument order sets
        // the display order.
        List<int> mergeList = new List<int>();

        mergeList.AddRange(list1);
        mergeList.AddRange(list2);
        mergeList.AddRange(list3);

        return mergeList;
    }

    /// <summary>
    /// 各タブの有効化を行う
    /// </summary>
    /// <param name="currentType">    
    ///     現在選ばれているタブのタイプ
    /// </param>
    public void Enable(AppSceneChallenge.ChallengeType currentType, bool init = false)
    {
        // If this panel's type matches and init is true, the object is activated and Off is
        // called; with init false, On is called instead. For any other current type, Off is called
        // and then the object is deactivated.
        bool active = (m_type == currentType);

        if (active)
        {
            gameObject.SetActive(true);
            if (!init)
            {
                On();
            }
            else
            {
                Off();
            }
        }
        else
        {
            Off();
            gameObject.SetActive(false);
        }
            
    }

    /// <summary>
    /// リストが作成されたときに呼ばれる処理
    /// </summary>
    /// <param name="itemNum">アイテムの数</param>
    /// <param name="insideCallBack">リストの機能部分</param>
    void onStart(int itemNum, Action<int, GameObject> insideCallBack)
    {
        // The blank text shows only when there are no items, and it is set only here, when the
        // list is created.
        enableBlankText(itemNum == 0);

        // Each row is instantiated from this prefab path; insideCallBack then looks up the row's
        // ChallengeItemMain component.
        string pathName = "Prefab/UI/Challenge/Challenge_Item.prefab";
        string boundName = "Challenge";
        m_camera.OnStart(pathName, itemNum, boundName, insideCallBack);
    }

    /// <summary>
    /// リストの機能部分
    /// </summary>
    /// <param name="index">リストのインデックス番号</param>
    /// <param name="prefab">指定されたインデックスにあるPrefab</param>
    void insideCallBack(int index, GameObject prefab)
    {
        ChallengeItemMain item = prefab.GetComponent<ChallengeItemMain>();

        // The camera supplies index, which must be below m_idList.Count. This is why the count
        // given to the camera must follow each rebuild.
        item.Setup(m_type, m_idList[index]);
    }

    /// <summary>
    /// 白紙の表示
    /// </summary>
    void enableBlankText(bool enable)
    {
        m_blancText.gameObject.SetActive(enable);
    }
}
