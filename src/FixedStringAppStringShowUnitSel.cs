/// <summary>
/// String IDs for the show unit selection screen: a start label, two titles with flow texts,
/// dialogs, unit labels and numbered slots. STRING_COUNT equals the 29 members.
/// </summary>
public class FixedStringAppStringShowUnitSel
{
    public const int STRING_COUNT = 29;
    public enum ID
    {
        ShowStart = 75,
        Sh_Title01 = 977,
        Sh_Title01_FlowText01 = 978,
        Sh_Title01_FlowText02 = 979,
        Sh_Title01_FlowText03 = 980,
        Sh_Dialog_Title01 = 984,
        Sh_Dialog_Text01 = 985,
        Sh_Dialog_Title02 = 986,
        Sh_Dialog_Title03 = 987,
        Sh_Dialog_Title04 = 1998,
        Sh_SubUnit = 2697,
        Sh_ExUnit = 2698,
        /// <summary>
        /// Sh_1 to Sh_5 are not consecutive: Sh_1 is 2700 and Sh_2 to Sh_5 are 2706 to 2709. A slot
        /// number therefore cannot be turned into its ID by adding one offset.
        /// </summary>
        Sh_1 = 2700,
        Sh_2 = 2706,
        Sh_3 = 2707,
        Sh_4 = 2708,
        Sh_5 = 2709,
        Sh_MainUnit = 2710,
        Sh_OriginalCast = 3446,
        Sh_BlankText = 3456,
        Sh_Title02 = 3870,
        Sh_Title02_FlowText01 = 3871,
        Sh_Title02_FlowText02 = 3872,
        Sh_Title02_FlowText03 = 3873,
        Sh_Dialog_Title05 = 3874,
        Sh_Edit = 4126,
        Sh_Dialog_Text02 = 7035,
        Sh_Dialog_Title06 = 7036,
        Sh_Dialog_Text03 = 7037,
    }
}
