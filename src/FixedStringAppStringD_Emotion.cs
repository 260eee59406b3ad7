/*
 * Groups three consecutive string IDs, 5670 to 5672, with a constant giving their count.
 */
using XLua;

public class FixedStringAppStringD_Emotion
{
	public const int STRING_COUNT = 3;
    private static DelegateBridge _c__Hotfix0_ctor;
    /// <summary>
    /// Runs the bridge delegate only when the static field is set.
    /// </summary>
    public FixedStringAppStringD_Emotion() { DelegateBridge _c__Hotfix0_ctor_hotfix = _c__Hotfix0_ctor; if (null != _c__Hotfix0_ctor_hotfix) { _c__Hotfix0_ctor_hotfix.__Gen_Delegate_Imp27(this); return; }  }

    public enum ID
    {
        Emotion001 = 5670,
        Emotion002 = 5671,
        Emotion003 = 5672,
    }
}
