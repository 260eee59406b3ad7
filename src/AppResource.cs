/*
 * Defines resource error codes and reacts to a failed download order by retrying it, freezing it
 * or showing an error dialog.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public static class AppResource
{
    public enum ErrorType
    {
        None = 0,
        /// <summary>容量不足</summary>
        Storage,
        Write,
        FileNotFound,
        Web,
        TimeOut,
        Abort,
        ZeroByte,
        Hash,
        NoAssetBundle,
        NoObject,
    }

    static XLua.DelegateBridge __Hotfix0_IsError;
    static XLua.DelegateBridge __Hotfix0_OpenErrorDialog;

    /// <summary>
    /// None is the only non-error value unless a hotfix delegate overrides the test.
    /// </summary>
    public static bool IsError(ErrorType errorType)
    {
        if (__Hotfix0_IsError != null)
        { return __Hotfix0_IsError.__Gen_Delegate_Imp279(errorType); }

        return errorType != ErrorType.None;
    }

    /// <summary>
    /// Returns early while an error dialog is open, so one dialog covers a burst of errors. Hash
    /// and unknown codes freeze all orders and show a dialog without retry. Other codes retry at
    /// once while TotalRetryCount is at most MaxTotalRetry; past that, orders are cancelled and the
    /// dialog offers retry, which resets the count first, or top, which freezes the orders.
    /// </summary>
    public static void OpenErrorDialog(ErrorType errorType, string path)
    {
        if (__Hotfix0_OpenErrorDialog != null)
        { __Hotfix0_OpenErrorDialog.__Gen_Delegate_Imp280(errorType, path); return; }

        if (DialogResourceError.IsActive)
        {
            return;
        }

        var retry = false;

        switch (errorType)
        {
            case ErrorType.None:
            case ErrorType.Abort:
                return;

            case ErrorType.Storage:
            case ErrorType.Write:
            case ErrorType.FileNotFound:
            case ErrorType.Web:
            case ErrorType.TimeOut:
            case ErrorType.ZeroByte:
            case ErrorType.NoAssetBundle:
            case ErrorType.NoObject:
                retry = true;
                break;
            case ErrorType.Hash:
                retry = false;
                break;
            default:
                retry = false;
                break;
        }

        if (retry)
        {
            if (AppAssetManager.ResourceUrl.TotalRetryCount <= AppAssetManager.ResourceUrl.MaxTotalRetry)
            {
                AppAssetManager.ResourceUrl.CurrentLineErrNo = (int)errorType;
                // Cancel comes before Retry so the running transfer stops before its state is
                // reset for a new send.
                AppResourceManager.AssetManager.CancelOrder();
                AppResourceManager.AssetManager.RetryOrder();
            }
            else
            {
                AppResourceManager.AssetManager.CancelOrder();
                DialogResourceError.OpenRetryTop(errorType
                , retryDel: () =>
                {
                    AppAssetManager.ResourceUrl.CleanRetryCount();
                    AppResourceManager.AssetManager.RetryOrder();
                }
                , topDel: AppResourceManager.AssetManager.FreezeOrder
                );
            }
        }
        else
        {
            AppResourceManager.AssetManager.FreezeOrder();
            DialogResourceError.OpenTop(errorType);
        }
    }
}
