/*
 * Deflate strategy choices: default, filtered, or Huffman coding only.
 */
namespace BestHTTP.Decompression.Zlib
{
	public enum CompressionStrategy
	{
		Default,
		Filtered,
		HuffmanOnly
	}
}
