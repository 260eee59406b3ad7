/*
 * Sends player profile edits through the PlayerUpdate API, one field per call. Each method builds
 * a fresh update request with just one of player_name, heroine_name, self_introduction or birthday
 * set and the other three null. The caller's callback is passed straight through.
 */
using Comm.Api;
using Comm.Core.Api.Player.Update.Request;
using System;

public static class SysRequestMenuProfile
{
	public static void ProfileUserName(string userName, Action<enStatusCode> responseDel)
	{
		Main prm = new Main();
		prm.player_name = userName;
		prm.heroine_name = null;
		prm.self_introduction = null;
		prm.birthday = null;
		SysRequest.Request(enApiType.PlayerUpdate, responseDel, prm);
	}

	public static void ProfileHeroineName(string heroineName, Action<enStatusCode> responseDel)
	{
		Main prm = new Main();
		prm.player_name = null;
		prm.heroine_name = heroineName;
		prm.self_introduction = null;
		prm.birthday = null;
		SysRequest.Request(enApiType.PlayerUpdate, responseDel, prm);
	}

	/// <summary>
	/// The comment text is sent in self_introduction.
	/// </summary>
	public static void ProfileCommentName(string comment, Action<enStatusCode> responseDel)
	{
		Main prm = new Main();
		prm.player_name = null;
		prm.heroine_name = null;
		prm.self_introduction = comment;
		prm.birthday = null;
		SysRequest.Request(enApiType.PlayerUpdate, responseDel, prm);
	}

	public static void UpdateBirthday(string birthday, Action<enStatusCode> responseDel)
	{
		Main prm = new Main();
		prm.player_name = null;
		prm.heroine_name = null;
		prm.self_introduction = null;
		prm.birthday = birthday;
		SysRequest.Request(enApiType.PlayerUpdate, responseDel, prm);
	}
}
