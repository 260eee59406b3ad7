// Stand-in for NGUI's BMGlyph: one character's place in a bitmap font.
[System.Serializable]
public class BMGlyph
{
    public int index;
    public int x;
    public int y;
    public int width;
    public int height;
}
