/*
 * Maps 93 names onto fixed integer IDs, from tab labels and time words to numbered dialog titles
 * and texts, and stores that member count in STRING_COUNT. The class has no methods, so reading
 * these constants is all it offers.
 */
using XLua;

/// <summary>
/// The XLua Hotfix attribute marks the class for XLua's hotfix handling. STRING_COUNT and the enum
/// values are compile-time constants, though, so code that uses them gets the numbers copied in
/// when it is built.
/// </summary>
[Hotfix]
public class FixedStringAppStringFriend
{
    /// <summary>
    /// IDs run from 143 to 10231 with gaps. For example, 1635 has no name, and the dialog names go
    /// from Fr_Dialog_Text12 to Fr_Dialog_Text14. Neither the name suffixes nor the values form a
    /// continuous sequence.
    /// </summary>
    public enum ID
    {
        Fr_TabR_List = 143,
        Fr_TabR_Applying = 144,
        Fr_TabR_Waiting = 145,
        Fr_TabR_Search = 146,
        Fr_TabR_Chat = 147,
        Fr_Number = 148,
        Denial = 149,
        Approval = 150,
        Application = 151,
        CancelApp = 152,
        EliminateFriend = 153,
        SearchId = 154,
        UpdateList = 155,
        Fr_Text01 = 156,
        Fr_Text02 = 157,
        Fr_Text03 = 158,
        Fr_Text04 = 159,
        SearchForId = 160,
        Fr_DialogText01 = 161,
        Fr_DialogText02 = 162,
        GiveFlowerAll = 163,
        /// <summary>
        /// These time words take 333–336, separate from the 143–163 block above. Members that
        /// belong together by name are not always next to each other by value.
        /// </summary>
        DayBefore = 333,
        HourBefore = 334,
        MinuteBefore = 335,
        DayOver = 336,
        Fr_InfoSet01 = 337,
        Fr_AskNumber = 988,
        Fr_WaitNumber = 989,
        Fr_InfoSet02 = 990,
        Fr_Title01 = 1607,
        Fr_Title01_FlowText01 = 1608,
        Fr_Title01_FlowText02 = 1609,
        Fr_Title01_FlowText03 = 1610,
        Fr_Dialog_Title01 = 1611,
        Fr_Dialog_Text01 = 1612,
        Fr_Dialog_Title02 = 1613,
        Fr_Dialog_Text02 = 1614,
        Fr_Dialog_Title03 = 1615,
        Fr_Dialog_Text03 = 1616,
        Fr_Dialog_Title04 = 1617,
        Fr_Dialog_Text04 = 1618,
        Fr_Dialog_Title05 = 1619,
        Fr_Dialog_Text05 = 1620,
        Fr_Dialog_Title06 = 1621,
        Fr_Dialog_Text06 = 1622,
        Fr_Dialog_Title07 = 1623,
        Fr_Dialog_Text07 = 1624,
        Fr_Dialog_Title08 = 1625,
        Fr_Dialog_Text08 = 1626,
        Fr_Dialog_Title09 = 1627,
        Fr_Dialog_Text09 = 1628,
        Fr_Dialog_Title10 = 1629,
        Fr_Dialog_Text10 = 1630,
        Fr_Dialog_Title11 = 1631,
        Fr_Dialog_Text11 = 1632,
        Fr_Dialog_Text12 = 1633,
        Fr_Dialog_Title12 = 1634,
        Fr_Dialog_Title13 = 1636,
        Fr_Dialog_Text14 = 1637,
        Fr_Dialog_Title14 = 1638,
        Fr_Dialog_Text15 = 1639,
        Fr_Dialog_Title15 = 1647,
        Fr_Dialog_Title16 = 1648,
        Fr_Dialog_Text16 = 1649,
        Fr_Dialog_Title17 = 1650,
        Fr_Dialog_Text17 = 1651,
        Fr_Dialog_Text18 = 1652,
        Fr_Dialog_Sort_Title01 = 2164,
        Friend_Term = 2165,
        Fr_BlankText01 = 2558,
        Fr_BlankText02 = 2559,
        Fr_BlankText03 = 2560,
        Fr_BlankText04 = 2561,
        Fr_Dialog_Title18 = 2719,
        Fr_Dialog_Text19 = 2720,
        Fr_Dialog_Title19 = 3475,
        Fr_Dialog_Text20 = 3476,
        Fr_AllDenial = 9756,
        Fr_AllApproval = 9757,
        Fr_AllCancel = 9758,
        Fr_Dialog_Title20 = 9760,
        Fr_Dialog_Text21 = 9761,
        Fr_Dialog_Text22 = 9762,
        Fr_Dialog_Title21 = 10222,
        Fr_Dialog_Text23 = 10223,
        Fr_Dialog_Title22 = 10224,
        Fr_Dialog_Text24 = 10225,
        Fr_Dialog_Title23 = 10226,
        Fr_Dialog_Text25 = 10227,
        Fr_Dialog_Text26 = 10228,
        Fr_Dialog_Title24 = 10229,
        Fr_Dialog_Text27 = 10230,
        Fr_Dialog_Text28 = 10231,
    }
    /// <summary>
    /// This equals the 93 members listed above, not the span of values: 143 to 10231 covers 10089
    /// numbers. The count cannot be worked out from the values, so it has to change by hand
    /// whenever a member is added or removed.
    /// </summary>
    public const int STRING_COUNT = 93;
}
