/*
 * Gives nine Il_ names fixed integer IDs, 1594–1597, 1798–1801 and 3455, and records the nine in
 * STRING_COUNT.
 */
using XLua;

[Hotfix]
public class FixedStringAppStringIllust
{
    public enum ID
    {
        Il_TabBtn_01 = 1594,
        Il_TabBtn_02 = 1595,
        Il_TabBtn_03 = 1596,
        Il_TabBtn_04 = 1597,
        Il_Title01 = 1798,
        Il_Title01_FlowText01 = 1799,
        Il_Title01_FlowText02 = 1800,
        Il_Title01_FlowText03 = 1801,
        Il_Blank_Text01 = 3455,
    }
    public const int STRING_COUNT = 9;
}
