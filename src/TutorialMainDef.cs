using UnityEngine;


public static class TutorialMainDef
{
	/// <summary>
	/// Ids run 1 to 20 with no gaps, so 0 never names a step.
	/// </summary>
	public enum ID
	{
		Title = 1,

		Title_Prologue_1 = 2,

		Story_Episode_1 = 3,

		Story_Episode_2 = 4,

		Story_Episode_3 = 5,

		Scout_Navi = 6,

		Scout_Navi_Before = 7,

		Story_Episode_4 = 8,

		Story_Episode_5 = 9,

		Story_Episode_6 = 10,

		Acting_Navi_Before = 11,

		LessonUnitSel_Navi = 12,

		LessonMain = 13,

		Acting_Navi_After = 14,

		Acting_Navi_Growth = 15,

		ArbeitUnitSel_Navi = 16,

		ArbeitMain_Navi = 17,

		Mypage_Navi_1 = 18,

		Mypage_Navi_Help = 19,

		Mypage_Navi_2 = 20,
	}

	/// <summary>
	/// Steps the scout tutorial's last dialog moves to: reading goes on to story episode 4,
	/// skipping the stories goes on to acting.
	/// </summary>
	public enum StepFlagIndex
	{
		ScoutPercentAfter = (int)ID.Story_Episode_4,
		ScoutSkipStoryQA = (int)ID.Acting_Navi_Before,
	}

	/// <summary>
	/// Values are implicit from 0, so reordering changes the meaning of stored values.
	/// </summary>
	public enum CursorType
	{
		StoryList,
		Scout,
		ScoutResult,
		ActingActList,
		ActingLessonList,
		LessonStart,
		FooterArbeit,
		ArbeitStart,
		Arbeit
	}
}
