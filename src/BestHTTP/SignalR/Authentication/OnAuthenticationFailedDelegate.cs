/*
 * Callback with the failing authentication provider and a reason string.
 */
namespace BestHTTP.SignalR.Authentication
{
	public delegate void OnAuthenticationFailedDelegate(IAuthenticationProvider provider, string reason);
}
