/*
 * Maps 117 performance text names to int identifiers in the nested ID enum and records that total
 * in a constant. The constructor only forwards to an XLua hotfix delegate when one is assigned.
 * The values are spread over many short runs, several of which sit directly against runs of the
 * Program and LinkSkill tables.
 */
using XLua;

public class FixedStringAppStringD_Performance 
{
	/// <summary>
	/// Hand-maintained. It equals the 117 ID members, Performance001 through Performance117.
	/// </summary>
	public const int STRING_COUNT = 117;
	

            /// <summary>
            /// Static and null until XLua's hotfix support assigns it, so one delegate covers all
            /// instances.
            /// </summary>
            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_Performance ()
            {
                // With a delegate present, the instance is handed over and the constructor
                // returns. Without one, nothing happens.
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            /// <summary>
            /// Values only increase from one member to the next, but the gaps vary. Both position
            /// and suffix are unreliable for computing a value; read it from the member.
            /// </summary>
            public enum ID : int
    {
        /// <summary>
        /// Starts at 533, right after Program008 = 532.
        /// </summary>
        Performance001 = 533,
        Performance002 = 534,
        Performance003 = 535,
        Performance004 = 536,
        Performance005 = 537,
        Performance006 = 538,
        Performance007 = 539,
        Performance008 = 540,
        /// <summary>
        /// Jumps from 540 to 4111. After Performance013 = 4115, Program009 takes 4116, so the next
        /// Performance value resumes at 4158.
        /// </summary>
        Performance009 = 4111,
        Performance010 = 4112,
        Performance011 = 4113,
        Performance012 = 4114,
        Performance013 = 4115,
        Performance014 = 4158,
        Performance015 = 4159,
        Performance016 = 4590,
        Performance017 = 4591,
        Performance018 = 4592,
        Performance019 = 4593,
        Performance020 = 4594,
        Performance021 = 4595,
        Performance022 = 4596,
        Performance023 = 4597,
        Performance024 = 4598,
        Performance025 = 4599,
        Performance026 = 4895,
        Performance027 = 4942,
        Performance028 = 4943,
        Performance029 = 4944,
        Performance030 = 4945,
        Performance031 = 4946,
        Performance032 = 4947,
        Performance033 = 4948,
        Performance034 = 4949,
        Performance035 = 4950,
        Performance036 = 4951,
        Performance037 = 5126,
        Performance038 = 5127,
        Performance039 = 5128,
        Performance040 = 5129,
        Performance041 = 5130,
        Performance042 = 5131,
        Performance043 = 5132,
        Performance044 = 5133,
        Performance045 = 5134,
        Performance046 = 5135,
        Performance047 = 5136,
        Performance048 = 5137,
        Performance049 = 6239,
        Performance050 = 6240,
        Performance051 = 6241,
        Performance052 = 6242,
        Performance053 = 6243,
        Performance054 = 6244,
        Performance055 = 6245,
        Performance056 = 6246,
        Performance057 = 6247,
        Performance058 = 6248,
        Performance059 = 6249,
        Performance060 = 6250,
        Performance061 = 6251,
        Performance062 = 6252,
        Performance063 = 6253,
        Performance064 = 6254,
        Performance065 = 6255,
        Performance066 = 6256,
        Performance067 = 6257,
        Performance068 = 6258,
        Performance069 = 7069,
        Performance070 = 7070,
        Performance071 = 7071,
        Performance072 = 7072,
        Performance073 = 7073,
        Performance074 = 7074,
        Performance075 = 7075,
        Performance076 = 7076,
        Performance077 = 7077,
        Performance078 = 7078,
        Performance079 = 7547,
        Performance080 = 7548,
        Performance081 = 7756,
        Performance082 = 7757,
        Performance083 = 7758,
        Performance084 = 8122,
        Performance085 = 8123,
        Performance086 = 8124,
        Performance087 = 8125,
        Performance088 = 9031,
        Performance089 = 9032,
        Performance090 = 9033,
        Performance091 = 9034,
        Performance092 = 9035,
        Performance093 = 9036,
        Performance094 = 9037,
        Performance095 = 9038,
        Performance096 = 9039,
        Performance097 = 9040,
        Performance098 = 9041,
        Performance099 = 9123,
        Performance100 = 9124,
        Performance101 = 9443,
        Performance102 = 9444,
        Performance103 = 9660,
        Performance104 = 9661,
        Performance105 = 9662,
        Performance106 = 9663,
        Performance107 = 9664,
        Performance108 = 10234,
        Performance109 = 10235,
        Performance110 = 10236,
        Performance111 = 10237,
        Performance112 = 10238,
        /// <summary>
        /// The last run, 10440–10444, starts right after LinkSkill's final value, 10439.
        /// </summary>
        Performance113 = 10440,
        Performance114 = 10441,
        Performance115 = 10442,
        Performance116 = 10443,
        Performance117 = 10444,

    }

}
