/*
 * Hub method callback taking the method name and its arguments as a params object array.
 */
namespace BestHTTP.SignalR.Hubs
{
	public delegate void OnMethodCallDelegate(Hub hub, string method, params object[] args);
}
