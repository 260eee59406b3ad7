/*
 * Callback receiving the SignalR Connection once it is closed.
 */
namespace BestHTTP.SignalR
{
	public delegate void OnClosedDelegate(Connection connection);
}
