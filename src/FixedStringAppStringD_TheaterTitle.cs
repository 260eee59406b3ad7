/// <summary>
/// Declares nineteen explicitly numbered TheaterTitle IDs in ascending value order, with
/// STRING_COUNT giving how many there are.
/// </summary>
public class FixedStringAppStringD_TheaterTitle
{
    /// <summary>
    /// This is a literal and is not computed, so adding or removing a member of ID needs this
    /// changed too.
    /// </summary>
    public const int STRING_COUNT = 19;

    public enum ID
    {
        TheaterTitle001 = 1035,
        TheaterTitle002 = 1036,
        TheaterTitle003 = 1037,
        TheaterTitle004 = 1038,
        TheaterTitle005 = 1039,
        TheaterTitle006 = 1040,
        TheaterTitle007 = 1041,
        TheaterTitle008 = 1042,
        TheaterTitle009 = 5143,
        TheaterTitle010 = 5144,
        TheaterTitle011 = 5145,
        TheaterTitle012 = 5146,
        TheaterTitle013 = 5147,
        TheaterTitle014 = 5759,
        TheaterTitle015 = 5760,
        TheaterTitle016 = 5761,
        TheaterTitle017 = 5762,
        TheaterTitle018 = 5763,
        TheaterTitle019 = 5764,
    }
}
