namespace BestHTTP
{
	/// <summary>
	/// Callback given the HTTPRequest just before its headers are sent.
	/// </summary>
	public delegate void OnBeforeHeaderSendDelegate(HTTPRequest req);
}
