// Stand-in for NGUI's example EnvelopContent: sizes its widget to wrap the widgets under a target, plus padding.
using UnityEngine;

[RequireComponent(typeof(UIWidget))]
public class EnvelopContent : MonoBehaviour
{
    public Transform targetRoot;
    public int padLeft = 0;
    public int padRight = 0;
    public int padBottom = 0;
    public int padTop = 0;

    void Start()
    {
        Execute();
    }

    // Fits the widget around the target's widgets, in the widget's parent space.
    public void Execute()
    {
        if (targetRoot == null || targetRoot == transform) return;
        Transform parent = transform.parent;
        if (parent == null) return;
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(parent, targetRoot, false);
        float x0 = b.min.x - padLeft, y0 = b.min.y - padBottom;
        float x1 = b.max.x + padRight, y1 = b.max.y + padTop;
        UIWidget w = GetComponent<UIWidget>();
        w.SetDimensions(Mathf.FloorToInt(x1 - x0 + 0.5f), Mathf.FloorToInt(y1 - y0 + 0.5f));
        Vector2 po = w.pivotOffset;
        transform.localPosition = new Vector3(Mathf.Lerp(x0, x1, po.x), Mathf.Lerp(y0, y1, po.y), transform.localPosition.z);
    }
}
