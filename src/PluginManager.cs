using System.IO;
using UnityEngine;

/// <summary>
/// Device services behind one face: on Android they go to the Java plug-ins through
/// PluginAndroid; on other platforms the engine's paths and the machine's drive answer, and the
/// battery is full and not charging.
/// </summary>
public class PluginManager : MonoBehaviour
{
	private static bool isAndroid
	{
		get { return Application.platform == RuntimePlatform.Android; }
	}

	/// <summary>
	/// 1 while charging, 0 otherwise; 0 off Android.
	/// </summary>
	public static int BatteryState()
	{
		return isAndroid ? PluginAndroid.BatteryState() : 0;
	}

	/// <summary>
	/// Remaining charge from 0 to 100; 100 off Android.
	/// </summary>
	public static int BatteryPercent()
	{
		return isAndroid ? PluginAndroid.BatteryPercent() : 100;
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
}
