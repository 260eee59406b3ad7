/*
 * Lists 60 music-detail text identifiers in an int-backed ID enum, with a count constant and the
 * same constructor that defers to an XLua hotfix delegate when one exists. Its runs of values slot
 * in beside those of MusicSummary, so the two tables interleave across the number line.
 */
using XLua;

public class FixedStringAppStringD_MusicDetail 
{
	/// <summary>
	/// Same count as Music and MusicSummary. Matching suffixes across those tables still have
	/// different values, for example M_Detail001 = 1380 against M_Summary001 = 1375.
	/// </summary>
	public const int STRING_COUNT = 60;
	

            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_MusicDetail ()
            {
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            public enum ID : int
    {
        /// <summary>
        /// Starts at 1380, right after M_Summary005 = 1379. Its first run of five is followed by
        /// RookieText001 at 1385.
        /// </summary>
        M_Detail001 = 1380,
        M_Detail002 = 1381,
        M_Detail003 = 1382,
        M_Detail004 = 1383,
        M_Detail005 = 1384,
        /// <summary>
        /// Jumps to 2446, directly after M_Summary018 = 2445, so subtracting values does not count
        /// members within this table.
        /// </summary>
        M_Detail006 = 2446,
        M_Detail007 = 2447,
        M_Detail008 = 2448,
        M_Detail009 = 2449,
        M_Detail010 = 2450,
        M_Detail011 = 2451,
        M_Detail012 = 2452,
        M_Detail013 = 2453,
        M_Detail014 = 2454,
        M_Detail015 = 2455,
        M_Detail016 = 2456,
        M_Detail017 = 2457,
        M_Detail018 = 2458,
        M_Detail019 = 2603,
        M_Detail020 = 2604,
        M_Detail021 = 2605,
        M_Detail022 = 2606,
        M_Detail023 = 2607,
        M_Detail024 = 2608,
        M_Detail025 = 2609,
        M_Detail026 = 2610,
        M_Detail027 = 2611,
        M_Detail028 = 2612,
        M_Detail029 = 3784,
        M_Detail030 = 3785,
        M_Detail031 = 3786,
        M_Detail032 = 3787,
        M_Detail033 = 4565,
        M_Detail034 = 4566,
        M_Detail035 = 4567,
        M_Detail036 = 4568,
        M_Detail037 = 4569,
        M_Detail038 = 4570,
        M_Detail039 = 4571,
        M_Detail040 = 4572,
        M_Detail041 = 4573,
        M_Detail042 = 4574,
        M_Detail043 = 5212,
        M_Detail044 = 5213,
        M_Detail045 = 5214,
        M_Detail046 = 5215,
        M_Detail047 = 5216,
        M_Detail048 = 5217,
        M_Detail049 = 5218,
        M_Detail050 = 5219,
        M_Detail051 = 5220,
        M_Detail052 = 5221,
        /// <summary>
        /// The final run, 10386–10393, comes just after Music060 = 10385 and just before
        /// M_Summary056 = 10394.
        /// </summary>
        M_Detail053 = 10386,
        M_Detail054 = 10387,
        M_Detail055 = 10388,
        M_Detail056 = 10389,
        M_Detail057 = 10390,
        M_Detail058 = 10391,
        M_Detail059 = 10392,
        M_Detail060 = 10393,

    }

}
