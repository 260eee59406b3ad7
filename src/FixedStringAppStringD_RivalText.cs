/*
 * Holds 25 rival-text identifiers in an int-backed ID enum and records that total. The constructor
 * is empty apart from handing off to an XLua hotfix delegate, if one is assigned.
 */
using XLua;

public class FixedStringAppStringD_RivalText 
{
	public const int STRING_COUNT = 25;
	

            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_RivalText ()
            {
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            public enum ID : int
    {
        /// <summary>
        /// Starts at 5497, right after Rival002 = 5496. This run ends at 5507, and Rival003 takes
        /// 5508.
        /// </summary>
        RivalText000 = 5497,
        RivalText001 = 5498,
        RivalText002 = 5499,
        RivalText003 = 5500,
        RivalText004 = 5501,
        RivalText005 = 5502,
        RivalText006 = 5503,
        RivalText007 = 5504,
        RivalText008 = 5505,
        RivalText009 = 5506,
        RivalText010 = 5507,
        /// <summary>
        /// Two values, 6799–6800, sit alone here before the final run.
        /// </summary>
        RivalText011 = 6799,
        RivalText012 = 6800,
        /// <summary>
        /// The last run, 7736–7747, follows Rival006 = 7735.
        /// </summary>
        RivalText013 = 7736,
        RivalText014 = 7737,
        RivalText015 = 7738,
        RivalText016 = 7739,
        RivalText017 = 7740,
        RivalText018 = 7741,
        RivalText019 = 7742,
        RivalText020 = 7743,
        RivalText021 = 7744,
        RivalText022 = 7745,
        RivalText023 = 7746,
        RivalText024 = 7747,

    }

}
