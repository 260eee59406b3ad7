/*
 * Message callback with the same signature as OnEventDelegate: EventSource plus Message.
 */
namespace BestHTTP.ServerSentEvents
{
	public delegate void OnMessageDelegate(EventSource eventSource, Message message);
}
