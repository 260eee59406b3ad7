/// <summary>
/// Holds a single string ID, 3674, so STRING_COUNT is one.
/// </summary>
public class FixedStringAppStringPadding002
{
    public const int STRING_COUNT = 1;
    public enum ID
    {
        X58a27ed3b4d75 = 3674,
    }
}
