// Stand-in for NGUI's BMSymbol: a character sequence that a label draws as a sprite.
[System.Serializable]
public class BMSymbol
{
}
