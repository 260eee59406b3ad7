/*
 * Callback carrying only the EventSource, for events with no extra data.
 */
namespace BestHTTP.ServerSentEvents
{
	public delegate void OnGeneralEventDelegate(EventSource eventSource);
}
