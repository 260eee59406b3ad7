/*
 * Builds and sends the three shop recovery requests (LP, SP and Exp). Each is filled from one
 * UseItemInfo: its recover type becomes the consume type, plus its ID and count. The request is
 * then dispatched through SysRequest.Request with the caller's callback. Only the SP path also
 * stores the current SP and diamond values on the UIDialogRecoverManager singleton before sending.
 */
using Comm.Api;
using System;

/// <summary>
/// リクエスト回復関連
/// </summary>
public static class SysRequestRecover
{
    /// <summary>
    /// LP回復
    /// </summary>
    /// <param name="m_item"></param>
    /// <param name="responseDel"></param>
    public static void Lp(UIDialogRecoverManager.UseItemInfo m_item, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Shop.Lp.Request.Main();
        // The recover type enum is sent as its integer value.
        _mainRequest.consume_type = (int)m_item.recoverType;
        _mainRequest.id = m_item.ID;
        _mainRequest.count = m_item.count;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.ShopLp, responseDel, _mainRequest);
    }

    /// <summary>
    /// SP回復
    /// </summary>
    /// <param name="m_item"></param>
    /// <param name="responseDel"></param>
    public static void Sp(UIDialogRecoverManager.UseItemInfo m_item, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Shop.Sp.Request.Main();
        _mainRequest.consume_type = (int)m_item.recoverType;
        _mainRequest.id = m_item.ID;
        _mainRequest.count = m_item.count;

        // 演出の判定のためにアイテム使用のために消費する量と、リクエスト送信タイミング時のアプリ内部のデータを保持
        MonoSingleton<UIDialogRecoverManager>.Instance.TempSpValue = AppUser.Sp;
        // Both snapshots are written before the request is dispatched, so they hold the client
        // values from send time rather than any values produced by the response.
        MonoSingleton<UIDialogRecoverManager>.Instance.TempDiamondValue = SysUser.DiamondCount;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.ShopSp, responseDel, _mainRequest);
    }

    /// <summary>
    /// Exp回復
    /// </summary>
    /// <param name="m_item"></param>
    /// <param name="responseDel"></param>
    public static void Exp(UIDialogRecoverManager.UseItemInfo m_item, Action<enStatusCode> responseDel)
    {
        //リクエストを作る
        var _mainRequest = new Comm.Core.Api.Shop.Exp.Request.Main();
        _mainRequest.consume_type = (int)m_item.recoverType;
        // Exp reads the ID as nullable; when it has no value an assertion is raised and id 0 is
        // sent anyway, so the request still goes out.
        if (m_item.ID.HasValue)
        {
            _mainRequest.id = m_item.ID.Value;
        }
        else
        {
            App.Assert(" Expアイテムがnullの為、通信ができません");
            _mainRequest.id = 0;
        }

        _mainRequest.count = m_item.count;
        //リクエストを飛ばす
        SysRequest.Request(enApiType.ShopExp, responseDel, _mainRequest);
    }
}
