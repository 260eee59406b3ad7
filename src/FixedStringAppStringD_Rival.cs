/*
 * Maps 15 rival text names to int identifiers, with a count constant and a constructor that defers
 * to an XLua hotfix delegate when one is assigned.
 */
using XLua;

public class FixedStringAppStringD_Rival 
{
	public const int STRING_COUNT = 15;
	

            private static DelegateBridge _c__Hotfix0_ctor = null;
            public  FixedStringAppStringD_Rival ()
            {
                if(_c__Hotfix0_ctor != null) {
                    _c__Hotfix0_ctor.__Gen_Delegate_Imp27 (this);
                    return ;
                }
            }

            public enum ID : int
    {
        Rival000 = 5494,
        Rival001 = 5495,
        Rival002 = 5496,
        /// <summary>
        /// Rival003 takes 5508, after RivalText010 = 5507, so the Rival and RivalText values
        /// interleave.
        /// </summary>
        Rival003 = 5508,
        Rival004 = 7733,
        Rival005 = 7734,
        Rival006 = 7735,
        Rival007 = 8257,
        Rival008 = 8258,
        Rival009 = 8259,
        Rival010 = 8260,
        Rival011 = 8261,
        Rival012 = 8262,
        Rival013 = 8263,
        Rival014 = 8264,

    }

}
