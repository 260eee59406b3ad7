/*
 * Names 13 scout-text identifiers in an int-backed ID enum, with a count constant and the
 * constructor that runs only an assigned XLua hotfix delegate.
 */
using XLua;

public class FixedStringAppStringD_ScoutText 
{
	public const int STRING_COUNT = 13;
	

            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_ScoutText ()
            {
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            public enum ID : int
    {
        ScoutText001 = 1148,
        ScoutText002 = 1149,
        ScoutText003 = 1150,
        ScoutText004 = 1151,
        ScoutText005 = 1152,
        /// <summary>
        /// ScoutText006 = 7582 follows Scout037 = 7581. ScoutText007 and 008 then skip from 8645 to
        /// 8648, so adjacent members need not differ by one.
        /// </summary>
        ScoutText006 = 7582,
        ScoutText007 = 8645,
        ScoutText008 = 8648,
        ScoutText009 = 9587,
        ScoutText010 = 9588,
        ScoutText011 = 9589,
        ScoutText012 = 9590,
        ScoutText013 = 9591,

    }

}
