// Stand-in for NGUI's UIScrollBar: a slider whose thumb covers the share of the content in view.
using UnityEngine;

public class UIScrollBar : UISlider
{
    [HideInInspector] [SerializeField] protected float mSize = 1f;

    public float barSize
    {
        get { return mSize; }
        set
        {
            float val = Mathf.Clamp01(value);
            if (mSize == val) return;
            mSize = val;
            ForceUpdate();
        }
    }
}
