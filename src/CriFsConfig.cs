using System;

/// <summary>
/// Serializable so Unity can store and edit these values. installBufferSize is in kilobytes,
/// derived from a plugin default in bytes: a byte default of 2048 would give 2.
/// </summary>
[Serializable]
public class CriFsConfig
{
	/// <summary>Default install buffer size per thread in kilobytes</summary>
	public int installBufferSize = CriFsPlugin.defaultInstallBufferSize / 1024;

	/// <summary>Default number of loaders.</summary>
	public int numberOfLoaders = 16;

	/// <summary>Default number of binders.</summary>
	public int numberOfBinders = 8;

	/// <summary>Default number of installers.</summary>
	public int numberOfInstallers = 2;

	/// <summary>Default max path length.</summary>
	public int maxPath = 256;

	/// <summary>User agent string.</summary>
	public string userAgentString = string.Empty;

	/// <summary>
	/// Whether to minimize the number of file descriptors in use.
	/// </summary>
	public bool minimizeFileDescriptorUsage = false;

	/// <summary>
	/// Default read bitrate allowed per second on android.
	/// </summary>
	public const int defaultAndroidDeviceReadBitrate = 50000000; // 50 Mbps
	/// <summary>
	/// Starts at the 50,000,000 default above and keeps the same unit.
	/// </summary>
	public int androidDeviceReadBitrate = defaultAndroidDeviceReadBitrate;
}
