/*
 * Keeps a server-anchored clock and two recovering resources, LP and SP, for the current user.
 * Server values are copied from SysUser's status only when AfterRequest sees that the data store's
 * updated-status counter changed since BeforeRequest, so the two calls must bracket each API
 * request. Each copy stamps the local UTC time. The static getters then extrapolate the current
 * amount, the time to the next point and the time to full from elapsed local time and the Sys
 * recovery intervals. Each refresh also cancels and re-reserves a local notification for when the
 * resource fills.
 */
using System;
using UnityEngine;
using Comm.Core.Api;

/// <summary>
/// アプリケーションユーザ.
/// </summary>
public class AppUser : MonoSingleton<AppUser>
{
    /// <summary>
    /// The server date and the local UTC moment it was stored form one anchor; getDate adds the
    /// local time elapsed since then to the server date.
    /// </summary>
    DateTime m_LASTSERVERDATE = DateTime.UtcNow; // 最終サーバ日時
    DateTime m_LASTDATETIME = DateTime.UtcNow; //最終ローカル時間

    public static void SuccessHandover()
    {
        // ジュークボックス用の値を消去
        AppSaveDataManager.SetInt(SysOption.localKeyJukebox1, 0);
        // Save is called once after all five writes so the resets are persisted together.
        AppSaveDataManager.SetInt(SysOption.localKeyJukebox2, 0);
        AppSaveDataManager.SetInt(SysOption.localKeyJukebox3, 0);
        // ロビーのアイコンと名前の更新適用を削除
        AppSaveDataManager.SetInt("KEYUPDATELOBIICON", 0);
        AppSaveDataManager.SetInt("KEYUPDATELOBINAME", 0);
        AppSaveDataManager.Save();
    }

    /// <summary>
    /// 現在日時.
    /// </summary>
    public static DateTime Date { get { return MonoSingleton<AppUser>.Instance.getDate(); } }

    /// <summary>
    /// Elapsed time is added in whole seconds, and under one second the stored server date is
    /// returned unchanged. Example: 2.7 s after the anchor, the result is the server date plus 2 s.
    /// </summary>
    DateTime getDate()
    {
        DateTime retDate;
        TimeSpan subTime = DateTime.UtcNow - m_LASTDATETIME;
        if ( subTime.TotalSeconds >= 1.0d )
        {
            retDate = m_LASTSERVERDATE.AddSeconds( (long)subTime.TotalSeconds );
        }
        else
        {
            retDate = m_LASTSERVERDATE;
        }

        return retDate;
    }

    public void SaveServerTime(string dateString)
    {
        // The anchor is reset only when the parsed date differs. Repeating the same date string
        // therefore does not pull the clock back while local time keeps running.
        if ( m_LASTSERVERDATE != SysRequest.StringToDate( dateString ) )
        {
            m_LASTSERVERDATE = SysRequest.StringToDate(dateString); // 最終サーバ日時
            m_LASTDATETIME = DateTime.UtcNow; // 最終ローカル時間
        }
    }

    /// <summary>
    /// スタミナ減算秒数.
    /// </summary>
    static double lp_subSecound
    {
        get
        {
            TimeSpan d = DateTime.UtcNow - MonoSingleton<AppUser>.Instance.m_LASTUPDATETIME_LP;
            return d.TotalSeconds;
        }
    }

    /// <summary>
    /// 現在のスタミナ.
    /// </summary>
    public static int Lp
    {
        get
        {
            // At or above the maximum, the server value is returned as is, even if it exceeds
            // LpMax.
            if( MonoSingleton<AppUser>.Instance.m_serverLp >= LpMax ) 
            {
                return MonoSingleton<AppUser>.Instance.m_serverLp;
            }

            // subSecound is the time past the first scheduled recovery. Reaching it gives one
            // point, and each full LpRecoveryTime after it gives another. Example: server LP 10,
            // max 50, next recovery 120 s, interval 300 s, 1000 s elapsed. That is 880 s past, so
            // 1 + 880/300 = 3 points and LP 13.
            double subSecound = lp_subSecound - MonoSingleton<AppUser>.Instance.m_nextRecoveryTimeLp;

            int spinCount = 0;
            if ( subSecound >= 0 ) ++spinCount;
            // The integer division truncates, and a negative value is clamped to 0, so a pending
            // recovery adds nothing.
            spinCount += Mathf.Clamp((int)subSecound / Sys.LpRecoveryTime, 0, LpMax);

            int ans = MonoSingleton<AppUser>.Instance.m_serverLp + spinCount;

            return ans >= LpMax ? LpMax : ans;
        }
    }

    /// <summary>
    /// 最大スタミナ.
    /// </summary>
    public static int LpMax
    {
        get
        {
            // Returns 0 when the status or the rank's master entry is missing. Lp then reports the
            // raw server value.
            if (SysUser.Instance != null && SysUser.Instance.u_status != null)
            {
                var rank = SysUser.Instance.u_status.player_rank;
                var playerRank = SysMaster.GetPlayerRankObject(rank);
                if (playerRank != null)
                {
                    return playerRank.lp_max;
                }
                App.Log("低頻度更新情報を取得していないためマスターランク情報が存在しない.");
                return 0;
            }
            return 0;
        }
    }

    /// <summary>
    /// スタミナ回復残り時間.
    /// </summary>
    public static int Lp_remainingTime
    {
        get
        {
            double subSecound = lp_subSecound - MonoSingleton<AppUser>.Instance.m_nextRecoveryTimeLp;
            // まだサーバから次回回復時刻が経過しているかどうかの情報を取得できていなかった場合の差異
            if( subSecound < 0 )
            {
                // Before the first recovery, the wait is what remains of the server's
                // next-recovery seconds.
                return (int)(MonoSingleton<AppUser>.Instance.m_nextRecoveryTimeLp - lp_subSecound);
            }
            // After it, the wait is the rest of the current interval. With 880 s past and a 300 s
            // interval, 300 - 280 = 20 s.
            return (int)(Sys.LpRecoveryTime - (subSecound % Sys.LpRecoveryTime));
        }
    }

    /// <summary>
    /// スタミナが満タンになるまでの秒数（スタミナタイマで使用する）.
    /// </summary>
    public static int GetFullTimeLp
    {
        get
        {
            int fullTime = 0;
            if ( Lp < LpMax )
            {
                // Every point after the next one takes a full interval. With LP 13 of 50 this
                // gives 36 * 300 + 20 = 10820 s.
                int remainingCount = (LpMax - (Lp + 1));
                fullTime = (remainingCount * Sys.LpRecoveryTime) + Lp_remainingTime;
            }
            return fullTime;
        }
    }

    /// <summary>
    /// スタミナを更新.
    /// </summary>
    void updateLp()
    {
        // Without status, the old values and timestamp stay, but the notification is still
        // rescheduled.
        if (SysUser.Instance != null && SysUser.Instance.u_status != null)
        {
            m_serverLp = SysUser.Instance.u_status.lp;
            m_nextRecoveryTimeLp = SysUser.Instance.u_status.lp_next_recovery_time;
            m_LASTUPDATETIME_LP = DateTime.UtcNow;
        }

        LocalPush_lp();
    }

    public void LocalPush_lp()
    {
        // The previous LIVE notification is cancelled first, so a full resource leaves none
        // scheduled.
        UTNotificationsManager.LocalPushCancel( (int)ENUM_LOCAL_PUSH_ID.LIVE);
        if ( GetFullTimeLp > 0 )
        {
            UTNotificationsManager.LocalPushReservation( GetFullTimeLp, (int)ENUM_LOCAL_PUSH_ID.LIVE );
        }
    }

    int m_serverLp = 0; // サーバー上のライフ
    /// <summary>
    /// Holds default(DateTime) until updateLp first stamps it.
    /// </summary>
    DateTime m_LASTUPDATETIME_LP; // 最終LP更新時間
    int m_nextRecoveryTimeLp = 0; // 次回回復時刻

    /// <summary>
    /// スタミナ消費秒数.
    /// </summary>
    static double sp_subSecound
    {
        get
        {
            TimeSpan d = DateTime.UtcNow - MonoSingleton<AppUser>.Instance.m_LASTUPDATETIME_SP;
            return d.TotalSeconds;
        }
    }

    /// <summary>
    /// 現在のスタミナ.
    /// </summary>
    public static int Sp
    {
        get
        {
            if (MonoSingleton<AppUser>.Instance.m_serverSp >= SpMax)
            {
                return MonoSingleton<AppUser>.Instance.m_serverSp;
            }

            double subSecound = sp_subSecound - MonoSingleton<AppUser>.Instance.m_nextRecoveryTimeSp;

            int spinCount = 0;
            if (subSecound >= 0) ++spinCount;
            // Dividing in double before truncating gives the same count as the integer division in
            // Lp for these values.
            spinCount += Mathf.Clamp((int)(subSecound / Sys.SpRecoveryTime), 0, SpMax);

            int ans = MonoSingleton<AppUser>.Instance.m_serverSp + spinCount;

            return ans >= SpMax ? SpMax : ans;
        }
    }

    /// <summary>
    /// 最大スタミナ.
    /// </summary>
    public static int SpMax
    {
        get
        {
            // The SP maximum is a fixed Sys value, unlike LpMax, which depends on rank.
            return Sys.SpMaxNum;
        }
    }

    /// <summary>
    /// スタミナ回復残り時間.
    /// </summary>
    public static int Sp_remainingTime
    {
        get
        {
            double subSecound = sp_subSecound - MonoSingleton<AppUser>.Instance.m_nextRecoveryTimeSp;
            // まだサーバから次回回復時刻が経過しているかどうかの情報を取得できていなかった場合の差異
            if (subSecound < 0)
            {
                return (int)(MonoSingleton<AppUser>.Instance.m_nextRecoveryTimeSp - sp_subSecound);
            }
            return (int)(Sys.SpRecoveryTime - (subSecound % Sys.SpRecoveryTime));
        }
    }

    /// <summary>
    /// スタミナが満タンになるまでの秒数（スタミナタイマで使用する）.
    /// </summary>
    public static int GetFullTimeSp
    {
        get
        {
            int fullTime = 0;
            if (Sp < SpMax)
            {
                int remainingCount = (SpMax - (Sp + 1));
                fullTime = (remainingCount * Sys.SpRecoveryTime) + Sp_remainingTime;
            }
            return fullTime;
        }
    }

    /// <summary>
    /// スタミナを更新.
    /// </summary>
    void updateSp()
    {
        if (SysUser.Instance != null && SysUser.Instance.u_status != null)
        {
            m_serverSp = SysUser.Instance.u_status.sp;
            m_nextRecoveryTimeSp = SysUser.Instance.u_status.sp_next_recovery_time;
            m_LASTUPDATETIME_SP = DateTime.UtcNow;
        }

        localPush_sp();
    }

    void localPush_sp()
    {
        // SP uses the STAMINA notification id, separate from the LIVE id used for LP, so each
        // reminder is replaced independently.
        UTNotificationsManager.LocalPushCancel((int)ENUM_LOCAL_PUSH_ID.STAMINA);
        if (GetFullTimeSp > 0)
        {
            UTNotificationsManager.LocalPushReservation(GetFullTimeSp, (int)ENUM_LOCAL_PUSH_ID.STAMINA);
        }
    }

    int m_serverSp = 0; // サーバー上のスタミナ
    DateTime m_LASTUPDATETIME_SP; // 最終SP更新時間
    int m_nextRecoveryTimeSp = 0; // 次回回復時刻

    /// <summary>
    /// ユーザランク.
    /// </summary>
    public static int Rank
    {
        get
        {
            if (SysUser.Instance != null && SysUser.Instance.u_status != null)
            {
                return SysUser.Instance.u_status.player_rank;
            }

            return 0;
        }
    }

    public static int RankMax
    {
        get
        {
            // Takes the rank of the last master entry as the maximum; an empty array makes the
            // index -1 and throws.
            int PlayerRankMax = SysMaster.Instance.m_player_rank.Length;
            var objPlayerRank = SysMaster.Instance.m_player_rank[PlayerRankMax - 1];
            return objPlayerRank.player_rank;
        }
    }



    /// <summary>
    /// APIリクエスト送信前.
    /// </summary>
    public void BeforeRequest()
    {
        // Snapshot that AfterRequest compares with to detect a status update during the request.
        m_lastCountOfUpdatedUStatus = Comm.ApiCommManager.Instance.DataStoreReader.CountOfUpdatedUStatus;
    }

    /// <summary>
    /// APIリクエスト送信後.
    /// </summary>
    public void AfterRequest()
    {
        if (m_lastCountOfUpdatedUStatus != Comm.ApiCommManager.Instance.DataStoreReader.CountOfUpdatedUStatus)
        {
            // Both resources are refreshed together whenever any status update arrived.
            updateLp();
            updateSp();
        }
    }

    int m_lastCountOfUpdatedUStatus = 0;

    /// <summary>
    /// プレイヤー情報を取得済か
    /// </summary>
    public bool IsRequiredPlayerInfo { get; set; }
    public string DateFriendList { get; set; }
    public string DateFriendAccept { get; set; }

    public void RefreshStatus()
    {
        // Refreshes nothing; within this class, LP and SP are updated only through AfterRequest.
        App.Log( "RefreshStatusは廃止されました" );
    }
}
