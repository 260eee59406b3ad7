/// <summary>
/// Lists twenty-nine named string identifiers in a nested enum, with STRING_COUNT equal to that
/// member count.
/// </summary>
public class FixedStringAppStringTitleList
{
    public enum ID
    {
        Tl_Heading01 = 1743,
        Tl_Heading02 = 1744,
        Tl_InfoSet01 = 1745,
        Tl_Btn_HowToGet = 1746,
        Tl_Btn_Set = 1747,
        Tl_Btn_Get = 1748,
        Tl_TabBtn_01 = 1749,
        Tl_TabBtn_02 = 1750,
        Tl_Heading03 = 1751,
        Tl_InfoSet02 = 1752,
        Tl_Title01 = 1816,
        Tl_Title01_FlowText01 = 1817,
        Tl_Title01_FlowText02 = 1818,
        Tl_Title01_FlowText03 = 1819,
        Tl_Dialog_Title01 = 1820,
        Tl_Dialog_Title02 = 1821,
        Tl_Dialog_Text01 = 1822,
        Tl_Dialog_Title03 = 1823,
        Tl_Dialog_Text02 = 1824,
        /// <summary>
        /// Value 1825 is skipped between Tl_Dialog_Text02 and this member, so consecutive names do
        /// not imply consecutive values.
        /// </summary>
        Tl_Dialog_Text03 = 1826,
        ToJukebox = 1827,
        Tl_BlankText01 = 2570,
        Tl_BlankText02 = 2703,
        /// <summary>
        /// Members from here jump into the 6000 range while declaration order stays ascending.
        /// </summary>
        Tl_MainTitle = 6178,
        Tl_SubTitle = 6179,
        Tl_Btn_Set01 = 6180,
        Tl_Btn_Set02 = 6181,
        Tl_Dialog_Title04 = 6325,
        Tl_BlankText04 = 6326,
    }
    public const int STRING_COUNT = 29;
}
