/// <summary>
/// Nests an enum of thirteen named numeric string identifiers with hand-set, non-contiguous values,
/// plus STRING_COUNT equal to that member count.
/// </summary>
public class FixedStringAppStringStoryMain
{
    public enum ID
    {
        Stm_Menu = 85,
        Stm_Back = 86,
        Stm_Skip = 87,
        Stm_Auto = 88,
        Stm_Hide = 89,
        Stm_Auto2 = 90,
        Stm_Log = 91,
        Stm_Dialog_Title01 = 1253,
        Stm_Dialog_Text01 = 1254,
        Arm_Title01_FlowText03 = 1405,
        Stm_Dilog_Title02 = 3523,
        Stm_AlreadyRead = 6486,
        Stm_AlreadyRead2 = 6715,
    }
    public const int STRING_COUNT = 13;
}
