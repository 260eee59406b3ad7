/*
 * Wraps native Android services (battery, clipboard, storage paths, web view) as static calls.
 * Each helper builds a new AndroidJavaObject for its Java class and makes a single call on it, so
 * no Java object is kept between calls. Web view creation instead makes a new GameObject with a
 * PluginWebViewObject, keeps it in a static field and sets its margins, visibility and URL.
 */
using System;
using UnityEngine;
using XLua;

/// <summary>
/// 对原生服务接口的包装
/// </summary>
public class PluginAndroid : MonoSingleton<PluginAndroid>
{
	private static PluginWebViewObject m_webViewObject;
	public PluginAndroid()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	/// 电池状态
	public static int BatteryState()
	{
		AndroidJavaObject bat = new AndroidJavaObject("jp.co.beltetor.mankai.AndroidBattery");
		// Returns the int from the Java method as it is; this code does not interpret the values.
		return (bat.Call<int>("BatteryState"));
	}

	/// 电池剩余电量
	public static int BatteryPercent()
	{
		AndroidJavaObject bat = new AndroidJavaObject("jp.co.beltetor.mankai.AndroidBattery");
		return (bat.Call<int>("BatteryPercent"));
	}

	/// 复制到剪切板
	/// @param str 复制的字符串
	public static void ClipboardCopy(string str)
	{
		AndroidJavaObject bat = new AndroidJavaObject("jp.co.beltetor.mankai.AndroidClipboard");
		bat.Call("ClipboardCopy", str);
	}

	/// 粘贴剪贴板
	/// @return 剪切板内的字符
	public static string ClipboardPaste()
	{
		AndroidJavaObject bat = new AndroidJavaObject("jp.co.beltetor.mankai.AndroidClipboard");
		return (bat.Call<string>("ClipboardPaste"));
	}

	/// 存储可用容量
	public static long GetStorageEmpty()
	{
		AndroidJavaObject storageManager = new AndroidJavaObject("jp.co.beltetor.mankai.AndroidStorageCheck");
		// Checks the free space at Unity's temporary cache path with a trailing slash added; the
		// Java method returns it as a long.
		return (storageManager.Call<long>("StorageCheck", Application.temporaryCachePath + "/"));
	}

	/// 获取文件存储目录
	/// @return 文件存储目录
	public static string GetFileDir()
	{
		AndroidJavaObject fileDir = new AndroidJavaObject("jp.co.beltetor.mankai.AndroidStorageCheck");
		return (fileDir.Call<string>("getFileDir"));
	}

	/// 获取缓存存储目录
	/// @return 缓存存储目录
	public static string GetCacheDir()
	{
		AndroidJavaObject cacheDir = new AndroidJavaObject("jp.co.beltetor.mankai.AndroidStorageCheck");
		return (cacheDir.Call<string>("getCacheDir"));
	}

	/// 获取SD存储文件目录
	/// @return SD存储文件目录
	public static string GetSdStorageFileDir()
	{
		AndroidJavaObject sdStorageFileDir = new AndroidJavaObject("jp.co.beltetor.mankai.AndroidStorageCheck");
		return (sdStorageFileDir.Call<string>("getSdStorageFileDir"));
	}

	/// 获取SD存储缓存目录
	/// @return SD存储缓存目录
	public static string GetSdStorageCacheDir()
	{
		AndroidJavaObject sdStorageCacheDir = new AndroidJavaObject("jp.co.beltetor.mankai.AndroidStorageCheck");
		return (sdStorageCacheDir.Call<string>("getSdStorageCacheDir"));
	}

	/// WebView创建
	public static void WebViewCreate(string url, int left, int top, int right, int bottom)
	{
		webViewSetting(url, left, top, right, bottom);
	}

	/// WebView设置
	private static void webViewSetting(string url, int left, int top, int right, int bottom)
	{
		GameObject webViewObject = new GameObject("WebViewObject");
		// Only the latest web view is held: each call makes a new GameObject and overwrites this
		// static reference.
		m_webViewObject = webViewObject.AddComponent<PluginWebViewObject>();
		// Messages from JavaScript and load errors are only logged, and the ld argument is false.
		m_webViewObject.Init(
			cb: (msg) =>
				{
					App.Log(string.Format("CallFromJS[{0}]", msg));
				},
			ld: false,
			err: (msg) =>
				{
					App.Log((string.Format("CallOnError[{0}]", msg)));
				}
		);
		m_webViewObject.SetMargins(left, top, right, bottom);
		m_webViewObject.SetVisibility(true);
		// Spaces are encoded before loading, so "a b.html" loads as "a%20b.html".
		m_webViewObject.LoadURL(url.Replace(" ", "%20"));

		if (url.StartsWith("http"))
		{
			m_webViewObject.LoadURL(url.Replace(" ", "%20"));

		}
		else
		{

		}
	}
}
