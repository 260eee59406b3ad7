/// <summary>
/// Holds ScreenType, listing screens from MyPage at 1 up to DataBackup at 22, so zero names no
/// screen.
/// </summary>
public static class TutorialSubDef
{
	public enum ScreenType
	{
		MyPage = 1,
		Rookie,
		Acting_Top,
		Digest_UnitSel,
		Show_UnitSel,
		Member_Top,
		Practice,
		Training,
		Evolution,
		Arbeit,
		Title,
		Jukebox,
		Main_Tutorial_Acting_TOP,
		Main_Tutorial_MyPage,
		Challenge,
		Event_Top,
		Acting_Week,
		EventCamp_Top,
		EventEtude_Top,
		EventEtude_UnitSel,
		OhineriChance,
		DataBackup
	}
}
