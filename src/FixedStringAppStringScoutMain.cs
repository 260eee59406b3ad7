/// <summary>
/// Four string IDs that share the Fenlaria prefix, scattered between 2411 and 8286.
/// </summary>
public class FixedStringAppStringScoutMain
{
    public const int STRING_COUNT = 4;
    public enum ID
    {
        Fenlaria_Text01 = 2411,
        Fenlaria_Skip = 2629,
        Fenlaria_InfoSet01 = 8176,
        Fenlaria_Text02 = 8286,
    }
}
