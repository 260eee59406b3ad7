// Stand-in for NGUI's UIPanel: the group of widgets drawn together, with depth, alpha and clipping.
using UnityEngine;

public class UIPanel : UIRect
{
    [HideInInspector] [SerializeField] float mAlpha = 1f;
    [HideInInspector] [SerializeField] UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
    [HideInInspector] [SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    [HideInInspector] [SerializeField] Vector2 mClipSoftness = new Vector2(4f, 4f);
    [HideInInspector] [SerializeField] int mDepth = 0;
    [HideInInspector] [SerializeField] Vector2 mClipOffset = Vector2.zero;

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public UIDrawCall.Clipping clipping
    {
        get { return mClipping; }
        set { mClipping = value; }
    }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }

    public Vector2 clipSoftness
    {
        get { return mClipSoftness; }
        set { mClipSoftness = value; }
    }

    // The clip region: centre x, y, then width and height.
    public Vector4 baseClipRegion
    {
        get { return mClipRange; }
        set { mClipRange = value; }
    }

    // Sets the clip region from its bottom-left corner and size, as a Rect gives them.
    public void SetRect(float x, float y, float width, float height)
    {
        width = Mathf.Max(width, 2f);
        height = Mathf.Max(height, 2f);
        mClipRange = new Vector4(x + width * 0.5f, y + height * 0.5f, width, height);
    }

    // The region's size; a panel that does not clip covers the screen.
    public float width { get { return mClipping != UIDrawCall.Clipping.None ? mClipRange.z : Screen.width; } }
    public float height { get { return mClipping != UIDrawCall.Clipping.None ? mClipRange.w : Screen.height; } }

    public Vector3[] localCorners
    {
        get
        {
            float x0 = mClipOffset.x + mClipRange.x - width * 0.5f;
            float y0 = mClipOffset.y + mClipRange.y - height * 0.5f;
            float x1 = x0 + width, y1 = y0 + height;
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
}
