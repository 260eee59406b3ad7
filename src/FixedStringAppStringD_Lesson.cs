/*
 * Declares a fixed set of named integer identifiers for lessons and a constant giving how many
 * there are. It also has a constructor whose body can be replaced at run time through an XLua
 * hotfix bridge. The class holds no instance state, and the enum and constant need no instance.
 */
using XLua;

public class FixedStringAppStringD_Lesson
{
    #region Enums

    /// <summary>
    /// Values are not contiguous: Lesson001 to Lesson040 run from 991 to 1030, then Lesson041 jumps
    /// to 5628. A value therefore cannot be computed from a member's position, so each must be used
    /// by name.
    /// </summary>
    public enum ID
    {
        Lesson001=991,
        Lesson002=992,
        Lesson003=993,
        Lesson004=994,
        Lesson005=995,
        Lesson006=996,
        Lesson007=997,
        Lesson008=998,
        Lesson009=999,
        Lesson010=1000,
        Lesson011=1001,
        Lesson012=1002,
        Lesson013=1003,
        Lesson014=1004,
        Lesson015=1005,
        Lesson016=1006,
        Lesson017=1007,
        Lesson018=1008,
        Lesson019=1009,
        Lesson020=1010,
        Lesson021=1011,
        Lesson022=1012,
        Lesson023=1013,
        Lesson024=1014,
        Lesson025=1015,
        Lesson026=1016,
        Lesson027=1017,
        Lesson028=1018,
        Lesson029=1019,
        Lesson030=1020,
        Lesson031=1021,
        Lesson032=1022,
        Lesson033=1023,
        Lesson034=1024,
        Lesson035=1025,
        Lesson036=1026,
        Lesson037=1027,
        Lesson038=1028,
        Lesson039=1029,
        Lesson040=1030,
        Lesson041=5628,
        Lesson042=5629,
        Lesson043=5630,
        Lesson044=6801,
        Lesson045=6802,
        Lesson046=6803,
        Lesson047=6830,
        Lesson048=6831,
        Lesson049=6832,
        Lesson050=6833,
        Lesson051=6834,
        Lesson052=6835,
        Lesson053=6836,
        Lesson054=6837,
        Lesson055=6838,
        Lesson056=6839,
        Lesson057=8116,
        Lesson058=8117,
        Lesson059=8118,
        Lesson060=8119,
        Lesson061=8120,
        Lesson062=8121,
        Lesson063=8247,
        Lesson064=8248,
        Lesson065=8249,
        Lesson066=8250,
        Lesson067=8251,
        Lesson068=8252,
        Lesson069=8253,
        Lesson070=8254,
        Lesson071=8255,
        Lesson072=8256,
        Lesson073=9373,
        Lesson074=9374,
        Lesson075=9375,
        Lesson076=9376,
    }

    #endregion
    
    /// <summary>
    /// Matches the number of ID members (76), but nothing in the code ties the two together, so
    /// adding or removing a member means updating this by hand.
    /// </summary>
    public const int STRING_COUNT = 76;
    public FixedStringAppStringD_Lesson()
    {
        {
            // Reads the static hook once into a local, so the null check and the call both use the
            // same reference.
            XLua.DelegateBridge _gen_delegateBridge = _c__Hotfix0_ctor;
            if (_gen_delegateBridge != null)
            {
                // When a hook is set, the constructor body is handed to it along with this
                // instance, and the constructor returns. With no hook set, the constructor does
                // nothing.
                _gen_delegateBridge.__Gen_Delegate_Imp27(this);
                return;
            }
            
        }
        
    }
	
	/// <summary>
	/// Shared by every instance of this class; while it is null, no hotfix replaces the
	/// constructor.
	/// </summary>
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
}
