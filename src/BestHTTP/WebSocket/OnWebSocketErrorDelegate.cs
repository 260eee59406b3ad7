/*
 * Error callback passing the WebSocket and the Exception raised.
 */
using System;

namespace BestHTTP.WebSocket
{
	public delegate void OnWebSocketErrorDelegate(WebSocket webSocket, Exception ex);
}
