/*
 * Each OnUpdate splits the remaining SP seconds into minutes and seconds and draws Sp against
 * SpMax.
 */
using UnityEngine;

/// タイトルバーのゲージ等の分子と分母の表示制御を行う。
///
/// 【管轄】
/// TitleBarManager.cs
public class SpController : ControllerBase
{
    private float m_sp_next_recovery_time;

    public void OnUpdate()
    {
        var sec = AppUser.Sp_remainingTime;
        setTime(sec / 60, sec % 60);
        setGauge(AppUser.Sp, AppUser.SpMax);
    }
}
