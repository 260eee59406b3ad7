/*
 * Marks a drop container; an unset reparentTarget falls back to this object's own transform in
 * Start.
 */
using UnityEngine;
[XLua.Hotfix]
[AddComponentMenu("NGUI/Interaction/Drag and Drop Container")]
public class UIDragDropContainer : MonoBehaviour
{
    public Transform reparentTarget;

    [XLua.DoNotGen]
    protected virtual void Start()
    {
        if (reparentTarget == null) reparentTarget = transform;
    }
}
