/*
 * Names 21 loop text identifiers in an int-backed ID enum, with a count constant and the shared
 * hotfix-aware constructor that does nothing unless an XLua delegate is assigned.
 */
using XLua;

public class FixedStringAppStringD_Loop 
{
	public const int STRING_COUNT = 21;
	

            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_Loop ()
            {
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            public enum ID : int
    {
        Loop001 = 3947,
        Loop002 = 3948,
        Loop003 = 3949,
        Loop004 = 3950,
        Loop005 = 3951,
        Loop006 = 3952,
        Loop007 = 3953,
        Loop008 = 3954,
        Loop009 = 3955,
        Loop010 = 3956,
        Loop011 = 3957,
        Loop012 = 3958,
        Loop013 = 3959,
        Loop014 = 3960,
        Loop015 = 3961,
        Loop016 = 3962,
        Loop017 = 3963,
        Loop018 = 3964,
        Loop019 = 3965,
        Loop020 = 3966,
        /// <summary>
        /// Loop000 comes last and takes 3968, skipping 3967. It is not the value just below Loop001
        /// (3947), so zero-suffixed names do not imply the lowest identifier.
        /// </summary>
        Loop000 = 3968,

    }

}
