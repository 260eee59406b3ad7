/*
 * Kinds of SignalR server message, KeepAlive first at zero.
 */
namespace BestHTTP.SignalR
{
	public enum MessageTypes
	{
		KeepAlive,
		Data,
		Multiple,
		Result,
		Failure,
		MethodCall,
		Progress
	}
}
