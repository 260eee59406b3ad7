/*
 * Keeps a reference to ctrlSkillUp for a level-up staging effect. The constructor, Start and
 * Update do nothing unless their XLua hotfix bridges are set, in which case each call goes to its
 * bridge.
 */
using XLua;
using UnityEngine;

public class MemberStagingLevelUpSkillUp : MonoBehaviour
{
    public GameObject ctrlSkillUp; //! [out]

    private static DelegateBridge _c__Hotfix0_ctor;

    public MemberStagingLevelUpSkillUp()
    {
        if (null != _c__Hotfix0_ctor)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp27(this);
            return;
        }
    }
    private static DelegateBridge __Hotfix0_Start;

    private void Start()
    {
        if (null != __Hotfix0_Start)
        {
            __Hotfix0_Start.__Gen_Delegate_Imp27(this);
            return;
        }
    }
    private static DelegateBridge __Hotfix0_Update;

    private void Update()
    {
        if (null != __Hotfix0_Update)
        {
            __Hotfix0_Update.__Gen_Delegate_Imp27(this);
            return;
        }
    }

}
