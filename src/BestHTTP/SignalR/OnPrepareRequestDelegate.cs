/*
 * Hook given the Connection, an HTTPRequest and the RequestTypes value it is made for.
 */
namespace BestHTTP.SignalR
{
	public delegate void OnPrepareRequestDelegate(Connection connection, HTTPRequest req, RequestTypes type);
}
