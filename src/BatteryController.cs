/*
 * Refreshes a battery icon and a clock each time OnUpdate runs. It reads the charge state and
 * remaining percent from PluginManager, maps them to one of four sprite indices, and passes the
 * hour and minute of AppUser.Date to the two-argument setTime overload.
 */
using UnityEngine;
using System;

public class BatteryController : ControllerBase
{
    /// <summary>
    /// {0} is replaced by the sprite index 0–3 chosen in setBattery.
    /// </summary>
    private const string BatteryName = "Battery01_{0}";

    [SerializeField] protected UISprite m_spriteBatteryChg;
    [SerializeField] protected UISprite m_spriteBattery;

    //----------------------------------------
    /// <summary>
    /// 更新
    /// </summary>
    public void OnUpdate()
    {
        setBattery();
        setTime();
    }

	private void setTime()
	{
		DateTime date = AppUser.Date;
        int hour   = date.Hour;
        int minute = date.Minute;
        setTime(hour, minute);
    }

    private void setBattery()
    {
        int id = 0;
        int batt_stat = PluginManager.BatteryState();
        int batt_nokori = PluginManager.BatteryPercent();
        // State 1 shows the charging overlay and forces the fullest icon (id 3), whatever the
        // percent.
        if (batt_stat == 1) //充電中
        {
            m_spriteBatteryChg.gameObject.SetActive(true);
            id = 3;
        }
        else
        {
            m_spriteBatteryChg.gameObject.SetActive(false);
            // Example: 45 percent falls past 5 and 30, so id is 2. Values above 100 match no
            // branch and keep id 0.
            if (batt_nokori <= 5)
            {
                id = 0;
            }
            else if (batt_nokori <= 30)
            {
                id = 1;
            }
            else if (batt_nokori <= 60)
            {
                id = 2;
            }
            else if (batt_nokori <= 100)
            {
                id = 3;
            }
        }

        m_spriteBattery.spriteName = string.Format(BatteryName, id);
    }
}
