/// <summary>
/// Holds the string IDs of the story background texts (category D_StoryBack), read through
/// SysString.GetD_StoryBack. No caller names a member; the texts are looked up by the ids that the
/// card master data carries.
/// </summary>
public class FixedStringAppStringD_StoryBack
{
    public enum ID
    {
    }
}
