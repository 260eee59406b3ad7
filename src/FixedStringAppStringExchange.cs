/*
 * Assigns 37 Ec_ names fixed integer IDs and keeps that member count in STRING_COUNT; the class
 * holds no state and no methods, so its only content is these constant values.
 */
using XLua;

[Hotfix]
public class FixedStringAppStringExchange
{
    /// <summary>
    /// Every value is explicit and they are not consecutive: 6156 jumps to 6160, and Ec_Title01 =
    /// 6328 falls between Handover's 6327 and 6329. The position of a member in the list therefore
    /// says nothing about its value.
    /// </summary>
    public enum ID
    {
        Ec_TabR_01 = 6150,
        Ec_TabR_02 = 6151,
        Ec_InfoSet01 = 6152,
        Ec_LimitOff = 6153,
        Ec_InfoSet02 = 6154,
        Ec_InfoSet03 = 6155,
        Ec_Btn01 = 6156,
        Ec_InfoSet04 = 6157,
        Ec_Dialog_Title01 = 6160,
        Ec_Dialog_Title02 = 6161,
        Ec_Dialog_Text01 = 6162,
        Ec_Dialog_Text02 = 6163,
        Ec_Dialog_Title03 = 6164,
        Ec_Dialog_Text03 = 6165,
        Ec_Dialog_Title04 = 6166,
        Ec_Dialog_Text04 = 6167,
        Ec_Title01_FlowText01 = 6168,
        Ec_Title01_FlowText02 = 6169,
        Ec_Title01_FlowText03 = 6170,
        Ec_Dialog_Text05 = 6171,
        Ec_Dialog_Text06 = 6172,
        Ec_Title01 = 6328,
        Ec_Dialog_Text07 = 7083,
        Ec_TabR_03 = 8174,
        Ec_TabR_04 = 8175,
        Ec_Dialog_Title05 = 8302,
        Ec_Dialog_Text08 = 8303,
        Ec_ToVoice = 8304,
        Ec_BlankText01 = 9763,
        Ec_Dialog_Title06 = 9764,
        Ec_Dialog_Text09 = 9765,
        Ec_Dialog_Text10 = 9766,
        Ec_Dialog_Text11 = 9767,
        Ec_Dialog_Title07 = 9768,
        Ec_GetSituation = 9769,
        Ec_NotGet = 9770,
        Ec_Dialog_Text12 = 9771,
    }
    public const int STRING_COUNT = 37;
}
