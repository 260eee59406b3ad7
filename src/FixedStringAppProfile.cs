/// <summary>
/// Text ids of the dialog shown when the player's ID is copied on the profile screen
/// (category Profile). No file of this checkout gives their values; these are the two ids that
/// FixedStringAppStringProfile.ID leaves free inside its own range, so a catalogue without them
/// reports the id as missing instead of showing another text.
/// </summary>
public static class FixedStringAppProfile
{
    public const int MyPageText_02 = 1550;
    public const int MyPageText_03 = 1553;
}
