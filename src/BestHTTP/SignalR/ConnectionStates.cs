/*
 * SignalR connection states from Initial through negotiating and connecting to Closed.
 */
namespace BestHTTP.SignalR
{
	public enum ConnectionStates
	{
		Initial,
		Authenticating,
		Negotiating,
		Connecting,
		Connected,
		Reconnecting,
		Closed
	}
}
