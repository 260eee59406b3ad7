/*
 * A Unity component holding three GameObject references, whose constructor runs an XLua hotfix
 * delegate when one is registered.
 */
using XLua;
using UnityEngine;

public class ScoutNGUIItem : MonoBehaviour
{
    public GameObject ctrlCard;
    public GameObject imgCard;
    public GameObject plusMark;

    private static DelegateBridge _c__Hotfix0_ctor;

    public ScoutNGUIItem()
    {
        DelegateBridge hotfix = _c__Hotfix0_ctor;
        // A null bridge means no hotfix is registered, so construction adds nothing.
        if (hotfix != null)
        {
            hotfix.__Gen_Delegate_Imp27(this);
        }
    }
}
