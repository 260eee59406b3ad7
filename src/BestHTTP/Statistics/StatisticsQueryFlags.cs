/*
 * Byte flags combined with OR; All is 0xFF, so it covers Connections, Cache and Cookies.
 */
using System;

namespace BestHTTP.Statistics
{
	[Flags]
	public enum StatisticsQueryFlags : byte
	{
		Connections = 0x1,
		Cache = 0x2,
		Cookies = 0x4,
		All = 0xFF
	}
}
