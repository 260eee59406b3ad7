/*
 * Groups eight consecutive string IDs, 3809 to 3816, with a constant giving their count.
 */
using XLua;

public class FixedStringAppStringD_Challenge
{
	public const int STRING_COUNT = 8;
    private static DelegateBridge _c__Hotfix0_ctor;
    /// <summary>
    /// When the static bridge field is set, the constructor passes itself to it and returns early.
    /// </summary>
    public FixedStringAppStringD_Challenge() { DelegateBridge _c__Hotfix0_ctor_hotfix = _c__Hotfix0_ctor; if (null != _c__Hotfix0_ctor_hotfix) { _c__Hotfix0_ctor_hotfix.__Gen_Delegate_Imp27(this); return; }  }

    public enum ID
    {
        Challenge_001 = 3809,
        Challenge_002 = 3810,
        Challenge_003 = 3811,
        Challenge_004 = 3812,
        Challenge_005 = 3813,
        Challenge_006 = 3814,
        Challenge_007 = 3815,
        Challenge_008 = 3816,
    }
}
