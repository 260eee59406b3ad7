/// <summary>
/// Declares STRING_COUNT as zero and has no ID enum to count.
/// </summary>
public class FixedStringAppStringDigest_Name
{
    public const int STRING_COUNT = 0;
}
