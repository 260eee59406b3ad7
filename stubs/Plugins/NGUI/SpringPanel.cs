// Stand-in for NGUI's SpringPanel: springs a clipped panel to a position, moving its clip offset the other way.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    UIPanel mPanel;

    void Start()
    {
        mPanel = GetComponent<UIPanel>();
    }

    void Update()
    {
        AdvanceTowardsPosition();
    }

    protected virtual void AdvanceTowardsPosition()
    {
        Transform t = transform;
        Vector3 before = t.localPosition;
        Vector3 after = Vector3.Lerp(before, target, NGUIMath.SpringLerp(strength, RealTime.deltaTime));
        bool done = (after - target).sqrMagnitude < 0.0001f;
        if (done) after = target;
        t.localPosition = after;
        Vector3 offset = after - before;
        if (mPanel == null) mPanel = GetComponent<UIPanel>();
        if (mPanel != null)
        {
            Vector2 co = mPanel.clipOffset;
            // Unlike NGUI, which also refreshes the scroll view's scroll bars here, this stub
            // moves only the panel and its clip offset.
            mPanel.clipOffset = new Vector2(co.x - offset.x, co.y - offset.y);
        }
        if (!done) return;
        enabled = false;
        if (onFinished != null) onFinished();
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}
