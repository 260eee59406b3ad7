// Stand-in for NGUI's UITable: lays its children out in rows and columns sized to their widgets.
using System.Collections.Generic;
using UnityEngine;

public class UITable : UIWidgetContainer
{
    public delegate void OnReposition();

    public bool hideInactive = true;
    public Vector2 padding = Vector2.zero;
    public OnReposition onReposition;

    protected bool mReposition = false;

    public bool repositionNow
    {
        set
        {
            if (value)
            {
                mReposition = true;
                enabled = true;
            }
        }
    }

    List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        Transform myTrans = transform;
        for (int i = 0; i < myTrans.childCount; ++i)
        {
            Transform t = myTrans.GetChild(i);
            if (!hideInactive || t.gameObject.activeSelf) list.Add(t);
        }
        return list;
    }

    protected virtual void Start()
    {
        Reposition();
        enabled = false;
    }

    protected virtual void Update()
    {
        if (mReposition) Reposition();
        enabled = false;
    }

    // Lines the children up in one row: each takes the width of its widgets' box plus padding on both sides,
    // its box's top-left corner at its cell's.
    public virtual void Reposition()
    {
        mReposition = false;
        List<Transform> list = GetChildList();
        float xOffset = 0f;
        foreach (Transform t in list)
        {
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t, t, !hideInactive);
            Vector3 s = t.localScale;
            Vector3 min = Vector3.Scale(b.min, s), max = Vector3.Scale(b.max, s);
            Vector3 pos = t.localPosition;
            pos.x = xOffset + padding.x - min.x;
            pos.y = -padding.y - max.y;
            t.localPosition = pos;
            xOffset += max.x - min.x + padding.x * 2f;
        }
        if (onReposition != null) onReposition();
    }
}
