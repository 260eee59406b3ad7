/*
 * Error callback for an EventSource, passing the error text as a string.
 */
namespace BestHTTP.ServerSentEvents
{
	public delegate void OnErrorDelegate(EventSource eventSource, string error);
}
