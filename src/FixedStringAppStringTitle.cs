/// <summary>
/// Declares a nested enum of fifty named string identifiers and a STRING_COUNT constant equal to
/// that member count.
/// </summary>
public class FixedStringAppStringTitle
{
    public enum ID
    {
        /// <summary>
        /// Values rise through the list but skip ranges, such as 2091 to 2101 and 2186 to 2385, so
        /// subtracting 1561 does not give a member's position.
        /// </summary>
        Title_Menu = 1561,
        Ti_Heading01 = 2070,
        Ti_Btn_Google = 2071,
        Ti_Btn_Twitter = 2072,
        Ti_Heading02 = 2073,
        Ti_Btn_InputCode = 2074,
        Ti_Heading03 = 2075,
        Ti_Btn_Contact = 2076,
        Ti_Text01 = 2077,
        Ti_Text02 = 2078,
        Ti_Text03 = 2079,
        Ti_Text04 = 2080,
        Ti_Text05 = 2081,
        Ti_Text06 = 2082,
        Ti_Text07 = 2083,
        Ti_Text08 = 2084,
        Ti_Text09 = 2085,
        Ti_Text10 = 2086,
        Ti_Text11 = 2087,
        Ti_Menu_Btn01 = 2088,
        Ti_Menu_Btn02 = 2089,
        Ti_Menu_Btn03 = 2090,
        Ti_Menu_Btn04 = 2091,
        Ti_Dialog_Text06 = 2101,
        Ti_Dialog_Title01 = 2109,
        Ti_Dialog_Text01 = 2110,
        Ti_Dialog_Title02 = 2111,
        Ti_Dialog_Title03 = 2112,
        Ti_Text01_b = 2113,
        Ti_GameStart = 2114,
        Ti_Text02_b = 2129,
        Ti_Dialog_Text02 = 2140,
        Ti_Dialog_Title04 = 2141,
        Ti_Dialog_Text03 = 2142,
        Ti_Dialog_Title05 = 2177,
        Ti_Dialog_Title06 = 2178,
        Ti_Disagree = 2179,
        Ti_Agree = 2180,
        Ti_Dialog_Title07 = 2181,
        Ti_Dialog_Title08 = 2182,
        Ti_Ver = 2185,
        Ti_Id = 2186,
        Ti_Dialog_Text04 = 2385,
        Ti_Takeover = 2386,
        Ti_Start = 2387,
        Ti_Dialog_Text05 = 3424,
        /// <summary>
        /// The last four members sit in a separate range from 100001 upward, so a table indexed by
        /// value would need over 100000 slots while STRING_COUNT is only 50.
        /// </summary>
        Ti_Dialog_Title09 = 100001,
        Ti_Dialog_Title10 = 100002,
        Ti_Dialog_Title11 = 100003,
        Ti_Dialog_Title12 = 100004,
    }
    /// <summary>
    /// Counts declared members, not the span of values.
    /// </summary>
    public const int STRING_COUNT = 50;
}
