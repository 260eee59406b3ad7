// Stand-in for the Growth Push SDK's manager: events are logged, not sent.
using UnityEngine;
using Comm.Api;

/// <summary>
/// <para>プッシュ通知（Growth Push）のイベント送信を管理する</para>
/// <para>通知SDKはこの環境にないため、送るイベントをログに出す</para>
/// </summary>
[DisallowMultipleComponent]
public class GrowthPushManager : MonoSingleton<GrowthPushManager>
{
    enApiType m_apiType;

    /// <summary>
    /// 通信開始時
    /// </summary>
    public void BeforeRequest(enApiType apiType, object requestBody)
    {
        m_apiType = apiType;
    }

    /// <summary>
    /// 通信成功時
    /// </summary>
    public void AfterRequest()
    {
        App.Log("[GrowthPush] event:" + m_apiType);
    }

    /// <summary>
    /// 購入イベント
    /// </summary>
    public void Purchase(int productId)
    {
        App.Log("[GrowthPush] purchase:" + productId);
    }

    /// <summary>
    /// 通知の有効・無効
    /// </summary>
    public void EnableGrowthPush(bool enable)
    {
        App.Log("[GrowthPush] enable:" + enable);
    }
}
