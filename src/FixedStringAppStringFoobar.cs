/*
 * Declares one named integer ID, X58a27fd7ee9f0 = 3675, with a count of 1.
 */
using XLua;

[Hotfix]
public class FixedStringAppStringFoobar
{
    public enum ID
    {
        X58a27fd7ee9f0 = 3675,
    }
    public const int STRING_COUNT = 1;
}
