/*
 * Finds the server address list and then loads the network configuration from the server.
 * GetConfigUrl tries three sources in order: an "address" array in config.json under streaming
 * assets, the ServerAddresses of the version_android asset, then a fixed address per channel. go
 * installs that list, points the API manager at its next entry and requests NetworkConfig. On OK,
 * the response's server and resource lists replace the starting ones, new addresses are chosen,
 * and the user info and request id are reset; any other status opens the network error dialog.
 */
using Comm;
using Comm.Api;
using LitJson;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class SysRequestNetWorkConfig
{
	public static string[] GetConfigUrl(AppVersionData.A3Channel channel)
	{
		string url = Application.streamingAssetsPath + "/config.json";
		string str = string.Empty;
		// The empty loop blocks the calling thread until the load completes or fails.
		WWW www = new WWW(url);
		while (!www.isDone)
		{
		}
		if (string.IsNullOrEmpty(www.error))
		{
			str = www.text;
		}
		else
		{
			// If the read fails, str stays empty and the JSON lookup below is skipped.
			App.Assert(false, "file not found:" + url);
		}
		JsonData data = string.IsNullOrEmpty(str) ? null : JsonMapper.ToObject(str);
		// The address key is used only when the root is a JSON object that contains it; an empty
		// array also falls through to the next source.
		JsonData data2 = ((data != null) && data.IsObject && ((IDictionary)data).Contains("address")) ? data["address"] : null;
		if ((data2 != null) && (data2.Count > 0))
		{
			List<string> list = new List<string>();
			foreach (object obj2 in data2)
			{
				// Each entry is turned into text with ToString, in file order.
				list.Add(obj2.ToString());
			}
			return list.ToArray();
		}
		// The android version asset is the second source for every channel, the iOS ones included.
		AppVersionData data3 = Resources.Load<AppVersionData>("System/version_android");
		if ((data3.ServerAddresses != null) && (data3.ServerAddresses.Count > 0))
		{
			return data3.ServerAddresses.ToArray();
		}
		string[] strArray = null;
		// Reached only when neither earlier source has an address. Several channels share an
		// address, and the three tw channels share one case. An unlisted channel logs an error and
		// returns null.
		switch (channel)
		{
			case AppVersionData.A3Channel.ios_bili_test:
				strArray = new string[] { "http://203.0.113.10/A3/index.php" };
				break;

			case AppVersionData.A3Channel.ios_bili_testzjh:
				strArray = new string[] { "http://203.0.113.10/a3_appweb/index.php" };
				break;

			case AppVersionData.A3Channel.ios_bili_qa:
				strArray = new string[] { "https://env1.game-host.example/" };
				break;

			case AppVersionData.A3Channel.ios_bili_yc:
				strArray = new string[] { "https://env2.game-host.example/" };
				break;

			case AppVersionData.A3Channel.ios_bili_tstest:
				strArray = new string[] { "https://env2.game-host.example/" };
				break;

			case AppVersionData.A3Channel.ios_bili_ts:
				strArray = new string[] { "https://env3.game-host.example/" };
				break;

			case AppVersionData.A3Channel.ios_bili_cb1:
				strArray = new string[] { "https://env4.game-host.example/" };
				break;

			case AppVersionData.A3Channel.android_bili_test:
				strArray = new string[] { "http://203.0.113.10/A3/index.php" };
				break;

			case AppVersionData.A3Channel.android_bili_qa:
				strArray = new string[] { "https://env1.game-host.example/" };
				break;

			case AppVersionData.A3Channel.android_bili_cb1:
				strArray = new string[] { "https://env4.game-host.example" };
				break;

			case AppVersionData.A3Channel.android_bili_yc:
				strArray = new string[] { "http://env2.game-host.example/" };
				break;

			case AppVersionData.A3Channel.android_bili_tstest:
				strArray = new string[] { "http://203.0.113.10/A3/index.php" };
				break;

			case AppVersionData.A3Channel.android_uo:
				strArray = new string[] { "https://env5.game-host.example/" };
				break;

			case AppVersionData.A3Channel.android_cps:
				strArray = new string[] { "http://203.0.113.10/a3_appweb/index.php" };
				break;

			case AppVersionData.A3Channel.ios_tw:
			case AppVersionData.A3Channel.android_tw_google:
			case AppVersionData.A3Channel.android_tw_mycard:
				strArray = new string[] { "https://env6.game-host.example/" };
				break;

			default:
				App.LogError("Server url not configed.");
				break;
		}
		return strArray;
	}

	public static void go(AppVersionData.A3Channel channel, Action<enStatusCode> responseDel)
	{
		// Whatever GetConfigUrl returns, null included, is passed on to ServerURL as is, and the
		// API server is set from it before the request is sent.
		ApiType.ServerProduct = new LocalizedString.ServerURL(GetConfigUrl(channel));
		ApiCommManager.Instance.ServerUrl = ApiType.ServerProduct.Next();
		Action<enStatusCode> getHandler = delegate (enStatusCode statusCode)
		{
			if (statusCode != enStatusCode.OK)
			{
				DialogNetworkError.OpenTop(statusCode);
			}
			else
			{
				var dataStoreReader = ApiCommManager.Instance.DataStoreReader;
				// Both lists are replaced before any address is chosen, so the NextLine and Next
				// calls below pick from the server's lists rather than the starting ones.
				ApiType.ServerProduct = new LocalizedString.ServerURL(dataStoreReader.NetworkConfig.body.server);
				AppAssetManager.ResourceUrl = new LocalizedString.ServerURL(dataStoreReader.NetworkConfig.body.resource);
				foreach (string str in dataStoreReader.NetworkConfig.body.server)
				{
					App.Log("server: " + str);
				}
				foreach (string str2 in dataStoreReader.NetworkConfig.body.resource)
				{
					App.Log("resource: " + str2);
				}
				AppAssetManager.ServerUrl = AppAssetManager.NextLine();
				ApiCommManager.Instance.ServerUrl = ApiType.ServerProduct.Next();
				// Once the new server is selected, the stored user info and the request id are
				// reset.
				ApiCommManager.Instance.CleanUserInfo();
				ApiCommManager.Instance.ResetRequestId();
			}
			// The caller gets the status in both branches, after the error dialog on failure.
			responseDel(statusCode);
		};
		SysRequest.Request(enApiType.NetworkConfig, getHandler, null);
	}
}
