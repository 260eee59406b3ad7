/*
 * Callback for connection data not addressed to a hub, passed as object.
 */
namespace BestHTTP.SignalR
{
	public delegate void OnNonHubMessageDelegate(Connection connection, object data);
}
