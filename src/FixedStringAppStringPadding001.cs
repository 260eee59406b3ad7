/// <summary>
/// Declares a string group that holds no IDs, so STRING_COUNT is zero and there is no enum.
/// </summary>
public class FixedStringAppStringPadding001
{
    public const int STRING_COUNT = 0;
}
