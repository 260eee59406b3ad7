/*
 * Internal reasons for retrying a request, None being the zero default.
 */
namespace BestHTTP
{
	internal enum RetryCauses
	{
		None,
		Reconnect,
		Authenticate,
		ProxyAuthenticate
	}
}
