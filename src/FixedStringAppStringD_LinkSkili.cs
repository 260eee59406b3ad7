/*
 * Declares a fixed set of named integer identifiers for linked skills and a constant giving how
 * many there are. It also has a constructor whose body can be swapped at run time through an XLua
 * hotfix bridge. No instance state is kept, so the enum and constant are usable without
 * constructing anything.
 */
using XLua;

public class FixedStringAppStringD_LinkSkili
{
    #region Enums

    /// <summary>
    /// Values come in separate runs: Li_Skill001 to Li_Skill014 cover 511 to 524, Li_Skill015 jumps
    /// to 2360, and Li_Skill058 (8246) stands alone before Li_Skill059 starts at 10201. A member's
    /// value can't be derived from its position.
    /// </summary>
    public enum ID
    {
        Li_Skill001=511,
        Li_Skill002=512,
        Li_Skill003=513,
        Li_Skill004=514,
        Li_Skill005=515,
        Li_Skill006=516,
        Li_Skill007=517,
        Li_Skill008=518,
        Li_Skill009=519,
        Li_Skill010=520,
        Li_Skill011=521,
        Li_Skill012=522,
        Li_Skill013=523,
        Li_Skill014=524,
        Li_Skill015=2360,
        Li_Skill016=2361,
        Li_Skill017=2362,
        Li_Skill018=2363,
        Li_Skill019=2364,
        Li_Skill020=2365,
        Li_Skill021=2366,
        Li_Skill022=2367,
        Li_Skill023=2368,
        Li_Skill024=2369,
        Li_Skill025=2370,
        Li_Skill026=2371,
        Li_Skill027=2372,
        Li_Skill028=2373,
        Li_Skill029=2374,
        Li_Skill030=2375,
        Li_Skill031=2376,
        Li_Skill032=2377,
        Li_Skill033=2378,
        Li_Skill034=2379,
        Li_Skill035=2380,
        Li_Skill036=2381,
        Li_Skill037=2382,
        Li_Skill038=7759,
        Li_Skill039=7760,
        Li_Skill040=7761,
        Li_Skill041=7762,
        Li_Skill042=7763,
        Li_Skill043=7764,
        Li_Skill044=7765,
        Li_Skill045=7766,
        Li_Skill046=7767,
        Li_Skill047=7768,
        Li_Skill048=7769,
        Li_Skill049=7770,
        Li_Skill050=7771,
        Li_Skill051=8084,
        Li_Skill052=8085,
        Li_Skill053=8086,
        Li_Skill054=8087,
        Li_Skill055=8088,
        Li_Skill056=8089,
        Li_Skill057=8090,
        Li_Skill058=8246,
        Li_Skill059=10201,
        Li_Skill060=10202,
        Li_Skill061=10203,
        Li_Skill062=10204,
        Li_Skill063=10205,
        Li_Skill064=10206,
        Li_Skill065=10207,
        Li_Skill066=10208,
        Li_Skill067=10209,
        Li_Skill068=10210,
        Li_Skill069=10423,
        Li_Skill070=10424,
        Li_Skill071=10425,
        Li_Skill072=10426,
    }

    #endregion
    
    /// <summary>
    /// Matches the 72 ID members, but the code keeps no link between them, so it must be changed by
    /// hand whenever members are added or removed.
    /// </summary>
    public const int STRING_COUNT = 72;
    public FixedStringAppStringD_LinkSkili()
    {
        {
            // Copies the static hook into a local first, so the null check and the invocation see
            // the same reference.
            XLua.DelegateBridge _gen_delegateBridge = _c__Hotfix0_ctor;
            if (_gen_delegateBridge != null)
            {
                // A non-null hook receives this instance and performs the construction in place of
                // this body, and the constructor then returns. A null hook leaves the constructor
                // empty.
                _gen_delegateBridge.__Gen_Delegate_Imp27(this);
                return;
            }
            
        }
        
    }
	
	/// <summary>
	/// Static, so one hook applies to every instance; null means the constructor is not overridden.
	/// </summary>
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
}
