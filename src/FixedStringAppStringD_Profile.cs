/*
 * Holds 66 profile text identifiers as an int-backed ID enum with a count constant. The
 * constructor defers to an XLua hotfix delegate when one is set and otherwise does nothing.
 */
using XLua;

public class FixedStringAppStringD_Profile 
{
	/// <summary>
	/// Must stay equal to the 66 ID members by hand.
	/// </summary>
	public const int STRING_COUNT = 66;
	

            /// <summary>
            /// Null unless assigned through XLua's hotfix support; being static, it applies to
            /// every instance.
            /// </summary>
            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_Profile ()
            {
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            public enum ID : int
    {
        /// <summary>
        /// Profile001 is the lowest value in this table at 31, well apart from the next value, 276.
        /// </summary>
        Profile001 = 31,
        /// <summary>
        /// Profile002–039 form one unbroken run, 276–313. Within it, a value is 274 plus the
        /// suffix, for example Profile010 = 284. That arithmetic fails outside the run.
        /// </summary>
        Profile002 = 276,
        Profile003 = 277,
        Profile004 = 278,
        Profile005 = 279,
        Profile006 = 280,
        Profile007 = 281,
        Profile008 = 282,
        Profile009 = 283,
        Profile010 = 284,
        Profile011 = 285,
        Profile012 = 286,
        Profile013 = 287,
        Profile014 = 288,
        Profile015 = 289,
        Profile016 = 290,
        Profile017 = 291,
        Profile018 = 292,
        Profile019 = 293,
        Profile020 = 294,
        Profile021 = 295,
        Profile022 = 296,
        Profile023 = 297,
        Profile024 = 298,
        Profile025 = 299,
        Profile026 = 300,
        Profile027 = 301,
        Profile028 = 302,
        Profile029 = 303,
        Profile030 = 304,
        Profile031 = 305,
        Profile032 = 306,
        Profile033 = 307,
        Profile034 = 308,
        Profile035 = 309,
        Profile036 = 310,
        Profile037 = 311,
        Profile038 = 312,
        Profile039 = 313,
        Profile040 = 4016,
        Profile041 = 6484,
        Profile042 = 8639,
        Profile043 = 8640,
        Profile044 = 8641,
        Profile045 = 8642,
        Profile046 = 9351,
        Profile047 = 9352,
        Profile048 = 9353,
        Profile049 = 9354,
        Profile050 = 9355,
        Profile051 = 9356,
        Profile052 = 9357,
        Profile053 = 9358,
        Profile054 = 9359,
        Profile055 = 9360,
        Profile056 = 9361,
        Profile057 = 9362,
        Profile058 = 9363,
        Profile059 = 9364,
        Profile060 = 9365,
        Profile061 = 9366,
        Profile062 = 9367,
        Profile063 = 9368,
        Profile064 = 9369,
        Profile065 = 9370,
        /// <summary>
        /// Profile066 jumps to 9401 after Profile065 = 9370, so the final run does not extend to
        /// it.
        /// </summary>
        Profile066 = 9401,

    }

}
