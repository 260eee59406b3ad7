/*
 * Callback receiving the SignalR Connection when it connects.
 */
namespace BestHTTP.SignalR
{
	public delegate void OnConnectedDelegate(Connection connection);
}
