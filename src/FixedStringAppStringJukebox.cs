/*
 * Fixes integer IDs for 20 Jb_ names, using values from 1806 to 2054 with gaps, and stores the
 * member count in STRING_COUNT.
 */
using XLua;

[Hotfix]
public class FixedStringAppStringJukebox
{
    public enum ID
    {
        Jb_ManagerText = 1806,
        Jb_Btn_Favorite = 1807,
        Jb_Registered = 1808,
        Jb_Text01 = 1809,
        Jb_Track01 = 1810,
        Jb_Track02 = 1811,
        Jb_Track03 = 1812,
        Jb_Btn_Reset = 1813,
        Jb_Title01 = 1828,
        Jb_Title01_FlowText01 = 1829,
        Jb_Title01_FlowText02 = 1830,
        Jb_Title01_FlowText03 = 1831,
        Jb_Dialog_Title01 = 2047,
        Jb_Dialog_Title02 = 2048,
        Jb_Dialog_Title03 = 2049,
        Jb_Dialog_Title04 = 2050,
        Jb_Dialog_Text01 = 2051,
        Jb_Dialog_Title05 = 2052,
        Jb_Vocal = 2053,
        Jb_BGM = 2054,
    }
    /// <summary>
    /// This counts members, so it stays 20 even though the values span 249 numbers (1806 to 2054).
    /// </summary>
    public const int STRING_COUNT = 20;
}
