/// <summary>
/// Nine string IDs for the rookie screen: a manager text and an info set at 2207 and 2208, then a
/// title, flow texts and a dialog from 2462 to 2468.
/// </summary>
public class FixedStringAppStringRookie
{
    public const int STRING_COUNT = 9;
    public enum ID
    {
        Rk_ManagerText = 2207,
        Rk_InfoSet01 = 2208,
        Rk_Title01 = 2462,
        Rk_Title01_FlowText01 = 2463,
        Rk_Title01_FlowText02 = 2464,
        Rk_Title01_FlowText03 = 2465,
        Rk_Dialog_Title01 = 2466,
        Rk_Dialog_Text01 = 2467,
        Rk_Dialog_Text02 = 2468,
    }
}
