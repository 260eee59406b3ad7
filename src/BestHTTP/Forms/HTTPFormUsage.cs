/*
 * Chooses the form encoding: automatic, URL-encoded, multipart, or Unity's form.
 */
namespace BestHTTP.Forms
{
	public enum HTTPFormUsage
	{
		Automatic,
		UrlEncoded,
		Multipart,
		Unity
	}
}
