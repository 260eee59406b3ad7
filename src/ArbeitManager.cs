/*
 * Wraps the server calls that begin and finish a work session, and reads item and coin results out
 * of the stored end response. A lazily created singleton alongside it derives a 16:9 display size
 * from an NGUI root. ConnectInGameStart has to succeed before ConnectInGameEnd, because the end
 * request sends the hash from the stored Start response. Once the end response is stored,
 * GetDropItemList, GetCoin, TotalCoin and PrevCoin read its body. Each of them uses isDrop to
 * treat a missing or empty item event list as nothing dropped.
 */
using UnityEngine;
using Comm;
using Comm.Api;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;

internal class ArbeitDisplaySize
{
    /// <summary>
    /// The shared instance is created on first access to Instance. Its width, height and
    /// limitHeight stay 0 until CalculateSize runs on it.
    /// </summary>
    protected static ArbeitDisplaySize _instance;
    public float width;
    public float height;   //横＊9/16
    public float limitHeight;  //height/2

    public ArbeitDisplaySize()
    {

    }

    public static ArbeitDisplaySize Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ArbeitDisplaySize();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Takes the width from the UIRoot found above obj_ and derives the other two values, so the
    /// height is a 16:9 proportion whatever the real screen is. For a manualWidth of 1280, height
    /// becomes 720 and limitHeight becomes 360.
    /// </summary>
    public void CalculateSize(GameObject obj_)
    {
        UIRoot uiRoot = NGUITools.FindInParents<UIRoot>(obj_);
        width = uiRoot.manualWidth;
        height = (width / 16.0f) * 9.0f;
        limitHeight = height / 2.0f;
        App.Log(width + ":" + height + " limit:" + limitHeight);
    }
}

public class ArbeitManager : MonoSingleton<ArbeitManager>
{
    //--------------------------
    //画面サイズ
    //width の値は UIRoot から取得
    //limitHeightはwidthから算出
    //--------------------------
    public float DisplayWidth { get { return ArbeitDisplaySize.Instance.width; } }
    public float DisplayHeight { get { return ArbeitDisplaySize.Instance.height; } }

    //--------------------------
    //戦闘開始、終了等の情報
    //--------------------------
    public Comm.Core.Api.Work.Start.Response.Root WorkStart { get { return ApiCommManager.Instance.DataStoreReader.WorkStart; } }
    public Comm.Core.Api.Work.Deck.Response.Root WorkDeck { get { return ApiCommManager.Instance.DataStoreReader.WorkDeck; } }
    public Comm.Core.Api.Work.End.Response.Root WorkEnd { get { return ApiCommManager.Instance.DataStoreReader.WorkEnd; } }

    protected override void onDestroy()
    {
        base.onDestroy();
    }

    //-----------------------------------------------
    //戦闘開始を接続するタイミングを管理
    //戦闘開始を呼べば好きに戦闘に入れる
    //-----------------------------------------------
    public void ConnectInGameStart(int spotId_,System.Action success_,System.Action<int> error_)
    {
        // The area comes from ArbeitDataManager and the spot comes from the caller. An OK status
        // runs success_ and InPreparation runs error_ with the status as an int. For any other
        // status neither callback runs and only the network error dialog opens.
        SysRequestWork.Start(ArbeitDataManager.Instance.AreaId, spotId_,
            statusCode_ =>
            {
                //通信内容を正常に受け取ったので戦闘開始に移行する
                if (statusCode_ == enStatusCode.OK)
                {
                    success_();
                }
                // 準備中(エラー)
                else if (statusCode_ == enStatusCode.InPreparation)
                {
                    error_((int)statusCode_);
                }
                else
                {
                    Debug.Log("ConnectInGameStart error:" + statusCode_);
                    DialogNetworkError.OpenTop(statusCode_);
                }
            });
    }

    //-----------------------------------------------
    //戦闘終了を接続するタイミングを管理
    //インゲーム中のデータをサーバーに送ってから終了する
    //-----------------------------------------------
    public void ConnectInGameEnd(int spotId_, System.Action success_, System.Action<int> error_, System.Action injustice_)
    {
        // The coin and item values are read from the in-game scene when the request is built. On
        // OK the injustice flag is read from the stored WorkEnd rather than from the callback, and
        // a value of 1 calls injustice_ instead of success_. Any other status opens the error
        // dialog without calling back.
        SysRequestWork.End(WorkStart.body.hash,ArbeitDataManager.Instance.AreaId, spotId_,
            AppScene<AppSceneArbeit>.Instance.InGame.Get.coin,
            AppScene<AppSceneArbeit>.Instance.InGame.Get.item,
            statusCode_ =>
            {
                //通信内容を正常に受け取ったので戦闘終了に移行する
                switch (statusCode_)
                {
                    case enStatusCode.OK:
                        if (WorkEnd.body.injustice_flag == 1)
                        {
                            injustice_();
                        }
                        else
                        {
                            success_();
                        }
                        break;
                    default:
                        DialogNetworkError.OpenTop(statusCode_);
                        break;
                }
            });
    }


    //---------------------------------------------------------
    //インゲームのログ情報を一部利用
    //取得したコインやアイテムをぷちっと流し込む演出用
    //何も取得していなかったらnullを返す
    //---------------------------------------------------------
    public ItemEventInfoObject[] GetDropItemList()
    {
        // Null, rather than an empty array, signals that nothing dropped, so callers must check
        // for null before iterating.
        var but = WorkEnd.body;

        if (false == isDrop(but))
        {
            return null;
        }

        return WorkEnd.body.work_clear.item_event_info;
    }

    public int GetCoin()
    {
        var but = WorkEnd.body;

        if (false == isDrop(but))
        {
            return 0;
        }

        // Returns the num of the first entry whose type is 2. For entries {type 1, num 3} and
        // {type 2, num 120} the result is 120; with no type 2 entry the result is 0.
        var ioi = but.work_clear.item_event_info;

        int l = ioi.Length;
        for (int i = 0; i < l; i++)
        {
            //2はコイン
            if (ioi[i].type == 2)
            {
                return ioi[i].num;
            }
        }

        return 0;
    }

    //(累計ドロップ量ーログのドロップ量)
    //戦闘前のドロップ量を出す
    public int PrevCoin()
    {
        // Subtracts this session's coin from the stored running total, so a total of 500 with 120
        // earned gives 380. When isDrop fails both calls return 0, and the result is 0.
        return TotalCoin() - GetCoin();
    }

    //累計
    public int TotalCoin()
    {
        var but = WorkEnd.body;

        // The total comes from item_save_info but is still gated on the drop list, so it reads as
        // 0 whenever nothing was dropped.
        if (false == isDrop(but))
        {
            return 0;
        }

        return WorkEnd.body.item_save_info.u_status.coin;
    }

    /// <summary>
    /// Checks from the outer field inward, so each later access only runs once the earlier one is
    /// known to be non-null. Any null, or an empty array, counts as no drop.
    /// </summary>
    private bool isDrop(Comm.Core.Api.Work.End.Response.Main resData_)
    {
        if (resData_.work_clear == null)
        {
            return false;
        }

        if (resData_.work_clear.item_event_info == null)
        {
            return false;
        }

        if (resData_.work_clear.item_event_info.Length < 1)
        {
            return false;
        }

        return true;
    }
}
