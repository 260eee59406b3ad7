/*
 * Names 60 music-summary text identifiers as ID enum members, with a matching count constant. The
 * constructor does nothing unless XLua's hotfix support has assigned the static delegate, in which
 * case the delegate runs instead. Runs of values alternate with those of the Music and MusicDetail
 * tables.
 */
using XLua;

public class FixedStringAppStringD_MusicSummary 
{
	/// <summary>
	/// Must be updated by hand if ID gains or loses members; it currently matches all 60.
	/// </summary>
	public const int STRING_COUNT = 60;
	

            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_MusicSummary ()
            {
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            public enum ID : int
    {
        /// <summary>
        /// The first five values, 1375–1379, are followed immediately by M_Detail001 at 1380.
        /// </summary>
        M_Summary001 = 1375,
        M_Summary002 = 1376,
        M_Summary003 = 1377,
        M_Summary004 = 1378,
        M_Summary005 = 1379,
        /// <summary>
        /// From here, M_Summary006–009 take 2415–2418, and Music001 continues at 2419. M_Summary010
        /// then resumes at 2437, after Music018 = 2436.
        /// </summary>
        M_Summary006 = 2415,
        M_Summary007 = 2416,
        M_Summary008 = 2417,
        M_Summary009 = 2418,
        M_Summary010 = 2437,
        M_Summary011 = 2438,
        M_Summary012 = 2439,
        M_Summary013 = 2440,
        M_Summary014 = 2441,
        M_Summary015 = 2442,
        M_Summary016 = 2443,
        M_Summary017 = 2444,
        M_Summary018 = 2445,
        M_Summary019 = 2593,
        M_Summary020 = 2594,
        M_Summary021 = 2595,
        M_Summary022 = 2596,
        M_Summary023 = 2597,
        M_Summary024 = 2598,
        M_Summary025 = 2599,
        M_Summary026 = 2600,
        M_Summary027 = 2601,
        M_Summary028 = 2602,
        M_Summary029 = 3788,
        M_Summary030 = 3789,
        M_Summary031 = 3790,
        M_Summary032 = 3791,
        M_Summary033 = 4575,
        M_Summary034 = 4576,
        M_Summary035 = 4577,
        M_Summary036 = 4578,
        M_Summary037 = 4579,
        M_Summary038 = 4580,
        M_Summary039 = 4581,
        M_Summary040 = 4582,
        M_Summary041 = 4583,
        M_Summary042 = 4584,
        M_Summary043 = 4585,
        M_Summary044 = 4586,
        M_Summary045 = 4587,
        M_Summary046 = 4588,
        M_Summary047 = 4589,
        M_Summary048 = 7059,
        M_Summary049 = 7060,
        M_Summary050 = 7061,
        M_Summary051 = 7062,
        M_Summary052 = 7063,
        M_Summary053 = 7064,
        M_Summary054 = 7065,
        M_Summary055 = 7066,
        /// <summary>
        /// The last run, 10394–10398, follows M_Detail060 = 10393 directly.
        /// </summary>
        M_Summary056 = 10394,
        M_Summary057 = 10395,
        M_Summary058 = 10396,
        M_Summary059 = 10397,
        M_Summary060 = 10398,

    }

}
