// Stand-in for NGUI's NGUIMath: pivot offsets and widget bounds.
using UnityEngine;

public static class NGUIMath
{
    // The share of the way a spring of this strength covers in the time.
    public static float SpringLerp(float strength, float deltaTime)
    {
        if (deltaTime > 1f) deltaTime = 1f;
        return 1f - (float)System.Math.Exp(-strength * deltaTime);
    }

    // The pivot's place in the rectangle, from (0,0) at the bottom left to (1,1) at the top right.
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
        else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
        return v;
    }

    // The world-space box around every widget under the transform.
    public static Bounds CalculateAbsoluteWidgetBounds(Transform trans, bool considerInactive = false, bool considerChildren = true)
    {
        if (trans == null) return new Bounds(Vector3.zero, Vector3.zero);
        UIWidget[] widgets = considerChildren ? trans.GetComponentsInChildren<UIWidget>(considerInactive) : trans.GetComponents<UIWidget>();
        if (widgets.Length == 0) return new Bounds(trans.position, Vector3.zero);
        Vector3 min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
        Vector3 max = new Vector3(float.MinValue, float.MinValue, float.MinValue);
        bool any = false;
        foreach (UIWidget w in widgets)
        {
            if (!considerInactive && !w.enabled) continue;
            foreach (Vector3 c in w.worldCorners) Encapsulate(ref min, ref max, c);
            any = true;
        }
        if (!any) return new Bounds(trans.position, Vector3.zero);
        return new Bounds((min + max) * 0.5f, max - min);
    }

    // The box around every widget under the content, in the space of relativeTo.
    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive = false)
    {
        if (content == null || relativeTo == null) return new Bounds(Vector3.zero, Vector3.zero);
        UIWidget[] widgets = content.GetComponentsInChildren<UIWidget>(considerInactive);
        if (widgets.Length == 0) return new Bounds(Vector3.zero, Vector3.zero);
        Vector3 min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
        Vector3 max = new Vector3(float.MinValue, float.MinValue, float.MinValue);
        foreach (UIWidget w in widgets)
            foreach (Vector3 c in w.worldCorners) Encapsulate(ref min, ref max, relativeTo.InverseTransformPoint(c));
        return new Bounds((min + max) * 0.5f, max - min);
    }

    static void Encapsulate(ref Vector3 min, ref Vector3 max, Vector3 p)
    {
        min = new Vector3(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y), Mathf.Min(min.z, p.z));
        max = new Vector3(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y), Mathf.Max(max.z, p.z));
    }
}
