using Comm.Api;
using System;

/// <summary>
/// リクエストタイトル関連
/// </summary>
public static class SysRequestTitle
{
    /// <summary>
    /// 称号装備
    /// </summary>
    /// <param name="titleId_"></param>
    /// <param name="titleId2_"></param>
    /// <param name="responseDel"></param>
    public static void Equipment(int titleId_, int? titleId2_, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Title.Equipment.Request.Main();

        _mainRequest.title_id = titleId_;
        // The second title is optional; null is sent when only one is equipped.
        _mainRequest.title_id2 = titleId2_;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.TitleEquipment, responseDel, _mainRequest);
    }

    /// <summary>
    /// 称号報酬獲得
    /// </summary>
    /// <param name="titleId_"></param>
    /// <param name="responseDel"></param>
    public static void Reward(int titleId_, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Title.Reward.Request.Main();

        // Claims the reward for one title.
        _mainRequest.title_id = titleId_;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.TitleReward, responseDel, _mainRequest);
    }

    /// <summary>
    /// 称号獲得状況取得
    /// </summary>
    /// <param name="responseDel"></param>
    public static void Get(Action<enStatusCode> responseDel)
    {
        //リクエストを飛ばす
        SysRequest.Request(enApiType.TitleGet, responseDel, null);
    }
}
