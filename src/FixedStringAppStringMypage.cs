/// <summary>
/// Fixed numeric string IDs for the my page dialogs and navigation entries, listed in ascending
/// value order.
/// </summary>
public class FixedStringAppStringMypage
{
    /// <summary>
    /// Matches the 25 members. The values are sparse, so a value minus 2100 is not a position:
    /// Mp_Dialog_Title01 is 2143 but is only the second member.
    /// </summary>
    public const int STRING_COUNT = 25;
    public enum ID
    {
        /// <summary>
        /// This first member uses the My_ prefix and the rest use Mp_, so refer to each name
        /// exactly as written.
        /// </summary>
        My_Dialog_Error01 = 2100,
        Mp_Dialog_Title01 = 2143,
        Mp_ToTitle = 2144,
        Mp_Dialog_Title02 = 2145,
        Mp_ToChallenge = 2146,
        Mp_Dialog_Text02 = 2175,
        Mp_Dialog_Title03 = 2176,
        Mp_Dialog_Title04 = 2614,
        Mp_Dialog_Text03 = 2615,
        Mp_ToRookieChallenge = 2616,
        Mp_Dialog_Title05 = 3529,
        Mp_Dialog_Text04 = 3530,
        Mp_Dialog_Title06 = 3821,
        Mp_Dialog_Text05 = 3822,
        Mp_Dialog_Title07 = 3937,
        Mp_Dialog_Text06 = 3938,
        Mp_Dialog_Title08 = 8217,
        Mp_Dialog_Text07 = 8218,
        Mp_Dialog_Title09 = 8287,
        Mp_Dialog_Text08 = 8288,
        Mp_Dialog_Title10 = 8289,
        Mp_Dialog_Text09 = 8290,
        Mp_Dialog_Text10 = 8291,
        Mp_Dialog_Title11 = 9435,
        Mp_Dialog_Text11 = 9436,
    }
}
