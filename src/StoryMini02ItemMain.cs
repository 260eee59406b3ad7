/*
 * Shows one story episode entry for a program: a formatted title with the program name, the
 * episode name, and a colour that marks whether the episode is open. A click plays the click sound
 * and then either moves to that episode's scene or, when the episode is locked, builds an unlock
 * explanation and hands it to the caller's dialog delegate.
 */
using Comm.Core.Api.GenericObjects.Master.MProgram;
using Comm.Core.Api.GenericObjects.Master.MProgramLesson;
using PrideRia;
using UnityEngine;

public class StoryMini02ItemMain : MonoBehaviour
{
	public UILabel labelInfo;

	public UILabel labelTitle;

	public WidgetColorContainer colorContainer;

	public GameObject ctrlNew;

	public void SetMiniItem02(AppSceneStory.LessonEpisodeInfo lessonEpisodeInfo_, StorySelectMain.inDialogSimpleDelegate m_inDialogSimple)
	{
		MProgramObject mProgramObject = SysMaster.GetProgramObject(lessonEpisodeInfo_.programId);
		labelTitle.text = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 2413), FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Program, mProgramObject.program_name_id));
		labelInfo.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_StoryMini, lessonEpisodeInfo_.lessonEpisodeNameId);
		if (lessonEpisodeInfo_.openFlag)
		{
			// Colour 0 marks an open episode and colour 1 a locked one; the new marker is hidden
			// in both cases.
			colorContainer.ApplyColorIndex = 0;
			ctrlNew.SetActive(value: false);
		}
		else
		{
			colorContainer.ApplyColorIndex = 1;
			ctrlNew.SetActive(value: false);
		}
		// Assigning rather than adding replaces any earlier click handler on this object, so
		// calling this again keeps only the latest episode.
		UIEventListener.Get(base.gameObject).onClick = delegate
		{
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			if (lessonEpisodeInfo_.openFlag)
			{
				AppScene<AppSceneStory>.Instance.NextScene(lessonEpisodeInfo_.lessonId, lessonEpisodeInfo_.lessonEpisodeId, lessonEpisodeInfo_.programId);
			}
			else
			{
				MProgramLessonObject programLessonObject = SysMaster.GetProgramLessonObject(lessonEpisodeInfo_.programId, lessonEpisodeInfo_.lessonId);
				string title_ = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1276);
				string unlockTypeProgram = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 38);
				string program = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Program, mProgramObject.program_name_id);
				string lesson = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Lesson, programLessonObject.lesson_name_id);
				string text_ = string.Empty;
				// Episode ids below 10 explain the unlock as a bond requirement; ids of 10 and
				// above use a mission-based message.
				if (lessonEpisodeInfo_.lessonEpisodeId < 10)
				{
					string unlockTypeLesson = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 41);
					string format = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1288);
					string bonds = string.Empty;
					// Bond value by episode: 2 gives 60, 3 gives 100, and every other id below 10,
					// such as 1, gives 30.
					switch (lessonEpisodeInfo_.lessonEpisodeId)
					{
					default:
						bonds = "30";
						break;
					case 2:
						bonds = "60";
						break;
					case 3:
						bonds = "100";
						break;
					}
					// Arguments fill the format in this order: program, program unlock type,
					// lesson, lesson unlock type, bond value.
					text_ = string.Format(format, program, unlockTypeProgram, lesson, unlockTypeLesson, bonds);
				}
				else
				{
					string format2 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1999);
					string form = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Mission, 1033);
					text_ = string.Format(format2, program, unlockTypeProgram, lesson, form);
				}
				// The locked message reaches the screen through the caller's delegate, with the
				// title passed first.
				m_inDialogSimple(title_, text_);
			}
		};
	}
}
