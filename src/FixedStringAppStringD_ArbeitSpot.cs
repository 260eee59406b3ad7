/// <summary>
/// Pairs a count constant with an enum of three consecutive values, 853 through 855.
/// </summary>
public class FixedStringAppStringD_ArbeitSpot
{
    /// <summary>
    /// Equals the enum's member count, so change both together.
    /// </summary>
    public const int STRING_COUNT = 3;

    /// <summary>
    ///  ID:id  最大编号:3
    /// </summary>
    public enum ID
    {
        ArbeitSpot001 = 853,
        ArbeitSpot002 = 854,
        ArbeitSpot003 = 855,
    }
}
