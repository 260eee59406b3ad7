/*
 * Fills one lesson row of the mode-selection list. Init reads the master and user lesson records,
 * then paints either the default state, when the user has no record, or the user's progress.
 * Progress appears as three crowns from mission clear flags, three flowers from a learning score,
 * a clear marker and a marker for the lesson currently being continued. Both paths finish by
 * setting the class icon from the team type of the lesson card's character.
 */
using System.Collections.Generic;
using UnityEngine;
using PrideRia;
using XLua;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects.Master.MProgramLesson;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.Master.MProgram;
using Comm.Core.Api.GenericObjects.User.UContinue;
using Comm.Core.Api.GenericObjects.User.UProgramLesson;

public class ActingModeSelectItem : MonoBehaviour
{
	private const string SpriteNameCrown = "Ac_IconAct01_{0}";

	private const string IconClassName = "Ac_IconClass0{0}";

	private const string OffFlowerName = "Ac_IconAct02_0";

	private const string OnFlowerName = "Ac_IconAct02_1";

	private const int FirstLearning = 30;

	private const int SecondLearning = 60;

	private const int LastLearning = 100;

	private const int DefaultCrown = 0;

	[SerializeField]
	private UILabel m_labelTitle;

	[SerializeField]
	private UILabel m_labelSpNum;

	[SerializeField]
	private UISprite m_spriteCrown01;

	[SerializeField]
	private UISprite m_spriteCrown02;

	[SerializeField]
	private UISprite m_spriteCrown03;

	[SerializeField]
	private UISprite m_spriteFlower01;

	[SerializeField]
	private UISprite m_spriteFlower02;

	[SerializeField]
	private UISprite m_spriteFlower03;

	[SerializeField]
	private GameObject m_practiceNowGO;

	[SerializeField]
	private GameObject m_clearGO;

	[SerializeField]
	private UISprite m_classIcon;

	private int m_programID;

	private int m_lessonID;

	public int ProgramID
	{
		get
		{
			return m_programID;
		}
		set
		{
			m_programID = value;
		}
	}

	public int LessonID
	{
		get
		{
			return m_lessonID;
		}
		set
		{
			m_lessonID = value;
		}
	}

	public void Init(int program_id, int lesson_id)
	{
		ProgramID = program_id;
		LessonID = lesson_id;
		MProgramLessonObject programLessonObject = SysMaster.GetProgramLessonObject(program_id, lesson_id);
		UProgramLessonObject programLessonObject2 = SysUser.GetProgramLessonObject(program_id, lesson_id);
		setLabelTitle(programLessonObject.lesson_name_id);
		// Concatenating with string.Empty turns the numeric cost into label text.
		m_labelSpNum.text = programLessonObject.need_lp + string.Empty;
		if (programLessonObject2 == null)
		{
			initItemDefault();
		}
		else
		{
			initItemUser();
		}
	}

	/// <summary>
	/// Uses fixed ids 1 and 100, the same pair ActingModeSelect reports when the tutorial item is
	/// clicked. The title is built the same way as in setLabelTitle.
	/// </summary>
	public void InitTutorial()
	{
		ProgramID = 1;
		LessonID = 100;
		MProgramLessonObject mProgramLessonObject = SysMaster.GeTTutorialtProgramLessonObjectList();
		string actingLessonChrName = SysString.GetActing(FixedStringAppStringActing.ID.LessonChrName);
		string commonLesson = SysString.GetCommon(FixedStringAppStringCmn.ID.Lesson);
		string d_Lesson = SysString.GetD_Lesson(mProgramLessonObject.lesson_name_id);
		m_labelTitle.text = string.Format(actingLessonChrName, commonLesson, d_Lesson);
		m_labelSpNum.text = mProgramLessonObject.need_lp + string.Empty;
		initItemDefault();
	}

	private void initItemDefault()
	{
		// The default state shows every crown with flag 0, all flowers off, and both markers
		// hidden.
		setCrown(0, 0, 0);
		m_spriteFlower01.spriteName = "Ac_IconAct02_0";
		m_spriteFlower02.spriteName = "Ac_IconAct02_0";
		m_spriteFlower03.spriteName = "Ac_IconAct02_0";
		m_clearGO.SetActive(false);
		m_practiceNowGO.SetActive(false);
		setClassIcon();
	}

	private void initItemUser()
	{
		// Fetched again here because Init only calls this after confirming a user record exists.
		UProgramLessonObject programLessonObject = SysUser.GetProgramLessonObject(ProgramID, LessonID);
		setCrown(programLessonObject.mission1_clear_flag, programLessonObject.mission2_clear_flag, programLessonObject.mission3_clear_flag);
		int learning = programLessonObject.learning;
		// Each flower lights at its own threshold. For example, a learning score of 75 lights the
		// first two flowers, and the third lights only at exactly 100.
		m_spriteFlower01.spriteName = ((learning >= 30) ? "Ac_IconAct02_1" : "Ac_IconAct02_0");
		m_spriteFlower02.spriteName = ((learning >= 60) ? "Ac_IconAct02_1" : "Ac_IconAct02_0");
		m_spriteFlower03.spriteName = ((learning == 100) ? "Ac_IconAct02_1" : "Ac_IconAct02_0");
		m_clearGO.SetActive(programLessonObject.lesson_clear_flag == 1);
		UContinueObject u_continue = SysUser.Instance.u_continue;
		if (u_continue != null && u_continue.continue_main != null)
		{
			int? program_id = u_continue.continue_main.program_id;
			int? lesson_id = u_continue.continue_main.lesson_id;
			if (program_id.HasValue && lesson_id.HasValue)
			{
				// The practice marker shows only when both continue ids are present and equal this
				// item's program and lesson.
				if (!(program_id.GetValueOrDefault() == ProgramID) || !program_id.HasValue || !(lesson_id.GetValueOrDefault() == LessonID) || !lesson_id.HasValue)
				{
					m_practiceNowGO.SetActive(false);
				}
				else
				{
					m_practiceNowGO.SetActive(true);
				}
			}
			else
			{
				m_practiceNowGO.SetActive(false);
			}
		}
		else
		{
			m_practiceNowGO.SetActive(false);
		}
		setClassIcon();
	}

	/// <summary>
	/// Relies on ProgramID and LessonID already being set, and walks from the lesson to its card,
	/// then to the character, whose team_type is formatted into the sprite name.
	/// </summary>
	private void setClassIcon()
	{
		MProgramObject programObject = SysMaster.GetProgramObject(ProgramID);
		MProgramLessonObject programLessonObject = SysMaster.GetProgramLessonObject(ProgramID, LessonID);
		MCardObject cardObject = SysMaster.GetCardObject(programLessonObject.card_id);
		MCharaObject charaObject = SysMaster.GetCharaObject(cardObject.chara_id);
		m_classIcon.gameObject.SetActive(true);
		m_classIcon.spriteName = string.Format("Ac_IconClass0{0}", charaObject.team_type);
	}

	private void setCrown(int mission1_clear_flag, int mission2_clear_flag, int mission3_clear_flag)
	{
		// The raw flag value is formatted into the sprite name, so a flag of 1 selects
		// "Ac_IconAct01_1".
		m_spriteCrown01.spriteName = string.Format("Ac_IconAct01_{0}", mission1_clear_flag);
		m_spriteCrown02.spriteName = string.Format("Ac_IconAct01_{0}", mission2_clear_flag);
		m_spriteCrown03.spriteName = string.Format("Ac_IconAct01_{0}", mission3_clear_flag);
	}

	private void setLabelTitle(int lesson_name_id)
	{
		string actingLessonChrName = SysString.GetActing(FixedStringAppStringActing.ID.LessonChrName);
		string commonLesson = SysString.GetCommon(FixedStringAppStringCmn.ID.Lesson);
		string d_Lesson = SysString.GetD_Lesson(lesson_name_id);
		m_labelTitle.text = string.Format(actingLessonChrName, commonLesson, d_Lesson);
	}

	/// <summary>
	/// Reflects the marker set by the last Init; after InitTutorial it is always false.
	/// </summary>
	public bool GetIsPractice()
	{
		return m_practiceNowGO.activeSelf;
	}
}
