// Stand-in for NGUI's TweenAlpha: tweens a UI element's alpha.
using UnityEngine;

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    UIRect mRect;

    /// <summary>
    /// Unlike NGUI, this handles only a UIRect, not renderers.
    /// </summary>
    public float value
    {
        get { return Rect != null ? Rect.alpha : 1f; }
        set { if (Rect != null) Rect.alpha = value; }
    }

    UIRect Rect { get { if (mRect == null) mRect = GetComponent<UIRect>(); return mRect; } }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }
}
