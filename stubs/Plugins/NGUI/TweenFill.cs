// Stand-in for NGUI's TweenFill: tweens a sprite's fill amount.
using UnityEngine;

public class TweenFill : UITweener
{
    public float from = 1f;
    public float to = 1f;

    UIBasicSprite mSprite;

    public float value
    {
        get { return Sprite != null ? Sprite.fillAmount : 1f; }
        set { if (Sprite != null) Sprite.fillAmount = value; }
    }

    UIBasicSprite Sprite { get { if (mSprite == null) mSprite = GetComponent<UIBasicSprite>(); return mSprite; } }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }
}
