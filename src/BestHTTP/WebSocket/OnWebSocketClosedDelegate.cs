/*
 * Close callback with the WebSocket, a 16-bit close code and a message.
 */
using System;

namespace BestHTTP.WebSocket
{
	public delegate void OnWebSocketClosedDelegate(WebSocket webSocket, UInt16 code, string message);
}
