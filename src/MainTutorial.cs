/// <summary>
/// Steps of the main tutorial (SysUser.main_tutorial_id) and the status the tutorial's ten-draw sends.
/// </summary>
public static class MainTutorial
{
	public enum TutorialId
	{
		DiceSet = 6,	// ScoutManager moves step 6 to 7 after the draw
	}

	public enum ActStatus
	{
		Gacha10 = 3,	// ScoutType_Normal.No3, the ten-draw
	}
}
