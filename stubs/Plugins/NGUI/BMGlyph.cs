// Stand-in for NGUI's BMGlyph: one character's place in a bitmap font.
[System.Serializable]
public class BMGlyph
{
}
