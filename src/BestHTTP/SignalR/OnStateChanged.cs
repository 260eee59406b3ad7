/*
 * Connection state change callback with old and new ConnectionStates.
 */
namespace BestHTTP.SignalR
{
	public delegate void OnStateChanged(Connection connection, ConnectionStates oldState, ConnectionStates newState);
}
