/*
 * Kinds of request a SignalR connection issues, from Negotiate to Ping.
 */
namespace BestHTTP.SignalR
{
	public enum RequestTypes
	{
		Negotiate,
		Connect,
		Start,
		Poll,
		Send,
		Reconnect,
		Abort,
		Ping
	}
}
