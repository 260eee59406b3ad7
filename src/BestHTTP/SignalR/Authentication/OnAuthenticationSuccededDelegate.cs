/*
 * Callback receiving the authentication provider that succeeded.
 */
namespace BestHTTP.SignalR.Authentication
{
	public delegate void OnAuthenticationSuccededDelegate(IAuthenticationProvider provider);
}
