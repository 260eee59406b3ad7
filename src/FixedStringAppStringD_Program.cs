/*
 * Lists 45 program text identifiers in an int-backed ID enum, with a count constant and the
 * constructor that only calls an assigned XLua hotfix delegate. Its first two runs interlock with
 * the Performance table's values.
 */
using XLua;

public class FixedStringAppStringD_Program 
{
	/// <summary>
	/// Equals the 45 members of ID; the two are kept in step by hand.
	/// </summary>
	public const int STRING_COUNT = 45;
	

            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_Program ()
            {
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            public enum ID : int
    {
        /// <summary>
        /// Program001–008 take 525–532, and Performance001 continues at 533.
        /// </summary>
        Program001 = 525,
        Program002 = 526,
        Program003 = 527,
        Program004 = 528,
        Program005 = 529,
        Program006 = 530,
        Program007 = 531,
        Program008 = 532,
        /// <summary>
        /// Resumes at 4116, directly after Performance013 = 4115.
        /// </summary>
        Program009 = 4116,
        Program010 = 4117,
        Program011 = 4118,
        Program012 = 4119,
        Program013 = 4120,
        Program014 = 4121,
        Program015 = 4122,
        Program016 = 4123,
        Program017 = 4124,
        Program018 = 4125,
        Program019 = 4634,
        Program020 = 5138,
        Program021 = 5139,
        Program022 = 5140,
        Program023 = 5141,
        Program024 = 5142,
        Program025 = 7020,
        Program026 = 7021,
        Program027 = 7022,
        Program028 = 7023,
        Program029 = 7024,
        Program030 = 7520,
        Program031 = 8275,
        Program032 = 8276,
        Program033 = 8277,
        Program034 = 8278,
        Program035 = 8279,
        Program036 = 8280,
        Program037 = 8281,
        Program038 = 8282,
        Program039 = 8283,
        /// <summary>
        /// The last run is 10352–10357, six members.
        /// </summary>
        Program040 = 10352,
        Program041 = 10353,
        Program042 = 10354,
        Program043 = 10355,
        Program044 = 10356,
        Program045 = 10357,

    }

}
