// Stand-in for NGUI's BMFont: a bitmap font's glyphs.
[System.Serializable]
public class BMFont
{
}
