/*
 * Maps 66 scout text names to int identifiers in the nested ID enum, with a matching count
 * constant. The constructor calls an XLua hotfix delegate when one is assigned and otherwise does
 * nothing. Members are declared in ascending value order, not in name order.
 */
using XLua;

public class FixedStringAppStringD_Scout 
{
	/// <summary>
	/// Counts all 66 members, including Scout000. It must be changed by hand along with the enum.
	/// </summary>
	public const int STRING_COUNT = 66;
	

            /// <summary>
            /// Null by default; once assigned through XLua's hotfix support, it stands in for the
            /// constructor for every instance.
            /// </summary>
            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_Scout ()
            {
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            /// <summary>
            /// Int-backed. Casting a value from a gap, such as 861, yields an ID with no named
            /// member, since the runs are not contiguous.
            /// </summary>
            public enum ID : int
    {
        Scout001 = 856,
        Scout002 = 857,
        Scout003 = 858,
        Scout004 = 859,
        Scout005 = 860,
        /// <summary>
        /// Scout000 is declared after Scout005 because its value, 3536, falls between 860 and 3657.
        /// The zero suffix does not mean the lowest value.
        /// </summary>
        Scout000 = 3536,
        Scout006 = 3657,
        Scout007 = 3819,
        Scout008 = 3820,
        Scout009 = 4149,
        Scout010 = 4150,
        Scout011 = 4151,
        Scout012 = 4377,
        Scout013 = 4378,
        Scout014 = 4379,
        Scout015 = 4380,
        Scout016 = 4952,
        Scout017 = 4953,
        Scout018 = 4954,
        Scout019 = 4955,
        Scout020 = 4956,
        Scout021 = 4957,
        Scout022 = 4958,
        Scout023 = 6259,
        Scout024 = 6260,
        Scout025 = 6261,
        Scout026 = 6262,
        Scout027 = 6263,
        Scout028 = 6264,
        Scout029 = 6265,
        Scout030 = 6266,
        Scout031 = 6267,
        Scout032 = 6268,
        Scout033 = 6840,
        Scout034 = 6841,
        Scout035 = 6842,
        Scout036 = 6843,
        Scout037 = 7581,
        Scout038 = 8219,
        Scout039 = 8220,
        Scout040 = 8221,
        Scout041 = 8222,
        Scout042 = 8223,
        Scout043 = 8224,
        /// <summary>
        /// Scout044–055 form the run 8710–8721, the longest before the final block.
        /// </summary>
        Scout044 = 8710,
        Scout045 = 8711,
        Scout046 = 8712,
        Scout047 = 8713,
        Scout048 = 8714,
        Scout049 = 8715,
        Scout050 = 8716,
        Scout051 = 8717,
        Scout052 = 8718,
        Scout053 = 8719,
        Scout054 = 8720,
        Scout055 = 8721,
        /// <summary>
        /// The final run, 10211 to 10220, comes straight after FenlariaText's last value, 10200, leaving
        /// only a small gap between tables.
        /// </summary>
        Scout056 = 10211,
        Scout057 = 10212,
        Scout058 = 10213,
        Scout059 = 10214,
        Scout060 = 10215,
        Scout061 = 10216,
        Scout062 = 10217,
        Scout063 = 10218,
        Scout064 = 10219,
        Scout065 = 10220,

    }

}
