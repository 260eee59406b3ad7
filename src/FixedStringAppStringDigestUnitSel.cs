/// <summary>
/// Declares seventy-five explicitly valued IDs, with STRING_COUNT holding that count. Members are
/// listed in ascending value order, not name order, so related names such as the
/// Dg_TitleNN_FlowText entries are scattered through the list. Gaps between values mean that
/// neither the count nor any position can be read off the values.
/// </summary>
public class FixedStringAppStringDigestUnitSel
{
    /// <summary>
    /// This literal 75 matches the members from Boost through Dg_Title09_FlowText03, and it must be
    /// updated by hand.
    /// </summary>
    public const int STRING_COUNT = 75;

    public enum ID
    {
        Boost = 64,
        /// <summary>
        /// Times1 through Times10 take the consecutive values 65 to 69, which do not equal the
        /// numbers in their names.
        /// </summary>
        Times1 = 65,
        Times3 = 66,
        Times5 = 67,
        Times8 = 68,
        Times10 = 69,
        MaybeGet = 70,
        DigestStart = 71,
        Dg_InfoSet01 = 324,
        Dg_InfoSet02 = 327,
        Dg_InfoSet03 = 328,
        Dg_Dialog_Title02 = 946,
        Dg_Dialog_Text01 = 947,
        Dg_Dialog_Title03 = 949,
        Dg_Dialog_Title04 = 950,
        Dg_Dialog_Text02 = 951,
        Dg_Title01 = 973,
        Dg_Title01_FlowText01 = 974,
        Dg_Title01_FlowText02 = 975,
        Dg_Title01_FlowText03 = 976,
        Dg_Title02 = 1598,
        Dg_Title02_FlowText01 = 2542,
        Dg_Title02_FlowText02 = 2543,
        Dg_Title02_FlowText03 = 2544,
        Dg_Dialog_Title05 = 2693,
        Dg_Dialog_Text03 = 2695,
        Dg_Emergency = 3688,
        Dg_Retire = 3689,
        Dg_Dialog_Title06 = 3875,
        Dg_Dialog_Text04 = 3876,
        Dg_Dialog_Text05 = 3877,
        Dg_Dialog_Title07 = 3878,
        Dg_Dialog_Text06 = 3879,
        Dg_Title03 = 3897,
        Dg_Title03_FlowText01 = 3898,
        Dg_Title03_FlowText02 = 3899,
        Dg_Title03_FlowText03 = 3900,
        Dg_Title04 = 3901,
        Dg_Title04_FlowText01 = 3902,
        Dg_Title04_FlowText02 = 3903,
        Dg_Title04_FlowText03 = 3904,
        /// <summary>
        /// These Dg_Title05_FlowText entries come before Dg_Title05 itself, which is 5691, because
        /// the list is ordered by value.
        /// </summary>
        Dg_Title05_FlowText01 = 3934,
        Dg_Title05_FlowText02 = 3935,
        Dg_Title05_FlowText03 = 3936,
        Dg_Title06_FlowText01 = 4392,
        Dg_Title06_FlowText02 = 4393,
        Dg_Title06_FlowText03 = 4394,
        Dg_Title07_FlowText02 = 4395,
        Dg_Title07_FlowText03 = 4396,
        Dg_GetText01 = 4411,
        Dg_GetText02 = 4412,
        Dg_InfoSet04 = 5419,
        Dg_BtlStart = 5420,
        Dg_BtlRetire = 5421,
        Dg_Title05 = 5691,
        Dg_Title08_FlowText01 = 5692,
        Dg_Title08_FlowText02 = 5693,
        Dg_Dialog_Title08 = 5755,
        Dg_Dialog_Text07 = 5756,
        Dg_Dialog_Text08 = 5757,
        Dg_Dialog_Title09 = 5758,
        Dg_Dialog_Text09 = 5890,
        Dg_GetText03 = 6322,
        Dg_GetText04 = 6323,
        Dg_GetText05 = 6324,
        Dg_Adlib01 = 6330,
        Dg_InfoSet05 = 6332,
        Dg_InfoSet06 = 6333,
        /// <summary>
        /// These fourth and fifth FlowText entries sit at 9409 to 9412, far from their Title03 and
        /// Title04 siblings at 3898 to 3904.
        /// </summary>
        Dg_Title03_FlowText04 = 9409,
        Dg_Title03_FlowText05 = 9410,
        Dg_Title04_FlowText04 = 9411,
        Dg_Title04_FlowText05 = 9412,
        Dg_Title09_FlowText01 = 9574,
        Dg_Title09_FlowText02 = 9575,
        Dg_Title09_FlowText03 = 9576,
    }
}
