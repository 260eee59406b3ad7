/// <summary>
/// Fixed string IDs for the profile screen: the user info and play status tabs, play-count labels,
/// texts and dialogs. STRING_COUNT equals the 34 members.
/// </summary>
public class FixedStringAppStringProfile
{
    public const int STRING_COUNT = 34;
    public enum ID
    {
        Pf_TabR_UserInfo = 1531,
        Pf_TabR_PlayStatus = 1532,
        EntryBirthday = 1533,
        Pf_Btn_Edit = 1534,
        ActAllInfo = 1535,
        LessonTimes = 1536,
        DigestTimes = 1537,
        ShowTimes = 1538,
        ArbeitAllInfo = 1539,
        OpenNumber = 1540,
        JoinTimes = 1541,
        ConversationComp = 1542,
        MainStoryOpenStatus = 1543,
        StartDate = 1544,
        PlayDate = 1545,
        Pf_Text01 = 1546,
        Pf_Text02 = 1547,
        Pf_Text03 = 1548,
        Pf_Text04 = 1549,
        /// <summary>
        /// The value 1550 is skipped between Pf_Text04 and Pf_Text05, and 1553 is skipped before
        /// Pf_InfoSet01, so these names do not map to consecutive values.
        /// </summary>
        Pf_Text05 = 1551,
        Pf_Text06 = 1552,
        Pf_InfoSet01 = 1554,
        Pf_Title01 = 1789,
        Pf_Title01_FlowText01 = 1790,
        Pf_Title01_FlowText02 = 1791,
        Pf_Title01_FlowText03 = 1792,
        Pf_Dialog_Title01 = 1793,
        Pf_Dialog_Text01 = 1794,
        Pf_Dialog_Title02 = 1795,
        Pf_Dialog_Title03 = 1796,
        Pf_Dialog_Title04 = 1797,
        /// <summary>
        /// Later dialog IDs jump to 2470 and then 5346, so Title05 does not follow Title04
        /// numerically.
        /// </summary>
        Pf_Dialog_Text02 = 2470,
        Pf_Dialog_Title05 = 5346,
        Pf_Dialog_Text03 = 5347,
    }
}
