/*
 * Picks whether a stream compresses or decompresses; Compress is zero.
 */
namespace BestHTTP.Decompression.Zlib
{
	public enum CompressionMode
	{
		Compress,
		Decompress
	}
}
