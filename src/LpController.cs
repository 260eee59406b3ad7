/*
 * Each OnUpdate splits the remaining LP seconds into minutes and seconds, so 125 becomes 2:05, and
 * draws Lp against LpMax.
 */
using UnityEngine;

/// タイトルバーのゲージ等の分子と分母の表示制御を行う。
///
/// 【管轄】
/// TitleBarManager.cs
public class LpController : ControllerBase
{
    public void OnUpdate()
    {
        var sec = AppUser.Lp_remainingTime;
        setTime(sec / 60, sec % 60);
        setGauge(AppUser.Lp, AppUser.LpMax);
    }
}
