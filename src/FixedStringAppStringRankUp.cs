/// <summary>
/// Two consecutive string IDs for the rank up screen, 1508 and 1509.
/// </summary>
public class FixedStringAppStringRankUp
{
    public const int STRING_COUNT = 2;
    public enum ID
    {
        Ru_InfoSet01 = 1508,
        Ru_Text01 = 1509,
    }
}
