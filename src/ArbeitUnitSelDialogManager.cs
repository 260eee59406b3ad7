/// <summary>
/// Groups the two per-tag helpers for the unit-select dialog, a member object and a talk component,
/// both built from the same tag name in the constructor and exposed read-only. Each member checks a
/// static XLua.DelegateBridge and, when it is set, hands the call to it instead of its own C# body.
/// The constructor differs: both fields are always created first and the bridge runs afterwards
/// with the tag.
/// </summary>
public class ArbeitUnitSelDialogManager
{
    private ArbeitUnitSelDialogMember m_member;

    private ArbeitUnitSelDialogTalkComp m_talkcomp;

    private static XLua.DelegateBridge _c__Hotfix0_ctor;

    private static XLua.DelegateBridge __Hotfix0_get_Member;

    private static XLua.DelegateBridge __Hotfix0_get_TalkComp;

    public ArbeitUnitSelDialogManager(string tagName_)
    {
        this.m_member = new ArbeitUnitSelDialogMember(tagName_);
        this.m_talkcomp = new ArbeitUnitSelDialogTalkComp(tagName_);
        XLua.DelegateBridge dlgt = ArbeitUnitSelDialogManager._c__Hotfix0_ctor;
        if (dlgt != null)
        {
            dlgt.__Gen_Delegate_Imp119(this, tagName_);
        }
    }

    public ArbeitUnitSelDialogMember Member
    {
        get
        {
            XLua.DelegateBridge dlgt = ArbeitUnitSelDialogManager.__Hotfix0_get_Member;
            if (dlgt != null)
            {
                return dlgt.__Gen_Delegate_Imp567(this);
            }
            return this.m_member;
        }
    }

    public ArbeitUnitSelDialogTalkComp TalkComp
    {
        get
        {
            XLua.DelegateBridge dlgt = ArbeitUnitSelDialogManager.__Hotfix0_get_TalkComp;
            if (dlgt != null)
            {
                return dlgt.__Gen_Delegate_Imp568(this);
            }
            return this.m_talkcomp;
        }
    }
}
