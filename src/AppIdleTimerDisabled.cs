using UnityEngine;

/// <summary>
/// Controls screen sleep for the whole app through Screen.sleepTimeout.
/// </summary>
public class AppIdleTimerDisabled : MonoBehaviour
{
    /// <summary>
    /// Disable Sleep From Now
    /// </summary>
    public static void On()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

	/// <summary>
	/// Sleep From Now
	/// </summary>
	public static void Off()
	{
		// Returns control to the device's own sleep setting.
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
	}
}
