/*
 * Pairs an asset name with a loaded object; a registered hotfix delegate runs after the name is
 * stored.
 */
using UnityEngine;

public class AppAssetObject
{
    public string name;

    public Object obj;

    static XLua.DelegateBridge _c__Hotfix0_ctor;

    public AppAssetObject(string _name)
    {
        name = _name;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp119(this, _name);
        }
    }
}
