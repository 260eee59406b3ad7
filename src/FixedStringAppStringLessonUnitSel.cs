/*
 * Maps 29 names to fixed integer IDs and records that count in STRING_COUNT. Some of the names,
 * such as StageInfo, carry no prefix.
 */
using XLua;

[Hotfix]
public class FixedStringAppStringLessonUnitSel
{
    public enum ID
    {
        StageInfo = 77,
        LessonPartner = 78,
        LessonStart = 79,
        JoinUnit = 80,
        Text01 = 81,
        Text02 = 82,
        Ls_Title01 = 1713,
        Ls_Title01_FlowText01 = 1714,
        Ls_Title01_FlowText02 = 1715,
        Ls_Title01_FlowText03 = 1716,
        Ls_Dialog_Title01 = 1722,
        Ls_Dialog_Type01 = 1723,
        Ls_Dialog_Type02 = 1724,
        Ls_Dialog_Type03 = 1725,
        Ls_Main = 2712,
        Ls_Dialog_Title02 = 2713,
        Ls_Dialog_Text02 = 4413,
        Ls_InfoSet01 = 6943,
        Ls_Dialog_Type04 = 7731,
        Ls_Dialog_Title03 = 9247,
        Ls_Dialog_Text03 = 9248,
        SubLessonPartner = 9429,
        /// <summary>
        /// Values jump here from 9429 to 100005. The enum then spans 77 to 100011, while
        /// STRING_COUNT stays 29 because it counts members.
        /// </summary>
        LessonSweep = 100005,
        Lus_Dialog_Title01 = 100006,
        SweepResult_Text01 = 100007,
        SweepReward = 100008,
        SweepResult_Text02 = 100009,
        SweepResult_Text03 = 100010,
        SweepResult_Line = 100011,
    }
    public const int STRING_COUNT = 29;
}
