/*
 * Lists nine rookie text identifiers forming one contiguous run, 1385–1393, together with a count
 * constant and the hotfix-aware constructor. Each value is 1384 plus the suffix, for example
 * RookieText009 = 1393.
 */
using XLua;

public class FixedStringAppStringD_RookieText 
{
	public const int STRING_COUNT = 9;
	

            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_RookieText ()
            {
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            public enum ID : int
    {
        RookieText001 = 1385,
        RookieText002 = 1386,
        RookieText003 = 1387,
        RookieText004 = 1388,
        RookieText005 = 1389,
        RookieText006 = 1390,
        RookieText007 = 1391,
        RookieText008 = 1392,
        RookieText009 = 1393,

    }

}
