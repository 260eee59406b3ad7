// Stand-in for NGUI's UIBasicSprite: the sprite kinds' shared type, fill and flip settings.
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
    /// <summary>
    /// NGUI also has Sliced, Tiled and Advanced; the two kept values keep NGUI's numbers.
    /// </summary>
    public enum Type
    {
        Simple = 0,
        Filled = 3,
    }

    public enum Flip
    {
        Nothing,
    }

    [HideInInspector] [SerializeField] protected Type mType = Type.Simple;
    [HideInInspector] [SerializeField] protected float mFillAmount = 1f;
    [HideInInspector] [SerializeField] protected Flip mFlip = Flip.Nothing;

    public virtual Type type
    {
        get { return mType; }
        set { mType = value; }
    }

    public Flip flip
    {
        get { return mFlip; }
        set { mFlip = value; }
    }

    public float fillAmount
    {
        get { return mFillAmount; }
        set { mFillAmount = Mathf.Clamp01(value); }
    }
}
