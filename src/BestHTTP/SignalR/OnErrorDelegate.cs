/*
 * SignalR error callback with the Connection and an error string.
 */
namespace BestHTTP.SignalR
{
	public delegate void OnErrorDelegate(Connection connection, string error);
}
