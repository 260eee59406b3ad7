/*
 * Error callback passing the WebSocket and a textual reason instead of an Exception.
 */
namespace BestHTTP.WebSocket
{
	public delegate void OnWebSocketErrorDescriptionDelegate(WebSocket webSocket, string reason);
}
