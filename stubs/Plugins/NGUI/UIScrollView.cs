// Stand-in for NGUI's UIScrollView: moves its content inside a clipped panel, within the content's bounds.
using UnityEngine;

[RequireComponent(typeof(UIPanel))]
public class UIScrollView : MonoBehaviour
{
    public enum Movement
    {
        Horizontal,
        Vertical,
        Unrestricted,
    }

    public Movement movement = Movement.Horizontal;
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
    public UIProgressBar horizontalScrollBar;
    public UIProgressBar verticalScrollBar;

    UIPanel mPanel;

    public UIPanel panel
    {
        get
        {
            if (mPanel == null) mPanel = GetComponent<UIPanel>();
            return mPanel;
        }
    }

    // The content's box in the scroll view's own space.
    public Bounds bounds { get { return NGUIMath.CalculateRelativeWidgetBounds(transform, transform); } }

    public bool canMoveHorizontally
    {
        get { return movement == Movement.Horizontal || movement == Movement.Unrestricted; }
    }

    public bool canMoveVertically
    {
        get { return movement == Movement.Vertical || movement == Movement.Unrestricted; }
    }

    // Whether the content is wider than the view, so there is somewhere to scroll.
    public virtual bool shouldMoveHorizontally
    {
        get
        {
            float size = bounds.size.x;
            if (panel.clipping == UIDrawCall.Clipping.SoftClip) size += panel.clipSoftness.x * 2f;
            return Mathf.FloorToInt(size + 0.5f) > Mathf.FloorToInt(panel.width + 0.5f);
        }
    }

    public virtual bool shouldMoveVertically
    {
        get
        {
            float size = bounds.size.y;
            if (panel.clipping == UIDrawCall.Clipping.SoftClip) size += panel.clipSoftness.y * 2f;
            return Mathf.FloorToInt(size + 0.5f) > Mathf.FloorToInt(panel.height + 0.5f);
        }
    }

    // Scrolls to the given share of the way (0 is the left/top edge, 1 the right/bottom).
    public virtual void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        UIPanel p = panel;
        Bounds b = bounds;
        Vector4 clip = p.baseClipRegion;
        Vector2 offset = p.clipOffset;
        float hx = clip.z * 0.5f, hy = clip.w * 0.5f;
        if (p.clipping == UIDrawCall.Clipping.SoftClip)
        {
            hx -= p.clipSoftness.x;
            hy -= p.clipSoftness.y;
        }
        float left = b.min.x + hx, right = b.max.x - hx;
        float bottom = b.min.y + hy, top = b.max.y - hy;
        if (left > right) left = right = (left + right) * 0.5f;
        if (bottom > top) bottom = top = (bottom + top) * 0.5f;
        float cx = clip.x + offset.x, cy = clip.y + offset.y;
        float nx = canMoveHorizontally ? Mathf.Lerp(left, right, x) : cx;
        float ny = canMoveVertically ? Mathf.Lerp(top, bottom, y) : cy;
        MoveRelative(new Vector3(cx - nx, cy - ny, 0f));
        if (updateScrollbars) UpdateScrollbars(false);
    }

    // Moves the content by the amount, keeping the panel's clip region where it was on screen.
    public virtual void MoveRelative(Vector3 relative)
    {
        transform.localPosition += relative;
        Vector2 co = panel.clipOffset;
        panel.clipOffset = new Vector2(co.x - relative.x, co.y - relative.y);
    }

    // Puts the content back at its start: the content pivot's corner at the view's.
    public void ResetPosition()
    {
        Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
        SetDragAmount(pv.x, 1f - pv.y, true);
    }

    // Re-aligns content that fits inside the view to its content pivot, as after a change of content.
    public void UpdatePosition()
    {
        if (shouldMoveHorizontally || shouldMoveVertically) return;
        Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
        SetDragAmount(pv.x, 1f - pv.y, false);
    }

    // Sets the scroll bars from where the view is over the content.
    public virtual void UpdateScrollbars(bool recalculateBounds)
    {
        UIPanel p = panel;
        Bounds b = bounds;
        Vector4 clip = p.baseClipRegion;
        Vector2 offset = p.clipOffset;
        if (horizontalScrollBar != null)
            horizontalScrollBar.value = Amount(b.min.x, b.max.x, clip.x + offset.x, clip.z * 0.5f, false);
        if (verticalScrollBar != null)
            verticalScrollBar.value = Amount(b.min.y, b.max.y, clip.y + offset.y, clip.w * 0.5f, true);
    }

    static float Amount(float min, float max, float centre, float half, bool inverted)
    {
        float range = (max - min) - half * 2f;
        if (range <= 0f) return 0f;
        float v = (centre - half - min) / range;
        return Mathf.Clamp01(inverted ? 1f - v : v);
    }
}
