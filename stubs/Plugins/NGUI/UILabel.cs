// Stand-in for NGUI's UILabel: a widget that keeps its text and text settings.
using UnityEngine;

/// <summary>
/// Setters here only store values; NGUI's also mark the label changed and reprocess its text.
/// </summary>
public class UILabel : UIWidget
{
    public enum Effect
    {
        None,
    }

    [HideInInspector] [SerializeField] string mText = "";
    [HideInInspector] [SerializeField] int mFontSize = 16;
    [HideInInspector] [SerializeField] NGUIText.Alignment mAlignment = NGUIText.Alignment.Automatic;
    [HideInInspector] [SerializeField] Effect mEffectStyle = Effect.None;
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

    public int maxLineCount
    {
        get { return mMaxLineCount; }
        set { mMaxLineCount = Mathf.Max(value, 0); }
    }
}
