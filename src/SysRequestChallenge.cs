/*
 * Claims challenge task rewards. Both public Receive overloads turn their ids into an int array
 * and pass it to receive, which picks the daily, weekly or limited API by ChallengeType. Each of
 * those builds its own body type and sends it through SysRequest.Request.
 */
using System;
using Comm;
using Comm.Api;
using Comm.Core.Api.Task.Daily.Request;
using Comm.Core.Api.Task.Limited.Request;
using Comm.Core.Api.Task.Weekly.Request;
using UnityEngine;
using XLua;

[Hotfix]
public class SysRequestChallenge : MonoBehaviour
{
    /// <summary>
    /// チャレンジタスク受け取り(日別・週別・限定)
    /// </summary>
    /// <param name="type">タスクタイプ</param>
    /// <param name="taskId">受け取るタスクのタスクid</param>
    /// <param name="responseDel">成功時コールバック</param>
    public static void Receive(AppSceneChallenge.ChallengeType type, System.Collections.Generic.List<int> taskId,
        Action<enStatusCode> responseDel)
    {
        // ToArray copies the list, so later changes to it do not affect this request; a null list
        // throws here.
        receive(type, taskId.ToArray(), responseDel);
    }

    /// <summary>
    /// チャレンジタスク受け取り(日別・週別・限定)
    /// </summary>
    /// <param name="type">タスクタイプ</param>
    /// <param name="taskId">受け取るタスクのタスクid</param>
    /// <param name="responseDel">成功時コールバック</param>
    public static void Receive(AppSceneChallenge.ChallengeType type, int taskId,
            Action<enStatusCode> responseDel)
    {
        // A single id becomes a one-element array, so every path sends an id array.
        receive(type, new[] {taskId}, responseDel);
    }
    
    /// <summary>
    /// チャレンジタスク受け取り(日別・週別・限定)
    /// </summary>
    /// <param name="type">タスクタイプ</param>
    /// <param name="taskIds">受け取るタスクのタスクid配列</param>
    /// <param name="responseDel">成功時コールバック</param>
    static void receive(AppSceneChallenge.ChallengeType type, int[] taskIds, Action<enStatusCode> responseDel)
    {
        // There is no default branch: a ChallengeType other than these three sends nothing and
        // responseDel is never called.
        switch (type)
        {
            case AppSceneChallenge.ChallengeType.Daily:
                taskDailyRequest(taskIds, responseDel);
                break;
            case AppSceneChallenge.ChallengeType.Weekly:
                taskWeeklyRequest(taskIds, responseDel);
                break;
            case AppSceneChallenge.ChallengeType.Limited:
                taskLimitedRequest(taskIds, responseDel);
                break;
        }
    }

    /// <summary>
    /// タスク実績報酬受け取り (日別)
    /// </summary>
    static void taskDailyRequest(int[] task_daily_id_list, Action<enStatusCode> responseDel)
    {
        // The three body types all share the name Main and are told apart only by their full
        // namespaces.
        var body = new Comm.Core.Api.Task.Daily.Request.Main();
        body.task_daily_id_list = task_daily_id_list;

        SysRequest.Request(enApiType.TaskDaily, responseDel, body);
    }

    /// <summary>
    /// タスク実績報酬受け取り (週別)
    /// </summary>
    static void taskWeeklyRequest(int[] task_weekly_id_list, Action<enStatusCode> responseDel)
    {
        var body = new Comm.Core.Api.Task.Weekly.Request.Main();
        body.task_weekly_id_list = task_weekly_id_list;

        SysRequest.Request(enApiType.TaskWeekly, responseDel, body);
    }

    /// <summary>
    /// タスク実績報酬受け取り (限定)
    /// </summary>
    static void taskLimitedRequest(int[] task_limited_id_list, Action<enStatusCode> responseDel)
    {
        var body = new Comm.Core.Api.Task.Limited.Request.Main();
        body.task_limited_id_list = task_limited_id_list;

        SysRequest.Request(enApiType.TaskLimited, responseDel, body);
    }
}
