/*
 * Sends music requests: Read logs each id and then sends the whole array, while Get sends no
 * parameters.
 */
using Comm.Api;
using Comm.Core.Api.Music.Read.Request;
using System;

public class SysRequestMusic
{
	public static void Read(int[] musicIdList, Action<enStatusCode> responseDel)
	{
		// A null array throws here, before any request is sent.
		for (int index = 0; index < musicIdList.Length; index++)
		{
			App.Log(string.Empty + musicIdList[index]);
		}
		Main prm = new Main();
		prm.music_id_list = musicIdList;
		SysRequest.Request(enApiType.MusicRead, responseDel, prm);
	}

	public static void Get(Action<enStatusCode> responseDel)
	{
		SysRequest.Request(enApiType.MusicGet, responseDel, null);
	}
}
