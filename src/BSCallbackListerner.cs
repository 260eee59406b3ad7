// Stand-in for the account and payment SDK's callback listener: no SDK runs here to call it.
using LitJson;
using UnityEngine;

/// <summary>
/// Receives the SDK's callbacks (a status code and the data the SDK sends) and keeps the sign-in
/// state, account and payment that BLSdkManagerBase hands out. Success is StatusCode_Success;
/// any other code leaves the account signed out.
/// </summary>
public class BSCallbackListerner : BLSdkManagerBase<BSCallbackListerner>
{
    public const int StatusCode_Success = 10010;
    public const int StatusCode_Failed = 200;
    public const int StatusCode_Error = 300;

    public void OnInitCallback(int code, string data)
    {
        log("init: " + code + " " + data);
    }

    public void OnLoginCallback(int code, string data)
    {
        if (code != StatusCode_Success)
        {
            BLSdkLoginState = BLSdkState.NotLogin;
            return;
        }
        BLAuth auth = JsonMapper.ToObject<BLAuth>(data);
        lock (mSdkMsgLock)
        {
            mAuth = auth;
            mUid = auth.mid;
            mAccessToken = auth.accessKey;
            mName = auth.nickname;
            mBLSdkLoginState = BLSdkState.OnLine;
        }
    }

    public void OnIsLoginCallback(int code, JsonData data)
    {
        BLSdkLoginState = code == StatusCode_Success ? BLSdkState.OnLine : BLSdkState.NotLogin;
    }

    public void OnIsRealNameAuthCallback(int code, JsonData data)
    {
        log("real name auth: " + code);
    }

    public void OnLogoutCallback(int code, string data)
    {
        if (code == StatusCode_Success)
        {
            SdkLogout();
        }
    }

    public void OnAccountInvalidCallback(int code, string data)
    {
        SdkLogout();
    }

    public void OnGetUserInfoCallback(int code, string data)
    {
        log("user info: " + code + " " + data);
    }

    public void OnRegisterCallback(int code, string data)
    {
        log("register: " + code + " " + data);
    }

    public void OnPayCallback(int code, string data)
    {
        if (code != StatusCode_Success)
        {
            log("pay: " + code + " " + data);
            return;
        }
        BLPayment payment = JsonMapper.ToObject<BLPayment>(data);
        lock (mSdkMsgLock)
        {
            mPayment = payment;
        }
    }

    public void log(string str)
    {
        Debug.Log("BSCallbackListerner: " + str);
    }
}
