/*
 * Names four push-notification text identifiers, 2666–2669, with a count constant and the shared
 * constructor that only runs an assigned XLua hotfix delegate.
 */
using XLua;

public class FixedStringAppStringD_Push 
{
	public const int STRING_COUNT = 4;
	

            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_Push ()
            {
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            public enum ID : int
    {
        Pu_Title = 2666,
        Pu_Text01 = 2667,
        Pu_Text02 = 2668,
        Pu_Text03 = 2669,

    }

}
