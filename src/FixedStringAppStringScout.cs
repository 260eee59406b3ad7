/// <summary>
/// Holds the string IDs for the scout screen. STRING_COUNT, 56, must match the member count (the two
/// ScoutChoiceDialog names stand for the scout dialog's title and text, which ScoutItemNormal reads by number).
/// </summary>
public class FixedStringAppStringScout
{
    /// <summary>
    /// Counts distinct values, not names. The enum declares 58 names, but the two aliases below
    /// reuse existing values, which leaves 56. Enum.GetNames returns 58 entries and Enum.GetValues
    /// returns 58 elements, duplicates included, so neither length equals this constant.
    /// </summary>
    public const int STRING_COUNT = 56;
    public enum ID
    {
        Sc_Title01 = 2147,
        Sc_Title01_FlowText01 = 2148,
        Sc_Title01_FlowText02 = 2149,
        Sc_Title01_FlowText03 = 2150,
        Sc_Dialog_Title01 = 2152,
        /// <summary>
        /// An alias with the same value, 2152, as Sc_Dialog_Title01. Enum.ToString on that value
        /// may return either name, so compare values rather than name strings.
        /// </summary>
        ScoutChoiceDialogTitle = Sc_Dialog_Title01,
        Sc_Dialog_Title02 = 2153,
        Sc_Dialog_Title03 = 2154,
        Sc_Dialog_Title04 = 2155,
        Sc_Dialog_Title05 = 2156,
        Sc_Dialog_Title06 = 2157,
        Sc_Select_One = 2166,
        Sc_Select_Ten = 2167,
        Sc_Dialog_Text01 = 2169,
        /// <summary>
        /// An alias for Sc_Dialog_Text01 with the value 2169. As with the title alias, a switch
        /// cannot have case labels for both names, because they are the same constant.
        /// </summary>
        ScoutChoiceDialogPaidMassage = Sc_Dialog_Text01,
        Sc_Dialog_Text02 = 2170,
        Sc_Dialog_Text03 = 2171,
        Sc_Dialog_Text04 = 2172,
        Sc_Dialog_Text05 = 2173,
        Sc_Dialog_Text06 = 2388,
        Sc_Dialog_Text07 = 2389,
        Sc_Btn01 = 2393,
        Sc_Btn02 = 2394,
        Sc_InfoSet01 = 2395,
        Sc_NoBtn01 = 2396,
        Sc_NoBtn02 = 2397,
        Sc_NoBtn03 = 2398,
        Sc_NoBtn04 = 2399,
        Sc_FrBtn01 = 2400,
        Sc_FrBtn02 = 2401,
        Sc_StBtn01 = 2402,
        Sc_StBtn02 = 2403,
        Sc_Paid = 2404,
        Sc_InfoSet02 = 2405,
        Sc_CoBtn01 = 2406,
        Sc_EvBtn01 = 2407,
        Sc_EvBtn02 = 2408,
        Sc_InfoSet03 = 2409,
        Sc_Btn03 = 2410,
        /// <summary>
        /// IDs jump here from 2410 to 7577. The values 7581, 7582, 7585 and 7586 are then skipped
        /// before the button run ends at 7590.
        /// </summary>
        Sc_InfoSet04 = 7577,
        Sc_Btn04 = 7578,
        Sc_InfoSet05 = 7579,
        Sc_InfoSet06 = 7580,
        Sc_EvBtnFree01 = 7583,
        Sc_EvBtnFree02 = 7584,
        Sc_ReBtn01 = 7587,
        Sc_ReBtn02 = 7588,
        Sc_ReBtn03 = 7589,
        Sc_StBtnFinish = 7590,
        Sc_Dialog_Text08 = 8010,
        Sc_Dialog_Text09 = 8011,
        Sc_Dialog_Title07 = 8012,
        Sc_Dialog_Text10 = 8013,
        Sc_Dialog_Text11 = 8015,
        Sc_Btn05 = 8177,
        Sc_Dialog_Text12 = 8216,
        Sc_Dialog_Text13 = 8284,
        Sc_Dialog_Text14 = 8285,
    }
}
