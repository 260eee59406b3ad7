// Stand-in for NGUI's UISpriteData: one sprite's rectangle, border and padding in its atlas.
[System.Serializable]
public class UISpriteData
{
    public string name = "Sprite";
    public int x = 0;
    public int y = 0;
    public int width = 0;
    public int height = 0;

    public int paddingRight = 0;
    public int paddingBottom = 0;
}
