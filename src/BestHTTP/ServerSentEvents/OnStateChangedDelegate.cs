/*
 * State change callback giving the EventSource with its old and new States.
 */
namespace BestHTTP.ServerSentEvents
{
	public delegate void OnStateChangedDelegate(EventSource eventSource, States oldState, States newState);
}
