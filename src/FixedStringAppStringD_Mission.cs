/*
 * Maps ten mission and mission-result text names to int identifiers. The constructor only hands
 * off to an XLua hotfix delegate when one is assigned.
 */
using XLua;

public class FixedStringAppStringD_Mission 
{
	public const int STRING_COUNT = 10;
	

            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_Mission ()
            {
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            public enum ID : int
    {
        Mission001 = 1031,
        Mission002 = 1032,
        Mission003 = 1033,
        Mission004 = 1034,
        /// <summary>
        /// Mission and Result_Mission members interleave by value. For example, Mission005 = 8017
        /// sits between Result_Mission003 = 2319 and Result_Mission004 = 8018.
        /// </summary>
        Result_Mission001 = 2107,
        Result_Mission002 = 2108,
        Result_Mission003 = 2319,
        Mission005 = 8017,
        Result_Mission004 = 8018,
        Result_Mission005 = 8019,

    }

}
