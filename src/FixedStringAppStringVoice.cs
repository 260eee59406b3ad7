/// <summary>
/// Pairs a nested enum of seventeen named string identifiers with a STRING_COUNT constant equal to
/// that member count.
/// </summary>
public class FixedStringAppStringVoice
{
    public enum ID
    {
        Vo_Heading01 = 8165,
        Vo_Heading02 = 8166,
        Vo_MemberSpring = 8170,
        Vo_MemberSummer = 8171,
        Vo_MemberAutumn = 8172,
        Vo_MemberWinter = 8173,
        /// <summary>
        /// Values skip from 8173 to 8225 and then to 8292, so a member's position in the enum
        /// differs from its value offset.
        /// </summary>
        Vo_BlankText01 = 8225,
        Vo_Title01 = 8292,
        Vo_Title01_FlowText01 = 8293,
        Vo_Title01_FlowText02 = 8294,
        Vo_Title01_FlowText03 = 8295,
        Vo_Dialog_Title01 = 8296,
        Vo_Mypage_Season = 8297,
        Vo_Mypage_Bday = 8298,
        Vo_Dialog_Title02 = 8299,
        Vo_Dialog_Text01 = 8300,
        Vo_ToExchange = 8301,
    }
    public const int STRING_COUNT = 17;
}
