// Stand-in for CriWare's common part (CriWare, the error handler, the file system binder): no native library is here, so versions are the stand-in's own and no heap is used.
using System.IO;
using UnityEngine;

public class CriWare
{
	public struct CpuUsage { }

	const int StandInVersion = 0x01000000;
	static GameObject s_managerObject;

	public static string streamingAssetsPath { get { return Application.streamingAssetsPath; } }
	public static string installTargetPath { get { return Application.temporaryCachePath; } }

	// The object that holds the library's components, made on first use and kept across scenes.
	public static GameObject managerObject
	{
		get
		{
			if (s_managerObject == null)
			{
				s_managerObject = new GameObject("CRIWARE");
				UnityEngine.Object.DontDestroyOnLoad(s_managerObject);
			}
			return s_managerObject;
		}
	}

	// A path the library reads from StreamingAssets: one that is neither rooted nor an address.
	public static bool IsStreamingAssetsPath(string path)
	{
		return !Path.IsPathRooted(path) && path.IndexOf(':') < 0;
	}

	// Nothing is decrypted here, so a key is never taken: the call always fails.
	public static int criWareUnity_SetDecryptionKey(ulong key, string authenticationFile, bool enableAtomDecryption, bool enableManaDecryption)
	{
		return -1;
	}

	public static int criWareUnity_GetVersionNumber() { return StandInVersion; }
	public static string GetScriptVersionString() { return "1.00.00"; }
	public static int GetScriptVersionNumber() { return StandInVersion; }
	public static int GetBinaryVersionNumber() { return criWareUnity_GetVersionNumber(); }
	public static int GetRequiredBinaryVersionNumber() { return StandInVersion; }
	public static bool CheckBinaryVersionCompatibility() { return GetBinaryVersionNumber() == GetRequiredBinaryVersionNumber(); }

	public static uint GetFsMemoryUsage() { return 0; }
	public static uint GetAtomMemoryUsage() { return 0; }
	public static uint GetManaMemoryUsage() { return 0; }
	public static CpuUsage GetAtomCpuUsage() { return new CpuUsage(); }

	// A relative path is read from StreamingAssets, as the library does.
	internal static string FullPath(string path)
	{
		return IsStreamingAssetsPath(path) ? Path.Combine(streamingAssetsPath, path) : path;
	}
}

// The last error the library reported, until the game clears it.
public class CriWareErrorHandler : MonoBehaviour
{
	public static string errorMessage;
}

public class CriFsBinder { }

public class CriFsPlugin
{
	public const int defaultInstallBufferSize = 1024 * 1024;
}
