/*
 * EventSource states, from Initial through Open and Retrying to Closed.
 */
namespace BestHTTP.ServerSentEvents
{
	public enum States
	{
		Initial,
		Connecting,
		Open,
		Retrying,
		Closing,
		Closed
	}
}
