/*
 * Gives ten It_ names fixed integer IDs and records ten in STRING_COUNT. It_TabR_04 = 6942 sits
 * far from It_TabR_01–03 at 1834–1836.
 */
using XLua;

[Hotfix]
public class FixedStringAppStringItemList
{
    public enum ID
    {
        It_ManagerText = 1833,
        It_TabR_01 = 1834,
        It_TabR_02 = 1835,
        It_TabR_03 = 1836,
        It_Title01 = 2055,
        It_Title01_FlowText01 = 2056,
        It_Title01_FlowText02 = 2057,
        It_Title01_FlowText03 = 2058,
        It_BlankText01 = 2563,
        It_TabR_04 = 6942,
    }
    public const int STRING_COUNT = 10;
}
