/*
 * Event callback taking the Socket, the Packet and arguments as a params array.
 */
namespace BestHTTP.SocketIO.Events
{
	public delegate void SocketIOCallback(Socket socket, Packet packet, params object[] args);
}
