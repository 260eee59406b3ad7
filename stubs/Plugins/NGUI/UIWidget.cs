// Stand-in for NGUI's UIWidget: a rectangle with colour, size, depth and pivot, drawn by its panel.
using UnityEngine;

/// <summary>
/// Setters here only store values, so nothing is redrawn. In NGUI, changing colour, alpha, depth or
/// size marks the widget changed for its panel to rebuild, and setting the pivot also shifts the
/// widget so its corners stay in place. isVisible here does not consider whether the panel's
/// clipping hides the widget, which NGUI also checks.
/// </summary>
public class UIWidget : UIRect
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        Bottom = 7,
        BottomRight = 8,
    }

    public delegate bool HitCheck(Vector3 worldPos);

    [HideInInspector] [SerializeField] protected Color mColor = Color.white;
    [HideInInspector] [SerializeField] protected Pivot mPivot = Pivot.Center;
    [HideInInspector] [SerializeField] protected int mWidth = 100;
    [HideInInspector] [SerializeField] protected int mHeight = 100;
    [HideInInspector] [SerializeField] protected int mDepth = 0;
    [HideInInspector] [SerializeField] protected Material mMat;

    public bool autoResizeBoxCollider = false;
    public HitCheck hitCheck;
    [System.NonSerialized] public UIPanel panel;
    [System.NonSerialized] public UIDrawCall drawCall;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public Pivot pivot
    {
        get { return mPivot; }
        set { mPivot = value; }
    }

    public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

    public int width
    {
        get { return mWidth; }
        set { SetDimensions(value, mHeight); }
    }

    public int height
    {
        get { return mHeight; }
        set { SetDimensions(mWidth, value); }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

    // The widget's size in world units: its local size under the transform's scale.
    public Vector2 worldSize
    {
        get
        {
            Vector3 s = transform.lossyScale;
            return new Vector2(mWidth * s.x, mHeight * s.y);
        }
    }

    public virtual Material material
    {
        get { return mMat; }
        set { mMat = value; }
    }

    public bool isVisible { get { return enabled && gameObject.activeInHierarchy && finalAlpha > 0.001f; } }

    public void SetDimensions(int w, int h)
    {
        mWidth = Mathf.Max(w, 2);
        mHeight = Mathf.Max(h, 2);
        if (autoResizeBoxCollider) ResizeCollider();
    }

    public void ResizeCollider()
    {
        BoxCollider box = GetComponent<BoxCollider>();
        if (box == null) return;
        Vector2 po = pivotOffset;
        box.center = new Vector3((0.5f - po.x) * mWidth, (0.5f - po.y) * mHeight, box.center.z);
        box.size = new Vector3(mWidth, mHeight, box.size.z);
    }

    public Vector3[] localCorners
    {
        get
        {
            Vector2 po = pivotOffset;
            float x0 = -po.x * mWidth, y0 = -po.y * mHeight;
            float x1 = x0 + mWidth, y1 = y0 + mHeight;
            return new[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
        }
    }

    public override Vector3[] worldCorners
    {
        get
        {
            Vector3[] c = localCorners;
            for (int i = 0; i < 4; i++) c[i] = transform.TransformPoint(c[i]);
            return c;
        }
    }

    // Sets the edges from the anchors: each anchored side moves to its target; the position keeps the pivot.
    protected override void OnAnchor()
    {
        Transform parentT = transform.parent;
        if (parentT == null) return;
        Vector3[] c = localCorners;
        Vector3 pos = transform.localPosition;
        float lt = pos.x + c[0].x, rt = pos.x + c[2].x, bt = pos.y + c[0].y, tp = pos.y + c[2].y;
        if (leftAnchor.target) lt = AnchorEdge(leftAnchor, parentT, false);
        if (rightAnchor.target) rt = AnchorEdge(rightAnchor, parentT, false);
        if (bottomAnchor.target) bt = AnchorEdge(bottomAnchor, parentT, true);
        if (topAnchor.target) tp = AnchorEdge(topAnchor, parentT, true);
        Vector2 po = pivotOffset;
        SetDimensions(Mathf.FloorToInt(rt - lt + 0.5f), Mathf.FloorToInt(tp - bt + 0.5f));
        transform.localPosition = new Vector3(Mathf.Lerp(lt, rt, po.x), Mathf.Lerp(bt, tp, po.y), pos.z);
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        if (panel == null) panel = NGUITools.FindInParents<UIPanel>(gameObject);
    }
}
