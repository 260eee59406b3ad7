/*
 * Sends an option update carrying the auto card lock bit value unchanged, passing the callback
 * straight through.
 */
using Comm.Api;
using Comm.Core.Api.Option.Update.Request;
using System;

public static class SysRequestOption
{
	public static void Update(int auto_card_lock_bit, Action<enStatusCode> responseDel)
	{
		Main prm = new Main();
		prm.auto_card_lock_bit = auto_card_lock_bit;
		SysRequest.Request(enApiType.OptionUpdate, responseDel, prm);
	}
}
