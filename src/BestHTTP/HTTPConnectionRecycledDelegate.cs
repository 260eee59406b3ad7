/*
 * Internal callback signature taking the ConnectionBase being recycled.
 */
namespace BestHTTP
{
	internal delegate void HTTPConnectionRecycledDelegate(ConnectionBase conn);
}
