// Stand-in for NGUI's UILabel: a widget that keeps its text and text settings.
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Effect
    {
        None,
        Shadow,
        Outline,
        Outline8,
    }

    public enum Overflow
    {
        ShrinkContent,
        ClampContent,
        ResizeFreely,
        ResizeHeight,
    }

    [HideInInspector] [SerializeField] Font mTrueTypeFont;
    [HideInInspector] [SerializeField] UIFont mFont;
    [HideInInspector] [SerializeField] string mText = "";
    [HideInInspector] [SerializeField] int mFontSize = 16;
    [HideInInspector] [SerializeField] FontStyle mFontStyle = FontStyle.Normal;
    [HideInInspector] [SerializeField] NGUIText.Alignment mAlignment = NGUIText.Alignment.Automatic;
    [HideInInspector] [SerializeField] Effect mEffectStyle = Effect.None;
    [HideInInspector] [SerializeField] Color mEffectColor = Color.black;
    [HideInInspector] [SerializeField] Vector2 mEffectDistance = Vector2.one;
    [HideInInspector] [SerializeField] Overflow mOverflow = Overflow.ShrinkContent;
    [HideInInspector] [SerializeField] int mSpacingX = 0;
    [HideInInspector] [SerializeField] int mSpacingY = 0;
    [HideInInspector] [SerializeField] int mMaxLineCount = 0;

    public string text
    {
        get { return mText; }
        set { mText = value ?? ""; }
    }

    public int fontSize
    {
        get { return mFontSize; }
        set { mFontSize = Mathf.Clamp(value, 0, 256); }
    }

    public FontStyle fontStyle
    {
        get { return mFontStyle; }
        set { mFontStyle = value; }
    }

    public NGUIText.Alignment alignment
    {
        get { return mAlignment; }
        set { mAlignment = value; }
    }

    public Effect effectStyle
    {
        get { return mEffectStyle; }
        set { mEffectStyle = value; }
    }

    public Color effectColor
    {
        get { return mEffectColor; }
        set { mEffectColor = value; }
    }

    public Vector2 effectDistance
    {
        get { return mEffectDistance; }
        set { mEffectDistance = value; }
    }

    public Overflow overflowMethod
    {
        get { return mOverflow; }
        set { mOverflow = value; }
    }

    public int spacingX
    {
        get { return mSpacingX; }
        set { mSpacingX = value; }
    }

    public int spacingY
    {
        get { return mSpacingY; }
        set { mSpacingY = value; }
    }

    public int maxLineCount
    {
        get { return mMaxLineCount; }
        set { mMaxLineCount = Mathf.Max(value, 0); }
    }

    public UIFont bitmapFont
    {
        get { return mFont; }
        set { mFont = value; }
    }

    public Font trueTypeFont
    {
        get { return mTrueTypeFont != null ? mTrueTypeFont : (mFont != null ? mFont.dynamicFont : null); }
        set { mTrueTypeFont = value; }
    }
}
