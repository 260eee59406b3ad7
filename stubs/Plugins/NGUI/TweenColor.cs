// Stand-in for NGUI's TweenColor: tweens a widget's colour.
using UnityEngine;

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    UIWidget mWidget;

    /// <summary>
    /// Unlike NGUI, this handles only a UIWidget, not lights or renderers.
    /// </summary>
    public Color value
    {
        get { return Widget != null ? Widget.color : Color.white; }
        set { if (Widget != null) Widget.color = value; }
    }

    UIWidget Widget { get { if (mWidget == null) mWidget = GetComponent<UIWidget>(); return mWidget; } }

    protected override void OnUpdate(float factor, bool isFinished) { value = Color.Lerp(from, to, factor); }
}
