/*
 * Drives the mode-selection panel for one program. Reset loads the program's lessons into an
 * ordered id list, and the scroll view then builds one ActingModeSelectItem per entry through
 * setupItem. The nested Button and EtudeController types wrap greying out, pop markers and click
 * handlers for the show, digest and etude buttons. OnAwake must run first, because it caches the
 * animator helper, stores the callbacks and starts the scroll view. Reset then sets the program,
 * performance and etude ids that later clicks report. In and Out play animations, activating the
 * GameObject before In and deactivating it after Out finishes.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using PrideRia;
using XLua;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects.Master.MProgram;
using Comm.Core.Api.GenericObjects.Master.MProgramLesson;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.User.UContinue;
using Comm.Core.Api.GenericObjects.User.UProgram;
using Comm.Core.Api.GenericObjects.User.UProgramLesson;
using Comm.Core.Api.GenericObjects.User.UProgramEtude;
using Comm.Core.Api.GenericObjects.Master.MProgramEtude;

public class ActingModeSelect : MonoBehaviour
{
	/// <summary>
	/// Pairs an optional root object with a Button for the etude entry. Active tolerates an
	/// unassigned root, but the other methods forward straight to the button.
	/// </summary>
	[Serializable]
	public class EtudeController
	{
		[SerializeField]
		private GameObject m_root;

		[SerializeField]
		private Button m_btnEtude;

		public void Active(bool ret)
		{
			if (m_root != null)
			{
				m_root.SetActive(ret);
			}
		}

		/// <summary>
		/// Passing true greys the button out through EnableGreyedOut, so true means the button
		/// cannot be clicked.
		/// </summary>
		public void ButtonActive(bool ret)
		{
			m_btnEtude.EnableGreyedOut(ret);
		}

		public void SetPop(AppSceneActing.PopType popType)
		{
			m_btnEtude.SetPop(popType);
		}

		public void SetButtonClickDel(Action clickDel)
		{
			m_btnEtude.SetDelegate(clickDel);
		}
	}

	/// <summary>
	/// SetPop, EnableGreyedOut and SetDelegate all return without effect when m_collider is
	/// unassigned, so such a button can only be shown or hidden through SetActive.
	/// </summary>
	[Serializable]
	public class Button
	{
		[SerializeField]
		private GameObject m_root;

		[SerializeField]
		private BoxCollider m_collider;

		[SerializeField]
		private UILabelColorContainer m_buttonLabelColorCont;

		[SerializeField]
		private WidgetColorContainer m_buttonSpriteColorCont;

		[SerializeField]
		private WidgetColorContainer m_markSpriteColorCont;

		[SerializeField]
		private GameObject m_pop;

		[SerializeField]
		private GameObject m_eventPop;

		[SerializeField]
		private GameObject m_emergencyPop;

		[SerializeField]
		private GameObject m_mainLessonPop;

		[SerializeField]
		private GameObject m_eventLessonPop;

		[SerializeField]
		private GameObject m_etudePop;

		public void SetPop(AppSceneActing.PopType type)
		{
			if (m_collider == null)
			{
				return;
			}
			// Every pop is hidden first, so at most one is visible afterwards; a PopType with no
			// case below leaves all of them hidden.
			allPopHide();
			switch (type)
			{
			case AppSceneActing.PopType.Digest:
				m_pop.SetActive(true);
				break;
			case AppSceneActing.PopType.Event:
				m_eventPop.SetActive(true);
				break;
			case AppSceneActing.PopType.Emergency:
				m_emergencyPop.SetActive(true);
				break;
			// Digest, Event and Emergency pops are used without null checks, while the lesson and
			// etude pops may be left unassigned.
			case AppSceneActing.PopType.MainLesson:
				if (m_mainLessonPop != null)
				{
					m_mainLessonPop.SetActive(true);
				}
				break;
			case AppSceneActing.PopType.EventLesson:
				if (m_eventLessonPop != null)
				{
					m_eventLessonPop.SetActive(true);
				}
				break;
			case AppSceneActing.PopType.Etude:
				if (m_etudePop != null)
				{
					m_etudePop.SetActive(true);
				}
				break;
			}
		}

		public void SetActive(bool active)
		{
			if (m_root != null)
			{
				m_root.gameObject.SetActive(active);
			}
		}

		public void EnableGreyedOut(bool enable)
		{
			if (!(m_collider == null))
			{
				// Disabling the collider stops clicks. Colour index 1 is the greyed look and 0 the
				// normal one, and the mark sprite container is optional.
				m_collider.enabled = !enable;
				int applyColorIndex = enable ? 1 : 0;
				m_buttonLabelColorCont.ApplyColorIndex = applyColorIndex;
				m_buttonSpriteColorCont.ApplyColorIndex = applyColorIndex;
				if (m_markSpriteColorCont != null)
				{
					m_markSpriteColorCont.ApplyColorIndex = applyColorIndex;
				}
			}
		}

		public void SetDelegate(Action action)
		{
			if (!(m_collider == null))
			{
				// Assigning onClick replaces any earlier handler rather than adding to it. The
				// click sound plays even when action is null.
				UIEventListener.Get(m_collider.gameObject).onClick = delegate
				{
					if (action != null)
					{
						action();
					}
					MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
				};
			}
		}

		private void allPopHide()
		{
			m_pop.SetActive(false);
			m_eventPop.SetActive(false);
			m_emergencyPop.SetActive(false);
			if (m_mainLessonPop != null)
			{
				m_mainLessonPop.SetActive(false);
			}
			if (m_eventLessonPop != null)
			{
				m_eventLessonPop.SetActive(false);
			}
			if (m_etudePop != null)
			{
				m_etudePop.SetActive(false);
			}
		}
	}

	private const string PathItem = "Prefab/UI/Acting/Acting_ModeSel_Item";

	[SerializeField]
	private UIScrollViewCamera m_scrollView;

	[SerializeField]
	private GameObject m_linkItem;

	[SerializeField]
	private UILabel m_label;

	[SerializeField]
	private Button m_btnShow;

	[SerializeField]
	private Button m_btnDigest;

	[SerializeField]
	private Animator m_animeMain;

	[SerializeField]
	private EtudeController m_etudeController;

	/// <summary>
	/// Reported to onClickItem and to the digest click; set by Reset from SysUser.
	/// </summary>
	private int m_currentProgramID;

	private int m_currentPerformanceID;

	/// <summary>
	/// Set only when Reset finds an event etude record for the program; otherwise it keeps the
	/// value from an earlier Reset.
	/// </summary>
	private int m_currentEtudeID;

	private AnimatorHelper m_anime;

	private Action<int, int> onClickItem;

	private Action<int, int> onClickDigest;

	private Action<int, int> onClickEtude;

	/// <summary>
	/// Lesson ids in display order, rebuilt by resetList; setupItem maps each scroll index to an
	/// entry here.
	/// </summary>
	private List<int> m_list = new List<int>();

	public int CurrentProgramID
	{
		get
		{
			return m_currentProgramID;
		}
	}

	public int CurrentPerformanceID
	{
		get
		{
			return m_currentPerformanceID;
		}
	}

	public void OnAwake(Action<int, int> onClickItem, Action<int> onClickPerformance = null, Action<int, int> onClickDigest = null, Action<int, int> onClickEtude = null)
	{
		// The panel stays hidden until In is called.
		base.gameObject.SetActive(false);
		m_anime = AnimatorHelper.Get(m_animeMain);
		this.onClickItem = onClickItem;
		setPerformanceButton(onClickPerformance);
		this.onClickDigest = onClickDigest;
		this.onClickEtude = onClickEtude;
		m_scrollView.OnStart("Prefab/UI/Acting/Acting_ModeSel_Item", 100, "Acting", setupItem);
	}

	public void ResetPos(int pageNum)
	{
		m_scrollView.OnSetPos(pageNum);
	}

	public void Reset(int program_id)
	{
		m_currentProgramID = program_id;
		m_currentPerformanceID = SysUser.Get_currentOpen_id(m_currentProgramID);
		UProgramEtudeObject eventEtudeProgramObject = SysUser.GetEventEtudeProgramObject(m_currentProgramID);
		if (eventEtudeProgramObject != null)
		{
			m_currentEtudeID = eventEtudeProgramObject.etude_id;
		}
		setDigestButton(onClickDigest, program_id);
		setTitleLabel(m_currentProgramID);
		// Before the main tutorial is cleared, the list shows a single tutorial entry and m_list
		// is not rebuilt.
		if (SysUser.Instance.main_tutorial_clear_flag == 0)
		{
			m_scrollView.OnFilter(1, true);
		}
		else
		{
			resetList();
			m_scrollView.OnFilter(m_list.Count, true);
		}
		MProgramObject programObject = SysMaster.GetProgramObject(m_currentProgramID);
		UProgramObject programObject2 = SysUser.GetProgramObject(m_currentProgramID);
	}

	public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		base.gameObject.SetActive(true);
		// Wraps the caller's callback so that AppUICollider.Off(1) runs before it once the In
		// animation ends.
		GameObjectDelegate finishDel2 = delegate(GameObject go)
		{
			AppUICollider.Off(1);
			if (finishDel != null)
			{
				finishDel(go);
			}
		};
		m_anime.Stop();
		m_anime.Play("In", finishDel2, updateDel);
	}

	public void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		// AppUICollider.On runs before the Out animation starts, pairing with the Off call made
		// when In finishes.
		AppUICollider.On();
		GameObjectDelegate finishDel2 = delegate(GameObject go)
		{
			base.gameObject.SetActive(false);
			if (finishDel != null)
			{
				finishDel(go);
			}
		};
		m_anime.Stop();
		m_anime.Play("Out", finishDel2, updateDel);
	}

	private void setTitleLabel(int program_id)
	{
		MProgramObject programObject = SysMaster.GetProgramObject(program_id);
		m_label.text = SysString.GetD_Program(programObject.program_name_id);
	}

	public void DisableScrollView()
	{
		m_scrollView.DisabledDraggableCamera();
	}

	public void SetActiveShowButton(bool active)
	{
		m_btnShow.SetActive(active);
	}

	public void SetActiveDigestButton(bool active)
	{
		m_btnDigest.SetActive(active);
	}

	/// <summary>
	/// Program type 5 routes the digest state to the etude controller, and any other type routes it
	/// to the digest button. When the digest type is MainLesson or EventLesson, the button is
	/// greyed and no new click handler is installed. For example, MainLesson on a type-5 program
	/// greys the etude button and shows its main-lesson pop if one is assigned.
	/// </summary>
	private void setDigestButton(Action<int, int> onClickDigest, int program_id)
	{
		AppSceneActing.PopType digestType = AppSceneActing.GetDigestType(m_currentProgramID);
		bool flag = digestType == AppSceneActing.PopType.MainLesson || digestType == AppSceneActing.PopType.EventLesson;
		MProgramObject programObject = SysMaster.GetProgramObject(program_id);
		switch (programObject.program_type)
		{
		case 5:
			if (!flag)
			{
				EtudeControllerSetClickDel(delegate
				{
					onClickEtude(m_currentProgramID, m_currentEtudeID);
				});
			}
			EtudeControllerSetButtonActive(flag);
			EtudeControllerSetPop(digestType);
			break;
		default:
			if (!flag)
			{
				m_btnDigest.SetDelegate(delegate
				{
					onClickDigest(m_currentProgramID, m_currentPerformanceID);
				});
			}
			greyedOutDigestButton(flag);
			m_btnDigest.SetPop(digestType);
			break;
		}
	}

	private void greyedOutDigestButton(bool enable)
	{
		m_btnDigest.EnableGreyedOut(enable);
	}

	/// <summary>
	/// The closure reads m_currentProgramID at click time, so it reports whichever program the
	/// latest Reset set.
	/// </summary>
	private void setPerformanceButton(Action<int> onClickPerformance)
	{
		Action click = delegate
		{
			onClickPerformance(m_currentProgramID);
		};
		m_btnShow.SetDelegate(click);
	}

	/// <summary>
	/// Orders lessons as follows: the continued lesson first, then uncleared lessons, then cleared
	/// ones, each group keeping master order. For example, with master lessons 101, 102 and 103,
	/// where 102 is being continued and 101 is cleared, the result is [102, 103, 101].
	/// </summary>
	private void resetList()
	{
		List<int> list = new List<int>();
		List<int> list2 = new List<int>();
		List<int> list3 = new List<int>();
		UContinueObject u_continue = SysUser.Instance.u_continue;
		List<MProgramLessonObject> programLessonObjectList = SysMaster.GetProgramLessonObjectList(m_currentProgramID);
		int count = programLessonObjectList.Count;
		for (int i = 0; i < count; i++)
		{
			MProgramLessonObject mProgramLessonObject = programLessonObjectList[i];
			UProgramLessonObject programLessonObject = SysUser.GetProgramLessonObject(m_currentProgramID, mProgramLessonObject.lesson_id);
			int? program_id;
			int? lesson_id;
			// A lesson counts as continued only when continue_main exists, both of its ids have
			// values, and they equal this program and lesson.
			if (u_continue != null && u_continue.continue_main != null)
			{
				program_id = u_continue.continue_main.program_id;
				if (program_id.HasValue)
				{
					lesson_id = u_continue.continue_main.lesson_id;
					if (lesson_id.HasValue)
					{
						int num = m_currentProgramID;
						program_id = u_continue.continue_main.program_id;
						if (num == program_id.GetValueOrDefault() && program_id.HasValue)
						{
							int lesson_id2 = mProgramLessonObject.lesson_id;
							lesson_id = u_continue.continue_main.lesson_id;
							if (lesson_id2 == lesson_id.GetValueOrDefault() && lesson_id.HasValue)
							{
								lesson_id = u_continue.continue_main.lesson_id;
								list.Add(lesson_id.Value);
								// Skipping the clear check keeps the continued lesson from also
								// landing in one of the other lists.
								continue;
							}
						}
					}
				}
			}
			if (programLessonObject != null && programLessonObject.lesson_clear_flag == 1)
			{
				list3.Add(mProgramLessonObject.lesson_id);
			}
			else
			{
				list2.Add(mProgramLessonObject.lesson_id);
			}
		}
		list.AddRange(list2);
		list.AddRange(list3);
		m_list = list;
	}

	/// <summary>
	/// Called by the scroll view for each visible slot. In tutorial mode every item is the fixed
	/// tutorial lesson and reports ids 1 and 100. Otherwise index selects the lesson from m_list.
	/// </summary>
	private void setupItem(int index, GameObject prefab)
	{
		if (SysUser.Instance.main_tutorial_clear_flag == 0)
		{
			ActingModeSelectItem component = prefab.GetComponent<ActingModeSelectItem>();
			component.InitTutorial();
			UIEventListener.Get(prefab).onClick = delegate
			{
				onClickItem(1, 100);
				MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			};
		}
		else
		{
			ActingModeSelectItem component2 = prefab.GetComponent<ActingModeSelectItem>();
			component2.Init(m_currentProgramID, m_list[index]);
			UIEventListener.Get(prefab).onClick = delegate
			{
				// index is captured and m_list is read at click time, so the click reports the
				// list as it stands after the latest Reset.
				onClickItem(m_currentProgramID, m_list[index]);
				MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			};
		}
	}

	/// <summary>
	/// These pass straight through to the nested EtudeController.
	/// </summary>
	public void EtudeControllerSetActive(bool ret)
	{
		m_etudeController.Active(ret);
	}

	public void EtudeControllerSetButtonActive(bool ret)
	{
		m_etudeController.ButtonActive(ret);
	}

	public void EtudeControllerSetClickDel(Action clickDel)
	{
		m_etudeController.SetButtonClickDel(clickDel);
	}

	public void EtudeControllerSetPop(AppSceneActing.PopType popType)
	{
		m_etudeController.SetPop(popType);
	}
}
