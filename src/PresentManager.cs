/*
 * Wraps three box requests (list, history, and get by box number) in one callback pattern. When
 * the request's callback reports a status other than OK, the caller's error callback gets that
 * status as an int and a network error dialog opens; otherwise only the success callback runs.
 * ResponseRewardInfo pairs an item id with a count.
 */
using Comm.Api;
using System;
using System.Collections.Generic;
using MsgPack.Serialization;

public class PresentManager : MonoSingleton<PresentManager> 
{
    protected override void onAwake()
    {
        base.onAwake();
    }

    public void ConnectBoxList(Action success_, Action<int> error_)
    {
        SysRequestBox.List((Comm.Api.enStatusCode statusCode_) =>
        {
            // Any non-OK status returns here, so success_ and error_ never both run for one
            // response, and error_ is called before the dialog opens.
            if (statusCode_ != enStatusCode.OK)
            {
                error_((int)statusCode_);
                DialogNetworkError.OpenTop(statusCode_);
                return;
            }

            success_();
        });
    }

    public void ConnectBoxHistory(Action success_, Action<int> error_)
    {
        SysRequestBox.History((Comm.Api.enStatusCode statusCode_) =>
        {
            if (statusCode_ != enStatusCode.OK)
            {
                error_((int)statusCode_);
                DialogNetworkError.OpenTop(statusCode_);
                return;
            }

            success_();
        });
    }

    /// <summary>
    /// boxNoList_ goes to SysRequestBox.Get as is, and neither callback receives any response data.
    /// </summary>
    public void ConnectBoxGet(long[] boxNoList_, Action success_, Action<int> error_)
    {
        SysRequestBox.Get(boxNoList_, (Comm.Api.enStatusCode statusCode_) =>
        {
            if (statusCode_ != enStatusCode.OK)
            {
                error_((int)statusCode_);
                DialogNetworkError.OpenTop(statusCode_);
                return;
            }

            success_();
        });
    }

    protected override void onDestroy()
    {
        base.onDestroy();
    }

    public class ResponseRewardInfo
    {
        public int itemId;
        public int num;

        public ResponseRewardInfo( int itemId_,  int num_) 
        {
            itemId = itemId_;
            num = num_;
        }
    }
}
