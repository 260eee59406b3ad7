/// <summary>
/// Levels of StaticMenu.AddBack's back entry.
/// </summary>
public static class SceneBackLevel
{
	public const int Level0 = 0;
}
