/*
 * Holds references for a level-up staging main view: the ctrlAll, ctrlDashline and ctrlWalk
 * objects and the img_Chr SpriteAlphaTransition. It adds no behaviour of its own, and its
 * constructor, Start and Update only forward to XLua hotfix bridges when those are assigned.
 */
using XLua;
using UnityEngine;
using UnityEngine.UI;

public class MemberStagingLevelUpMain : MonoBehaviour
{
    public GameObject ctrlAll; //! [out]
    public GameObject ctrlDashline; //! [out]
    public GameObject ctrlWalk; //! [out]
    public SpriteAlphaTransition img_Chr; //! [out]

    private static DelegateBridge _c__Hotfix0_ctor;

    public MemberStagingLevelUpMain()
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
