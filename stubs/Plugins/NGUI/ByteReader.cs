// Stand-in for NGUI's ByteReader: reads text lines from bytes.
public class ByteReader
{
}
