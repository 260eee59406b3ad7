/*
 * Transport state change callback with the transport's old and new TransportStates.
 */
namespace BestHTTP.SignalR.Transports
{
	public delegate void OnTransportStateChangedDelegate(TransportBase transport, TransportStates oldState, TransportStates newState);
}
