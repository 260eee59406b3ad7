/*
 * Sends the account transfer API requests through SysRequest, passing the caller's callback
 * straight through with no local state change. Confirmation and Publication reach the same
 * TransferChange API and differ only in whether task_rookie_flag is set. Check and Register both
 * send a public id with a transfer code, each to its own API. The three Sns methods send no body.
 */
using Comm.Api;

/// <summary>
/// 引継ぎ通信リクエストクラス
/// </summary>
public static class SysRequestHandover
{
    /// <summary>
    /// 引継ぎポップアップ確認済み.
    /// </summary>
    public static void Confirmation(System.Action<enStatusCode> responseDel)
    {
        Comm.Core.Api.Transfer.Change.Request.Main param = new Comm.Core.Api.Transfer.Change.Request.Main();
        // Setting the flag to 1 is the only thing that sets this call apart from Publication.
        param.task_rookie_flag = 1;
        SysRequest.Request(enApiType.TransferChange, responseDel, param);
    }

    /// <summary>
    /// 引継ぎポップアップ発行ボタン押下時
    /// </summary>
    public static void Publication(System.Action<enStatusCode> responseDel)
    {
        Comm.Core.Api.Transfer.Change.Request.Main param = new Comm.Core.Api.Transfer.Change.Request.Main();
        // task_rookie_flag is left at its default here, so the same API is reached without the
        // flag.
        SysRequest.Request(enApiType.TransferChange, responseDel, param);
    }

    /// <summary>
    /// 引継ぎポップアップ確認.
    /// </summary>
    public static void Check(uint public_id, string transfer_code, System.Action<enStatusCode> responseDel)
	{
        Comm.Core.Api.Transfer.Check.Request.Main param = new Comm.Core.Api.Transfer.Check.Request.Main();
        param.public_id = public_id;
        param.transfer_code = transfer_code;
        SysRequest.Request(enApiType.TransferCheck, responseDel, param);
	}

    /// <summary>
    /// 属性の引継ぎ設定要求
    /// </summary>
    public static void SnsChange(System.Action<enStatusCode> responseDel)
    {
        SysRequest.Request(enApiType.TransferSnschange, responseDel, null);
    }

    /// <summary>
    /// 属性の引継ぎ解除要求
    /// </summary>
    public static void SnsCancel(System.Action<enStatusCode> responseDel)
    {
        SysRequest.Request(enApiType.TransferSnscancel, responseDel, null);
    }

    /// <summary>
    /// 引継ぎポップアップ確認
    /// </summary>
    public static void Register(uint public_id,string transfer_code, System.Action<enStatusCode> responseDel)
	{
        Comm.Core.Api.Transfer.Register.Request.Main param = new Comm.Core.Api.Transfer.Register.Request.Main();
        param.public_id = public_id;
        param.transfer_code = transfer_code;
        SysRequest.Request(enApiType.TransferRegister, responseDel, param);
	}

    /// <summary>
    /// Sends TransferSnsregister with no request body, like SnsChange and SnsCancel.
    /// </summary>
    public static void SnsRegister(System.Action<enStatusCode> responseDel)
    {
        SysRequest.Request(enApiType.TransferSnsregister, responseDel, null);
    }
}
