/// <summary>
/// Holds ten named string identifiers in a nested enum; STRING_COUNT matches that member count even
/// though values skip from 2575 to 2579.
/// </summary>
public class FixedStringAppStringTutorial
{
    public enum ID
    {
        Tu_Dialog_Title01 = 2571,
        Tu_Dialog_Text01 = 2572,
        Tu_Dialog_Title02 = 2573,
        Tu_Dialog_Text02 = 2574,
        Tu_Dialog_Text03 = 2575,
        Tu_Dialog_Title05 = 2579,
        Tu_Dialog_Text05 = 2580,
        Tu_Dialog_Title06 = 2581,
        Tu_Dialog_Text06 = 2582,
        Tu_Read = 2664,
    }
    public const int STRING_COUNT = 10;
}
