/*
 * Fetches rookie challenge task data with TaskRookie through SysRequest.Request, sending no body.
 */
using Comm;
using Comm.Api;
using UnityEngine;
using XLua;

[Hotfix]
public class SysRequestChallengeRookie : MonoBehaviour
{
    /// <summary>
    /// ルーキーチャレンジタスク情報の取得
    /// </summary>
    /// <param name="responseDel">成功時コールバック</param>
    public static void InitRequest(System.Action<enStatusCode> responseDel)
    {
        SysRequest.Request(enApiType.TaskRookie, responseDel);
    }
}
