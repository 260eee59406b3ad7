/*
 * Flush modes for compression calls, ordered from None (0) to Finish (4).
 */
namespace BestHTTP.Decompression.Zlib
{
	public enum FlushType
	{
		None,
		Partial,
		Sync,
		Full,
		Finish
	}
}
