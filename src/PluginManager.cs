using System.IO;
using UnityEngine;

/// <summary>
/// Device services behind one face: on Android they go to the Java plug-ins through
/// PluginAndroid; on other platforms the engine's paths and the machine itself answer.
/// </summary>
public class PluginManager : MonoBehaviour
{
	private const string PowerSupplyDir = "/sys/class/power_supply";

	private static bool isAndroid
	{
		get { return Application.platform == RuntimePlatform.Android; }
	}

	/// <summary>
	/// 1 while charging (or on mains power with no battery), 0 otherwise.
	/// </summary>
	public static int BatteryState()
	{
		if (isAndroid)
		{
			return PluginAndroid.BatteryState();
		}
		string battery = findBattery();
		if (battery == null)
		{
			return 1;
		}
		return (File.ReadAllText(Path.Combine(battery, "status")).Trim() == "Charging") ? 1 : 0;
	}

	/// <summary>
	/// Remaining charge from 0 to 100; 100 on mains power with no battery.
	/// </summary>
	public static int BatteryPercent()
	{
		if (isAndroid)
		{
			return PluginAndroid.BatteryPercent();
		}
		string battery = findBattery();
		if (battery == null)
		{
			return 100;
		}
		return int.Parse(File.ReadAllText(Path.Combine(battery, "capacity")).Trim());
	}

	public static void ClipboardCopy(string str)
	{
		if (isAndroid)
		{
			PluginAndroid.ClipboardCopy(str);
		}
	}

	/// <summary>
	/// Free bytes on the drive that holds the app's files.
	/// </summary>
	public static long GetStorageEmpty()
	{
		if (isAndroid)
		{
			return PluginAndroid.GetStorageEmpty();
		}
		Directory.CreateDirectory(Application.temporaryCachePath);
		return new DriveInfo(Path.GetFullPath(Application.temporaryCachePath)).AvailableFreeSpace;
	}

	public static string GetFileDir()
	{
		return isAndroid ? PluginAndroid.GetFileDir() : Application.persistentDataPath;
	}

	public static string GetCacheDir()
	{
		return isAndroid ? PluginAndroid.GetCacheDir() : Application.temporaryCachePath;
	}

	private static string findBattery()
	{
		if (!Directory.Exists(PowerSupplyDir))
		{
			return null;
		}
		foreach (string dir in Directory.GetDirectories(PowerSupplyDir))
		{
			if (File.Exists(Path.Combine(dir, "capacity")) && File.Exists(Path.Combine(dir, "status")))
			{
				return dir;
			}
		}
		return null;
	}
}
