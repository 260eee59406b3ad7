/*
 * Callback delivering a received binary payload as a byte array.
 */
namespace BestHTTP.WebSocket
{
	public delegate void OnWebSocketBinaryDelegate(WebSocket webSocket, byte[] data);
}
