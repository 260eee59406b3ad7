// Stand-in for the F.O.X ad-measurement SDK's manager: events are logged, not sent.
using UnityEngine;

/// <summary>
/// <para>広告計測（F.O.X）のイベント送信を管理する</para>
/// <para>計測SDKはこの環境にないため、送るイベントをログに出す</para>
/// </summary>
[DisallowMultipleComponent]
public class FoxManager : MonoSingleton<FoxManager>
{
    /// <summary>
    /// LTV地点ID。値はプレイヤーランクの到達点
    /// </summary>
    public enum ltvPointId
    {
        RANK10 = 10,
        RANK50 = 50,
        RANK100 = 100,
        RANK200 = 200,
    }

    /// <summary>
    /// イベント送信
    /// </summary>
    public void FoxTrackEvent(int ltvId, int price)
    {
        App.Log("[Fox] track ltv:" + ltvId + " price:" + price);
    }
}
