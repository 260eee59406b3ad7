/// <summary>
/// Fixed string IDs for the present list screen: tabs, receive buttons, filters, blank-list texts
/// and dialogs. STRING_COUNT counts the 48 members, whose values rise from 115 to 6718 with gaps.
/// </summary>
public class FixedStringAppStringPresent
{
    public const int STRING_COUNT = 48;
    public enum ID
    {
        Pr_TabR_List = 115,
        Pr_TabR_History = 116,
        Receive = 117,
        AllReceive = 118,
        Pr_Text01 = 119,
        Pr_Text02 = 120,
        /// <summary>
        /// The value 121 is skipped, so Pr_Number follows Pr_Text02 at 122 rather than 121.
        /// </summary>
        Pr_Number = 122,
        Pr_ManagerText = 123,
        Pr_InfoSet01 = 330,
        Pr_InfoSet02 = 331,
        Pr_InfoSet03 = 332,
        Pr_Title01 = 1406,
        Pr_Title01_FlowText01 = 1407,
        Pr_Title01_FlowText02 = 1408,
        Pr_Title01_FlowText03 = 1409,
        Pr_Dialog_Title01 = 1410,
        Pr_Dialog_Text01 = 1411,
        Pr_Dialog_Text02 = 1412,
        Pr_Dialog_Text03 = 1413,
        Pr_Dialog_Title02 = 1414,
        /// <summary>
        /// From here the dialog text names use single-digit suffixes (Text4, Text5 and so on),
        /// while the title names keep two digits, so refer to each name by its exact spelling.
        /// </summary>
        Pr_Dialog_Text4 = 1415,
        Pr_Member = 1416,
        Pr_Extend = 1417,
        Pr_Dialog_Title03 = 1418,
        Pr_Dialog_Text5 = 1419,
        Pr_Scout = 1420,
        Pr_Filter_Limit = 1506,
        Pr_Filter_Type = 1507,
        Pr_Dialog_Title04 = 1588,
        Pr_Dialog_Text6 = 1589,
        Pr_Dialog_Title05 = 1590,
        Pr_Dialog_Text7 = 1591,
        Pr_Dialog_Title06 = 1592,
        Pr_Dialog_Text8 = 1593,
        Pr_Dialog_Title07 = 1599,
        ItemDeadline = 1600,
        Limit_On = 1601,
        Limit_Off = 1602,
        Pr_Dialog_Title08 = 1606,
        Pr_BlankText01 = 2564,
        Pr_BlankText02 = 2565,
        Pr_BlankText03 = 2704,
        Pr_BlankText04 = 2705,
        /// <summary>
        /// Limit_Off_02 is a separate ID from Limit_Off, 2716 against 1602, and not an alias for
        /// it.
        /// </summary>
        Limit_Off_02 = 2716,
        Pr_Dialog_Title09 = 2717,
        Pr_Dialog_Text9 = 2718,
        Pr_Take = 3445,
        Pr_Dialog_Text10 = 6718,
    }
}
