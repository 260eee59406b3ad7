/// <summary>
/// Pairs an ID enum of twenty explicitly numbered members with STRING_COUNT, a literal that records
/// how many members the enum has.
/// </summary>
public class FixedStringAppStringD_Theater
{
    /// <summary>
    /// Nothing computes this from ID, so adding or removing a member needs it changed by hand.
    /// </summary>
    public const int STRING_COUNT = 20;

    public enum ID
    {
        Theater001 = 541,
        Theater002 = 542,
        Theater003 = 543,
        Theater004 = 544,
        Theater005 = 545,
        Theater006 = 546,
        Theater007 = 547,
        Theater008 = 548,
        /// <summary>
        /// Values jump here from 548 to 4076, so a count cannot be taken from the value range.
        /// </summary>
        Theater009 = 4076,
        Theater010 = 4077,
        Theater011 = 4610,
        Theater012 = 4611,
        Theater013 = 4612,
        Theater014 = 5765,
        Theater015 = 9437,
        Theater016 = 9438,
        Theater017 = 9439,
        Theater018 = 9440,
        Theater019 = 9441,
        Theater020 = 9442,
    }
}
