/*
 * Gives 15 Lb_ names the consecutive IDs 2345–2359, so here the count 15 equals the span; Lb_1 to
 * Lb_7 take 2349–2355.
 */
using XLua;

[Hotfix]
public class FixedStringAppStringLoginBonus
{
    public enum ID
    {
        Lb_InfoSet01 = 2345,
        Lb_InfoSet02 = 2346,
        Lb_Text01 = 2347,
        Lb_Text02 = 2348,
        Lb_1 = 2349,
        Lb_2 = 2350,
        Lb_3 = 2351,
        Lb_4 = 2352,
        Lb_5 = 2353,
        Lb_6 = 2354,
        Lb_7 = 2355,
        Lb_Day = 2356,
        Lb_Total = 2357,
        Lb_Next01 = 2358,
        Lb_Next02 = 2359,
    }
    public const int STRING_COUNT = 15;
}
