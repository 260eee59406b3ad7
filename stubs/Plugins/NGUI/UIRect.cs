// Stand-in for NGUI's UIRect: the base of widgets and panels, with anchors and alpha.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    // One side's anchor: the transform it follows, and its offset from it.
    [System.Serializable]
    public class AnchorPoint
    {
        public Transform target;
        public float relative;
        public int absolute;

        public AnchorPoint() { }
        public AnchorPoint(float relative) { this.relative = relative; }
    }

    public enum AnchorUpdate
    {
        OnEnable,
        OnUpdate,
        OnStart,
    }

    public AnchorPoint leftAnchor = new AnchorPoint();
    public AnchorPoint rightAnchor = new AnchorPoint(1f);
    public AnchorPoint bottomAnchor = new AnchorPoint();
    public AnchorPoint topAnchor = new AnchorPoint(1f);
    public AnchorUpdate updateAnchors = AnchorUpdate.OnUpdate;

    public GameObject cachedGameObject { get { return gameObject; } }
    public Transform cachedTransform { get { return transform; } }

    public abstract float alpha { get; set; }

    // The alpha as drawn: this rect's own alpha times that of the rect above it.
    public virtual float finalAlpha
    {
        get
        {
            Transform t = transform.parent;
            UIRect p = t != null ? NGUITools.FindInParents<UIRect>(t.gameObject) : null;
            return p != null ? alpha * p.finalAlpha : alpha;
        }
    }

    public abstract Vector3[] worldCorners { get; }

    // Moves the rect's edges to the anchors' targets.
    public void UpdateAnchors()
    {
        if (leftAnchor.target || rightAnchor.target || bottomAnchor.target || topAnchor.target) OnAnchor();
    }

    protected virtual void OnAnchor() { }

    protected virtual void Awake() { }

    protected virtual void OnEnable()
    {
        if (updateAnchors == AnchorUpdate.OnEnable) UpdateAnchors();
    }

    protected virtual void Start()
    {
        UpdateAnchors();
    }

    public virtual void Update()
    {
        if (updateAnchors == AnchorUpdate.OnUpdate) UpdateAnchors();
    }

    // The rect's edge position in the target's space, from an anchor's relative and absolute parts.
    protected static float AnchorEdge(AnchorPoint ap, Transform relativeTo, bool vertical)
    {
        Vector3[] corners = null;
        UIRect r = ap.target.GetComponent<UIRect>();
        if (r != null) corners = r.worldCorners;
        float lo, hi;
        if (corners != null)
        {
            Vector3 a = relativeTo.InverseTransformPoint(corners[0]);
            Vector3 b = relativeTo.InverseTransformPoint(corners[2]);
            lo = vertical ? a.y : a.x;
            hi = vertical ? b.y : b.x;
        }
        else
        {
            Vector3 p = relativeTo.InverseTransformPoint(ap.target.position);
            lo = hi = vertical ? p.y : p.x;
        }
        return Mathf.Lerp(lo, hi, ap.relative) + ap.absolute;
    }
}
