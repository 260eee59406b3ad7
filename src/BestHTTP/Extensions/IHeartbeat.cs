/*
 * Callback contract receiving a TimeSpan difference on each heartbeat update.
 */
using System;

namespace BestHTTP.Extensions
{
	public interface IHeartbeat
	{
		void OnHeartbeatUpdate(TimeSpan dif);
	}
}
