/// <summary>
/// Declares thirty named string identifiers in a nested enum and a STRING_COUNT constant equal to
/// that member count.
/// </summary>
public class FixedStringAppStringUnknown
{
    public enum ID
    {
        /// <summary>
        /// Members share no naming prefix, yet values still ascend in declaration order from 50
        /// through 10275, with gaps between groups.
        /// </summary>
        X57d4eab30511d = 50,
        fawsreouhj = 1550,
        dsafraewftgr = 2459,
        fewae = 2620,
        fdsafer = 2621,
        fsdr = 2622,
        fsdrfe = 2623,
        fsdrtey = 2624,
        fsadyhg = 2625,
        jghjty = 2626,
        tyutuhj = 2627,
        hfrt = 2628,
        jhytyhrtfgyr = 2701,
        tewrewe = 3539,
        X58ac0b71cc8bb = 3692,
        X58ac0d1e47a70 = 3693,
        X58e328f876014 = 4346,
        X58e328fa0713f = 4347,
        X58e328fb49024 = 4348,
        X595ee098bec31 = 5880,
        X595ee09ae2c05 = 5881,
        X5a6197b804be5 = 9137,
        X5a6197c27d167 = 9138,
        X5a7cfdab5a75b = 9430,
        X5a7cfdbd4dc6d = 9431,
        X5a7cfdbd4dc62 = 9432,
        e_2 = 9433,
        e9fwarteautiaefa = 9446,
        X5a8e8dc9c4ce8 = 9625,
        X5ac1f37a548e9 = 10275,
    }
    /// <summary>
    /// Counts declared members, not the span of values.
    /// </summary>
    public const int STRING_COUNT = 30;
}
