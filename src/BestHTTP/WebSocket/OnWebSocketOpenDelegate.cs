/*
 * Callback invoked with the WebSocket once it is open.
 */
namespace BestHTTP.WebSocket
{
	public delegate void OnWebSocketOpenDelegate(WebSocket webSocket);
}
