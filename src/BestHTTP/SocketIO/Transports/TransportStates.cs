/*
 * Socket.IO transport states, from Connecting to Open, plus Closed and Paused.
 */
namespace BestHTTP.SocketIO.Transports
{
	public enum TransportStates
	{
		Connecting,
		Opening,
		Open,
		Closed,
		Paused
	}
}
