/*
 * Centers the clicked object in its scroll view: a UICenterOnChild among the parents handles it,
 * or else a clipped parent panel springs so the object sits at the panel's origin.
 */
using UnityEngine;
[XLua.Hotfix]
[AddComponentMenu("NGUI/Interaction/Center Scroll View on Click")]
public class UICenterOnClick : MonoBehaviour
{
    [XLua.DoNotGen]
    void OnClick()
    {
        var byChild = NGUITools.FindInParents<UICenterOnChild>(gameObject);
        var byPanel = NGUITools.FindInParents<UIPanel>(gameObject);

        // A UICenterOnChild that is found takes precedence even when disabled, and then the click
        // does nothing.
        if (byChild != null)
        {
            if (byChild.enabled) byChild.CenterOn(transform);
        }
        else if (byPanel != null && byPanel.clipping != UIDrawCall.Clipping.None)
        {
            var sv = byPanel.GetComponent<UIScrollView>();
            var pos = -byPanel.cachedTransform.InverseTransformPoint(transform.position);

            // Axes the scroll view cannot move keep the panel's current coordinate.
            if (!sv.canMoveHorizontally) pos.x = byPanel.cachedTransform.localPosition.x;
            if (!sv.canMoveVertically) pos.y = byPanel.cachedTransform.localPosition.y;
            SpringPanel.Begin(byPanel.cachedGameObject, pos, 6f);
        }
    }
}
