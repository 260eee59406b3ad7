/*
 * Assigns fixed integer IDs to 35 Ho_ names and stores that count in STRING_COUNT; the class is
 * data only.
 */
using XLua;

[Hotfix]
public class FixedStringAppStringHandover
{
    public enum ID
    {
        Ho_TabR_01 = 1837,
        Ho_TabR_02 = 1838,
        Ho_Heading01 = 1839,
        Ho_Btn_Google = 1840,
        Ho_Btn_Twitter = 1841,
        Ho_Text01 = 1842,
        Ho_Text02 = 1843,
        Ho_BackupGoogle = 1844,
        Ho_BackupTwitter = 1845,
        Ho_Btn_LinkCancel = 1846,
        Ho_Btn_Reissue = 1847,
        Ho_Btn_Mail = 1848,
        Ho_Text03 = 1849,
        Ho_Title01 = 2059,
        Ho_Title01_FlowText01 = 2060,
        Ho_Title01_FlowText02 = 2061,
        Ho_Title01_FlowText03 = 2062,
        Ho_Dialog_Title01 = 2063,
        Ho_Dialog_Title02 = 2064,
        Ho_Dialog_Title03 = 2065,
        Ho_Dialog_Text01 = 2066,
        Ho_Dialog_Title04 = 2067,
        Ho_Dialog_Text02 = 2068,
        Ho_Dialog_Title05 = 2069,
        Ho_Dialog_Title06 = 2094,
        Ho_Dialog_Text03 = 2095,
        Ho_Dialog_Title07 = 2096,
        Ho_Dialog_Text04 = 2097,
        Ho_Dialog_Title08 = 2098,
        Ho_Dialog_Text05 = 2099,
        Ho_Mail_Title01 = 2105,
        Ho_Mail_Text01 = 2106,
        /// <summary>
        /// The numbering jumps here from 2106 to 6327, 6329 and 6331, while Exchange's Ec_Title01
        /// takes 6328. The value ranges of separate classes interleave, so a number alone does not
        /// show which class it belongs to.
        /// </summary>
        Ho_Dialog_Text06 = 6327,
        Ho_Copy_Text01 = 6329,
        Ho_Dialog_Text07 = 6331,
    }
    /// <summary>
    /// This must match the 35 members above; it is a count, not the highest value.
    /// </summary>
    public const int STRING_COUNT = 35;
}
