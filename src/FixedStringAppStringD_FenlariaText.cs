/*
 * Holds a fixed table of 116 named integer identifiers in the nested ID enum, along with a count
 * constant and a constructor that XLua's hotfix support can take over. The class has no instance
 * fields. Only the constructor runs code, so an instance matters only when a hotfix delegate has
 * been installed. The ID members and STRING_COUNT can be used without ever creating an object.
 */
using XLua;

/// <summary>
/// Maps FenlariaText names to their identifiers.
/// </summary>
public class FixedStringAppStringD_FenlariaText 
{
	/// <summary>
	/// Equals the number of members in ID below, Text_01_001 through Text_01_116. Nothing ties the
	/// two together, so adding or removing a member leaves this count stale unless it is edited
	/// too.
	/// </summary>
	public const int STRING_COUNT = 116;
	

            /// <summary>
            /// Stays null unless XLua's hotfix support assigns it. Because it is static, one
            /// assigned delegate takes over the constructor for every instance.
            /// </summary>
            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_FenlariaText ()
            {
                // When a hotfix delegate is present, the new instance is passed to it and the
                // constructor returns at once. Otherwise the body does nothing, since there is
                // nothing to initialise.
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            /// <summary>
            /// Backed by int, so (int)ID.Text_01_001 yields 2671. Values rise with the suffix in
            /// the name, but they are not contiguous, so an ID cannot be worked out from its
            /// position in the list.
            /// </summary>
            public enum ID : int
    {
        Text_01_001 = 2671,
        Text_01_002 = 2672,
        Text_01_003 = 2673,
        Text_01_004 = 2674,
        Text_01_005 = 2675,
        Text_01_006 = 2676,
        Text_01_007 = 2677,
        Text_01_008 = 2678,
        Text_01_009 = 2679,
        Text_01_010 = 2680,
        Text_01_011 = 2681,
        Text_01_012 = 2682,
        Text_01_013 = 2683,
        Text_01_014 = 2684,
        Text_01_015 = 2685,
        Text_01_016 = 2686,
        Text_01_017 = 2687,
        Text_01_018 = 2688,
        Text_01_019 = 2689,
        Text_01_020 = 2690,
        /// <summary>
        /// The run breaks here: Text_01_020 is 2690 but Text_01_021 is 3613. Adding one to a value
        /// does not give the next member, and casting a gap value such as 2691 to ID produces an
        /// unnamed value.
        /// </summary>
        Text_01_021 = 3613,
        Text_01_022 = 3614,
        Text_01_023 = 3804,
        Text_01_024 = 3805,
        Text_01_025 = 4127,
        Text_01_026 = 4152,
        Text_01_027 = 4342,
        Text_01_028 = 4343,
        Text_01_029 = 4600,
        Text_01_030 = 4601,
        Text_01_031 = 4602,
        Text_01_032 = 4603,
        Text_01_033 = 4604,
        Text_01_034 = 4605,
        Text_01_035 = 4606,
        Text_01_036 = 4607,
        Text_01_037 = 4608,
        Text_01_038 = 4609,
        Text_01_039 = 5015,
        Text_01_040 = 5016,
        Text_01_041 = 5473,
        Text_01_042 = 5474,
        Text_01_043 = 5475,
        Text_01_044 = 5476,
        Text_01_045 = 5477,
        Text_01_046 = 5478,
        Text_01_047 = 5479,
        Text_01_048 = 5480,
        Text_01_049 = 5481,
        Text_01_050 = 5482,
        Text_01_051 = 5483,
        Text_01_052 = 5901,
        Text_01_053 = 5902,
        Text_01_054 = 5958,
        Text_01_055 = 5959,
        Text_01_056 = 5960,
        Text_01_057 = 6237,
        Text_01_058 = 6351,
        Text_01_059 = 6352,
        Text_01_060 = 6467,
        Text_01_061 = 6517,
        Text_01_062 = 6690,
        Text_01_063 = 6725,
        Text_01_064 = 6798,
        Text_01_065 = 7340,
        Text_01_066 = 7341,
        Text_01_067 = 7515,
        Text_01_068 = 7516,
        Text_01_069 = 7517,
        Text_01_070 = 8032,
        Text_01_071 = 8033,
        Text_01_072 = 8034,
        Text_01_073 = 8080,
        Text_01_074 = 8081,
        Text_01_075 = 8082,
        Text_01_076 = 8244,
        Text_01_077 = 8245,
        Text_01_078 = 8333,
        Text_01_079 = 8358,
        Text_01_080 = 8699,
        Text_01_081 = 8700,
        Text_01_082 = 8701,
        Text_01_083 = 8702,
        Text_01_084 = 9103,
        Text_01_085 = 9669,
        Text_01_086 = 9670,
        Text_01_087 = 9671,
        Text_01_088 = 9672,
        Text_01_089 = 9673,
        Text_01_090 = 9674,
        Text_01_091 = 9751,
        Text_01_092 = 9752,
        Text_01_093 = 10177,
        Text_01_094 = 10178,
        Text_01_095 = 10179,
        Text_01_096 = 10180,
        Text_01_097 = 10181,
        Text_01_098 = 10182,
        Text_01_099 = 10183,
        Text_01_100 = 10184,
        Text_01_101 = 10185,
        Text_01_102 = 10186,
        Text_01_103 = 10187,
        Text_01_104 = 10188,
        Text_01_105 = 10189,
        Text_01_106 = 10190,
        Text_01_107 = 10191,
        Text_01_108 = 10192,
        Text_01_109 = 10193,
        Text_01_110 = 10194,
        Text_01_111 = 10195,
        Text_01_112 = 10196,
        Text_01_113 = 10197,
        Text_01_114 = 10198,
        Text_01_115 = 10199,
        Text_01_116 = 10200,

    }

}
