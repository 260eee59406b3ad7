/*
 * Sends player registration and birthday updates. Register adds the Name of the
 * BSCallbackListerner singleton as channel_uname, and Update sends only birthday with the other
 * three fields null.
 */
using Comm.Api;
using System;

public static class SysRequestPlayer
{
	public static void Register(string playerName, string heroineName, Action<enStatusCode> responseDel)
	{
		Comm.Core.Api.Player.Register.Request.Main prm = new Comm.Core.Api.Player.Register.Request.Main();
		prm.player_name = playerName;
		prm.heroine_name = heroineName;
		prm.channel_uname = MonoSingleton<BSCallbackListerner>.Instance.Name;
		SysRequest.Request(enApiType.PlayerRegister, responseDel, prm);
	}

	/// <summary>
	/// Builds the same request as the profile birthday update.
	/// </summary>
	public static void Update(string birthday, Action<enStatusCode> responseDel)
	{
		Comm.Core.Api.Player.Update.Request.Main prm = new Comm.Core.Api.Player.Update.Request.Main();
		prm.player_name = null;
		prm.heroine_name = null;
		prm.self_introduction = null;
		prm.birthday = birthday;
		SysRequest.Request(enApiType.PlayerUpdate, responseDel, prm);
	}
}
