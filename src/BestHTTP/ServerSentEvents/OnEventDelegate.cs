/*
 * Callback receiving an EventSource and a Message; same shape as OnMessageDelegate.
 */
namespace BestHTTP.ServerSentEvents
{
	public delegate void OnEventDelegate(EventSource eventSource, Message message);
}
