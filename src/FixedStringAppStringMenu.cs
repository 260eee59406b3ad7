/// <summary>
/// Maps each menu button and title name to a fixed numeric string ID, and STRING_COUNT records how
/// many IDs the group holds.
/// </summary>
public class FixedStringAppStringMenu
{
    /// <summary>
    /// Equals the 20 members below, not the span of values: IDs run from 1510 to 8151 with gaps,
    /// such as 1523 followed by 1785.
    /// </summary>
    public const int STRING_COUNT = 20;
    public enum ID
    {
        Mn_Btn_Shop = 1510,
        Mn_Btn_Profile = 1511,
        Mn_Btn_ItemList = 1512,
        Mn_Btn_TitleList = 1513,
        Mn_Btn_Member = 1514,
        Mn_Btn_Illust = 1515,
        Mn_Btn_Jukebox = 1516,
        Mn_Btn_Support = 1517,
        Mn_Btn_Option = 1518,
        Mn_Btn_Help = 1519,
        Mn_Btn_Data = 1520,
        Mn_Btn_Cache = 1521,
        Mn_Btn_Back = 1522,
        Mn_Btn_Movie = 1523,
        Mn_Title01 = 1785,
        Mn_Title01_FlowText01 = 1786,
        Mn_Title01_FlowText02 = 1787,
        Mn_Title01_FlowText03 = 1788,
        Mn_Btn_Exchange = 6238,
        Mn_Btn_Voice = 8151,
    }
}
