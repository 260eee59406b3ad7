/*
 * Holds references to two scene objects, ctrlRoad and ctrlBg, for a level-up staging background,
 * and adds no behaviour of its own.
 */
using XLua;
using UnityEngine;

public class MemberStagingLevelUpBg : MonoBehaviour
{
    public GameObject ctrlRoad; //! [out]
    public GameObject ctrlBg; //! [out]

    private static DelegateBridge _c__Hotfix0_ctor;

    public MemberStagingLevelUpBg()
    {
        // Each method checks its static XLua bridge first; when one is assigned, the call is
        // handed to it and the C# body is skipped.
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
