/*
 * Acknowledgement callback with Socket, Packet and params arguments; same shape as
 * SocketIOCallback.
 */
namespace BestHTTP.SocketIO.Events
{
	public delegate void SocketIOAckCallback(Socket socket, Packet packet, params object[] args);
}
