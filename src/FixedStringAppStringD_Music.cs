/*
 * Holds 60 music text identifiers as ID enum members plus a matching count. The constructor runs
 * only an assigned XLua hotfix delegate and is otherwise empty. The values share number ranges
 * with the MusicSummary and MusicDetail tables rather than occupying a block of their own.
 */
using XLua;

public class FixedStringAppStringD_Music 
{
	/// <summary>
	/// Kept equal to the 60 ID members by hand; nothing in the code checks it.
	/// </summary>
	public const int STRING_COUNT = 60;
	

            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_Music ()
            {
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            /// <summary>
            /// Int-backed. Music001 = 2419 follows MusicSummary009 = 2418, and Music018 = 2436 is
            /// followed by MusicSummary010 = 2437, so neighbouring values may belong to another
            /// table.
            /// </summary>
            public enum ID : int
    {
        Music001 = 2419,
        Music002 = 2420,
        Music003 = 2421,
        Music004 = 2422,
        Music005 = 2423,
        Music006 = 2424,
        Music007 = 2425,
        Music008 = 2426,
        Music009 = 2427,
        Music010 = 2428,
        Music011 = 2429,
        Music012 = 2430,
        Music013 = 2431,
        Music014 = 2432,
        Music015 = 2433,
        Music016 = 2434,
        Music017 = 2435,
        Music018 = 2436,
        /// <summary>
        /// The second run, 2583–2592, follows a gap after 2436 and sits just below MusicSummary019
        /// at 2593.
        /// </summary>
        Music019 = 2583,
        Music020 = 2584,
        Music021 = 2585,
        Music022 = 2586,
        Music023 = 2587,
        Music024 = 2588,
        Music025 = 2589,
        Music026 = 2590,
        Music027 = 2591,
        Music028 = 2592,
        Music029 = 3780,
        Music030 = 3781,
        Music031 = 3782,
        Music032 = 3783,
        Music033 = 4375,
        Music034 = 4376,
        Music035 = 4555,
        Music036 = 4556,
        Music037 = 4557,
        Music038 = 4558,
        Music039 = 4559,
        Music040 = 4560,
        Music041 = 4561,
        Music042 = 4562,
        Music043 = 4563,
        Music044 = 4564,
        Music045 = 5961,
        Music046 = 5962,
        Music047 = 7044,
        Music048 = 7045,
        Music049 = 7046,
        Music050 = 7047,
        Music051 = 7048,
        Music052 = 7049,
        Music053 = 7050,
        Music054 = 7051,
        Music055 = 9224,
        Music056 = 9225,
        Music057 = 10382,
        Music058 = 10383,
        Music059 = 10384,
        Music060 = 10385,

    }

}
