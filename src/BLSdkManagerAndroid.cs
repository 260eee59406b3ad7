// Stand-in for the account and payment SDK's Android manager: no platform SDK is reached.
/// <summary>
/// The Android build's SDK manager. No platform SDK is reachable here, so it keeps the base
/// behaviour and starts signed out (NotLogin) until SdkLogin is called.
/// </summary>
public class BLSdkManagerAndroid : BLSdkManagerBase<BLSdkManagerAndroid>
{
    protected override void onAwake()
    {
        mBLSdkLoginState = BLSdkState.NotLogin;
    }
}
