/*
 * Server message contract exposing its MessageTypes kind and filling itself from raw data.
 */
using System;

namespace BestHTTP.SignalR.Messages
{
	public interface IServerMessage
	{
		MessageTypes Type { get; }

		void Parse(object data);
	}
}
