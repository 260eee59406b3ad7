// Stand-in for NGUI's TweenHeight: tweens a widget's height.
using UnityEngine;

public class TweenHeight : UITweener
{
    public int from = 100;
    public int to = 100;

    UIWidget mWidget;

    public int value
    {
        get { return Widget != null ? Widget.height : 0; }
        set { if (Widget != null) Widget.height = value; }
    }

    UIWidget Widget { get { if (mWidget == null) mWidget = GetComponent<UIWidget>(); return mWidget; } }

    /// <summary>
    /// Unlike NGUI, this never repositions a parent table afterwards.
    /// </summary>
    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.FloorToInt(Mathf.Lerp(from, to, factor) + 0.5f); }
}
