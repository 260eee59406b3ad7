/*
 * Retry hook for an EventSource that returns a bool decision.
 */
namespace BestHTTP.ServerSentEvents
{
	public delegate bool OnRetryDelegate(EventSource eventSource);
}
