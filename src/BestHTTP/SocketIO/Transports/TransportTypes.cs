/*
 * Socket.IO transports: polling at zero, WebSocket at one.
 */
namespace BestHTTP.SocketIO.Transports
{
	public enum TransportTypes
	{
		Polling,
		WebSocket
	}
}
