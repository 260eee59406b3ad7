/*
 * Drives the acting screen's navigation between a tabbed program list, a per-program mode select,
 * a flyer banner and an event button. OnAwake wires each child component to private callbacks
 * here, and OnStart either opens the list or, given a program id, goes straight to that program's
 * mode select. Choosing a program slides the list out and mode select in; choosing a lesson,
 * performance, digest, etude or the event page slides mode select and flyer out before
 * AppSceneActing or AppSceneEventPage moves on. At each stage the StaticMenu begin, page-top and
 * back delegates are registered again so header buttons close whatever panel is showing.
 * m_modeSelect holds whichever of the two mode-select panels changeModeSelect last picked, and
 * m_event_id is filled by inEventTop for the event button.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using static Sys;
using Comm.Core.Api.GenericObjects.Master.MProgram;
using Comm.Core.Api.GenericObjects.Master.MProgramLesson;
using Comm.Core.Api.GenericObjects.Master.MProgramPerformance;
using Comm.Core.Api.GenericObjects.Master.MEvent;

public class ActingMain : MonoBehaviour
{
    [SerializeField] private ActingActSelect m_actSelect;
    /// <summary>
    /// Serialized, but changeModeSelect overwrites it with m_modeSelectWeek or
    /// m_modeSelectMainEvent, so ResetPos, Reset, In, Out and DisableScrollView calls go to the
    /// panel picked for the last program opened.
    /// </summary>
    [SerializeField] private ActingModeSelect m_modeSelect;

    [SerializeField] private ActingTab m_tab;

    [SerializeField] private ActingFlyer m_flyer;

    [SerializeField] private ActingEventButton m_eventButton;

    [SerializeField] private ActingModeSelect m_modeSelectMainEvent;
    [SerializeField] private ActingModeSelect m_modeSelectWeek;

    /// <summary>
    /// Set by inEventTop from the event master row of the current program and read when the event
    /// button is clicked.
    /// </summary>
    private int m_event_id;

    public void OnAwake()
    {
        m_actSelect.OnAwake(onProgramChange, onClickActSelect, disableTab);
        m_modeSelectMainEvent.OnAwake(onClickModeSelect, onClickPerformance, onClickDigest, onClickEtude);
        // The week panel only gets the lesson callback; performance, digest and etude are passed
        // as null.
        m_modeSelectWeek.OnAwake(onClickModeSelect, null, null, null);
        m_tab.OnAwake(onTabClick, nextTaskRookie);
        m_flyer.OnAwake();
        m_eventButton.OnAwake(onClickEventTop);
    }

    /// <summary>
    /// With a program id, a week program not scheduled for today's weekday falls back to the list
    /// on the Week tab with the id dropped; new_tabType only chooses which items CreateItem builds,
    /// with EventCamp built as Event.
    /// </summary>
    public void OnStart(int? program_id, ProgramType tabType, int modeSelect_pageNum)
    {
        // 「ユーザデータ」→ week テーブル → 「ウィーク」最終稽古日時
        ProgramType new_tabType = tabType;
        if (program_id != null)
        {
            var programObject = SysMaster.GetProgramObject((int)program_id);
            if (isCrossWeek(programObject))
            {
                tabType = ProgramType.Week;
                program_id = null;
            }
            new_tabType = (ProgramType)programObject.program_type;
            if (new_tabType == ProgramType.EventCamp)
            {
                new_tabType = ProgramType.Event;
            }
        }
        // program_idによって初期化用生成するガワのタブタイプを変える
        m_actSelect.CreateItem(new_tabType, onProgramChange, onClickActSelect, disableTab);
        // List path: flyer shows texture 0, list and tab slide in, and once the flyer is in, the
        // Week tab starts the week sub-tutorial.
        if (program_id == null)
        {
            m_flyer.LoadTexture(0);
            inActSelectAndTab(tabType);
            inFlyer(o => {
                if (tabType == ProgramType.Week)
                {
                    AppSceneActing.SubTutorialWeekIn();
                }
            });
        }
        else
        {
            m_flyer.LoadTexture(0);
            m_actSelect.SetPage((int)program_id);
            // program_idが指定されている時はmodeselect直行
            // この時program_idとテクスチャidが違うので、 onPageChangeは使わない
            onProgramChange((int)program_id);
            inModeSelect((int)program_id);
            inFlyer();
            // Must follow inModeSelect, which picks m_modeSelect and calls Reset on it; called
            // earlier it would move the previously picked panel.
            m_modeSelect.ResetPos(modeSelect_pageNum);
        }
    }

    /// <summary>
    /// True only for week programs whose week_bit lacks the bit of LatestExecuteDate's weekday.
    /// Example: a Wednesday date gives DayOfWeek 3, days[3] is Wednesday = 8, and week_bit 5
    /// (Saturday|Thursday) &amp; 8 is 0, so the program counts as cross-week.
    /// </summary>
    private bool isCrossWeek(MProgramObject programObject)
    {
        if (programObject.program_type != (int)ProgramType.Week)
        {
            return false;
        }

        // 「ユーザデータ」→ week テーブル → 「ウィーク」最終稽古日時
        var days = new WeekPracticeBit[]
        {
            WeekPracticeBit.Sunday,
            WeekPracticeBit.Monday,
            WeekPracticeBit.Tuesday,
            WeekPracticeBit.Wednesday,
            WeekPracticeBit.Thursday,
            WeekPracticeBit.Friday,
            WeekPracticeBit.Saturday
        };
        DateTime date = SysRequest.StringToDate(Comm.ApiCommManager.Instance.DataStoreReader.LatestExecuteDate);
        uint day = (uint)days[(int)date.DayOfWeek];

        return (programObject.week_bit & day) == 0U;
    }

    /// <summary>
    /// Bits run from Saturday at bit 0 up to Sunday at bit 6, the reverse of DayOfWeek, which is
    /// why isCrossWeek maps through the days array instead of shifting by DayOfWeek.
    /// </summary>
    private enum WeekPracticeBit : int
    {
        Saturday  = 1,                      // 土曜日
        Friday    = 1 << 1,                 // 金曜日
        Thursday  = 1 << 2,                 // 木曜日
        Wednesday = 1 << 3,                 // 水曜日
        Tuesday   = 1 << 4,                 // 火曜日
        Monday    = 1 << 5,                 // 月曜日
        Sunday    = 1 << 6,                 // 日曜日
    }

    private void onClickActSelect(int program_id)
    {
        // onSuccessActSelect runs only once AppSceneActing reports the selection succeeded.
        AppSceneActing.RequestSelectProgram(program_id, onSuccessActSelect);
    }

    /// <summary>
    /// Refreshes the acting footer badge when a StaticMenu exists, then opens mode select only
    /// after the list has finished sliding out.
    /// </summary>
    private void onSuccessActSelect(int program_id)
    {
        if (MonoSingleton<StaticMenu>.Instance != null)
        {
            MonoSingleton<StaticMenu>.Instance.FooterBadgeCheckActing();
        }
        outActSelect(go =>
        {
            inModeSelect(program_id);
        });
        if (SysUser.Instance.main_tutorial_id == 11)
        {
            AppSceneActing.OffCursorFilter();
        }
    }

    /// <summary>
    /// Called on list page changes and from OnStart; the banner loads first, so it updates even
    /// without a StaticMenu.
    /// </summary>
    private void onProgramChange(int program_id)
    {
        // バナーロード(0は「ウィーク」ダミー)
        m_flyer.LoadTexture(program_id);

        if (MonoSingleton<StaticMenu>.Instance == null)
        {
            //ライブ用の場合は無視
            return;
        }

        // チケットの変更
        var programObject = SysMaster.GetProgramObject(program_id);
        // Only exact Event programs use their team_type as the ticket type; EventCamp and all
        // others show the Normal ticket.
        if (programObject.program_type == (int)ProgramType.Event)
        {
            MonoSingleton<StaticMenu>.Instance.ChangeTicket((CommonHeaderManager.TicketType)programObject.team_type);
        }
        else
        {
            MonoSingleton<StaticMenu>.Instance.ChangeTicket(CommonHeaderManager.TicketType.Normal);
        }
    }

    public void DisableScrollView_ActSelect()
    {
        m_actSelect.DisableScrollView();
    }

    // end ------------------------------------------------------------------------

    private void endScreenActSelect(Action endCallBack)
    {
        // Flyer and list slide out together; endCallBack waits only for the list's animation.
        outFlyer();
        outActSelect(delegate
        {
            endCallBack();
        });
    }

    // ActSelect ------------------------------------------------------------------

    private void setStaticMenuActSelect()
    {
        // The header begin button closes the list and flyer, then calls StaticMenu.Finish.
        MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(delegate {
            endScreenActSelect(MonoSingleton<StaticMenu>.Instance.Finish);
        });
        // Left empty, so page-top does nothing while already on the list.
        MonoSingleton<StaticMenu>.Instance.SetPageTop(delegate {
        });
    }

    /// <summary>
    /// Wraps finishDel so tutorial step 11 starts tutorial 15 after the list has slid in, before
    /// the caller's callback.
    /// </summary>
    private void inActSelectAndTab(ProgramType tabType = ProgramType.Normal, GameObjectDelegate finishDel = null)
    {
        GameObjectDelegate _finishDel = delegate (GameObject go)
        {
            if (SysUser.Instance.main_tutorial_id == 11)
            {
                AppSceneActing.StartTutorial15();
            }
            if (finishDel != null)
            {
                finishDel(go);
            }
        };
        setStaticMenuActSelect();
        // modeselectにいっていた場合Returnして来ることがあるので
        // リセットをかける
        m_modeSelectMainEvent.ResetPos(0);
        m_modeSelectWeek.ResetPos(0);
        AppSceneActing.SetTitleActSelect(tabType);
        m_actSelect.In(tabType, _finishDel, null);
        m_tab.In(tabType, null, null);
    }

    /// <summary>
    /// Slides list and tab out; finishDel waits only for the list.
    /// </summary>
    private void outActSelect(GameObjectDelegate finishDel = null)
    {
        GameObjectDelegate _finishDel = delegate (GameObject go)
        {
            if (finishDel != null)
            {
                finishDel(go);
            }
        };
        m_actSelect.Out(_finishDel, null);
        m_tab.Out(null, null);
    }

    // digest ---------------------------------------------

    private void onClickDigest(int program_id, int performance_id)
    {
        // Leaves mode select, then opens the digest top for this program and performance.
        endScreenModeSelect(
            () => AppSceneActing.Next_Acting_Digest_Top(program_id, performance_id)
        );
    }

    // etude ---------------------------------------------

    private void onClickEtude(int program_id, int etude_id)
    {
        // Leaves mode select, then opens the etude top for this program and etude.
        endScreenModeSelect(
            () => AppSceneActing.Next_Acting_Etude_Top(program_id, etude_id)
        );
    }

    // performance ---------------------------------------------

    private void onClickPerformance(int program_id)
    {
        // Leaves mode select, then opens the performance top for this program.
        endScreenModeSelect(
            () => AppSceneActing.Next_Acting_Performance_Top(program_id)
        );
    }

    // lesson ---------------------------------------------

    private void onClickModeSelect(int program_id, int lesson_id)
    {
        // Registers a back entry keyed by program_id * 100 plus the lesson's list index, e.g.
        // program 12 with the lesson at index 3 gives 1203, beside the 1200 added by inModeSelect;
        // a lesson id missing from the list adds no entry.
        var lessons = SysMaster.GetProgramLessonObjectList(program_id);
        for (int i = 0, max = lessons.Count; i < max; i++)
        {
            var lesson = lessons[i];
            if (lesson.lesson_id == lesson_id)
            {
                MonoSingleton<StaticMenu>.Instance.AddBack(program_id * 100 + i, null);
                break;
            }
        }
        // Before the main tutorial is cleared, the tutorial advances and a new lesson starts with
        // no resume check.
        if (SysUser.Instance.main_tutorial_clear_flag == 0)
        {
            AppSceneActing.OffCursorFilter();
            AppSceneActing.RequestNextTutorial(
                delegate
                {
                    startNewLesson(program_id, lesson_id);
                });
            return;
        }
        checkLesson(program_id, lesson_id);
    }
 
    /// <summary>
    /// A non-null ContinueObject is an unfinished lesson: the same program and lesson resumes into
    /// the lesson game, any other pair shows a dialog whose confirm starts the chosen lesson
    /// instead.
    /// </summary>
    private void checkLesson(int program_id, int lesson_id)
    {
        var continueObject = AppSceneActing.ContinueObject;
        if (continueObject != null)
        {
            bool programEqual = (continueObject.program_id == program_id);
            bool lessonEqual = (continueObject.lesson_id == lesson_id);
            if (programEqual && lessonEqual)
            {
                AppSceneActing.RequestResume(AppSceneActing.Next_Acting_Lesson_Game);
            }
            else
            {
                MonoSingleton<ActingDialogManager>.Instance.InStopLessonDialog(
                    (int)continueObject.program_id,
                    (int)continueObject.lesson_id,
                    o => startNewLesson(program_id, lesson_id),
                    AppSceneActing.AfterOutDialog_resume
                );
            }
            return;
        }
        startNewLesson(program_id, lesson_id);
    }

    private void startNewLesson(int program_id, int lesson_id)
    {
        // Mode select and flyer slide out before the lesson top opens.
        endScreenModeSelect(
            () => AppSceneActing.Next_Acting_Lesson_Top(program_id, lesson_id)
        );
    }

    public void DisableScrollView_ModeSelect()
    {
        // Acts on the panel last picked by changeModeSelect.
        m_modeSelect.DisableScrollView();
    }

    // end ------------------------------------------------------------------------

    private void endScreenModeSelect(Action endCallBack)
    {
        // endCallBack waits for mode select to slide out; the flyer leaves in parallel.
        outModeSelect(delegate
        {
            endCallBack();
        });
        outFlyer();
    }

    // ModeSelect -----------------------------------------------------------------

    private void setStaticMenuModeSelect(int program_id)
    {
        // tabType is captured now, so page-top returns to the tab of the program opened here.
        ProgramType tabType = AppSceneActing.GetTabType(program_id);
        // At tutorial step 15 the tutorial advances first and the screen closes only in that
        // request's callback.
        MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(delegate {
            if (SysUser.Instance.main_tutorial_id == 15)
            {
                AppSceneActing.OffCursorFilter();
                AppSceneActing.RequestNextTutorial(
                    delegate
                    {
                        endScreenModeSelect(MonoSingleton<StaticMenu>.Instance.Finish);
                    }
                );
                return;
            }
            endScreenModeSelect(MonoSingleton<StaticMenu>.Instance.Finish);
        });
        // Page-top slides mode select out, then brings list and tab back in on the captured tab.
        MonoSingleton<StaticMenu>.Instance.SetPageTop(delegate {
            GameObjectDelegate finishInActSelectAndTab = delegate (GameObject go)
            {
                inActSelectAndTab(tabType);
            };
            outModeSelect(finishInActSelectAndTab);
        });
    }
    /// <summary>
    /// Week programs use the week panel and every other type the main/event panel; only the picked
    /// panel stays active.
    /// </summary>
    private void changeModeSelect(int program_id)
    {
        var programObject = SysMaster.GetProgramObject(program_id);
        var tabType = (ProgramType)programObject.program_type;

        switch (tabType)
        {
            case ProgramType.Week:
                m_modeSelectMainEvent.gameObject.SetActive(false);
                m_modeSelectWeek.gameObject.SetActive(true);
                m_modeSelect = m_modeSelectWeek;
                break;
            default:
                m_modeSelectMainEvent.gameObject.SetActive(true);
                m_modeSelectWeek.gameObject.SetActive(false);
                m_modeSelect = m_modeSelectMainEvent;
                break;
        }
    }

    /// <summary>
    /// changeModeSelect runs first so every later m_modeSelect call reaches the right panel.
    /// </summary>
    private void inModeSelect(int program_id, GameObjectDelegate finishDel = null)
    {
        changeModeSelect(program_id);
        inEventTop(program_id);

        // Starts tutorial 17, 24 or 26 for steps 11, 14 or 15 once the panel has slid in, then
        // calls finishDel.
        GameObjectDelegate _finishDel = delegate (GameObject go)
        {
            if (SysUser.Instance.main_tutorial_id == 11)
            {
                AppSceneActing.StartTutorial17();
            }
            if (SysUser.Instance.main_tutorial_id == 14)
            {
                AppSceneActing.StartTutorial24();
            }
            if (SysUser.Instance.main_tutorial_id == 15)
            {
                AppSceneActing.StartTutorial26();
            }
            if (finishDel != null)
            {
                finishDel(go);
            }
        };

        var programObject = SysMaster.GetProgramObject(program_id);
        // Stores the raw program type, EventCamp included, for the back delegate in addDelegate.
        m_actSelect.CurrentTabType = (ProgramType)programObject.program_type;

        setStaticMenuModeSelect(program_id);
        addDelegate();
        // Base back key for this program; lesson clicks add their index on top of it.
        MonoSingleton<StaticMenu>.Instance.AddBack(program_id * 100, null);
        AppSceneActing.SetTitleModeSelect(program_id);
        m_modeSelect.Reset(program_id);

        var mProgramObject = SysMaster.GetProgramObject(program_id);

        // Normal and Event show performance and digest; EventCamp shows digest only; Etude shows
        // the etude controller only; Week and any other type leave all three on.
        bool isShow = true;
        bool isDigest = true;
        bool isEtude = true;
        switch ((ProgramType)mProgramObject.program_type)
        {
            case ProgramType.Normal:
            case ProgramType.Event:
                isEtude = false;
                break;
            case ProgramType.EventCamp:
                isShow = false;
                isEtude = false;
                break;
            case ProgramType.Etude:
                isShow = false;
                isDigest = false;
                break;
        }
        m_modeSelect.SetActiveShowButton(isShow);
        m_modeSelect.SetActiveDigestButton(isDigest);
        m_modeSelect.EtudeControllerSetActive(isEtude);

        m_modeSelect.In(_finishDel, null);
    }

    /// <summary>
    /// The event button is hidden together with mode select; finishDel waits only for mode select.
    /// </summary>
    private void outModeSelect(GameObjectDelegate finishDel = null)
    {
        outEventTop();

        GameObjectDelegate _finishDel = delegate (GameObject go)
        {
            if (finishDel != null)
            {
                finishDel(go);
            }
        };
        m_modeSelect.Out(_finishDel, null);
    }

    // StaticMenu ----------------------------------------------------------------

    private void addDelegate()
    {
        // The back action reads CurrentTabType when it runs, not when it is registered.
        System.Action act = null;
        GameObjectDelegate finishOutModeSelect = delegate (GameObject go)
        {
            inActSelectAndTab(m_actSelect.CurrentTabType);
        };
        act = delegate ()
        {
            outModeSelect(finishOutModeSelect);
        };
        MonoSingleton<StaticMenu>.Instance.AddDelegate(act);
    }

    // tab --------------------------------------------------------------

    private void onTabClick(ProgramType tabType)
    {
        // Items are rebuilt for the clicked tab before the window switches, and the title follows
        // the tab.
        m_actSelect.CreateItem(tabType, onProgramChange, onClickActSelect, disableTab);
        m_actSelect.SwitchWindow(tabType);

        AppSceneActing.SetTitleActSelect(tabType);

        if (tabType == ProgramType.Week)
        {
            AppSceneActing.SubTutorialWeekIn();
        }
    }

    /// <summary>
    /// Passed to the list so it can grey out a tab.
    /// </summary>
    private void disableTab(ProgramType tabType)
    {
        m_tab.GreyedOut(tabType, true);
    }

    // mission ---------------------------------------------------------------

    private void nextTaskRookie()
    {
        // Leaves the list and flyer, then moves to the rookie mission page.
        endScreenActSelect(
            delegate
            {
                AppSceneManager.Next(AppScreen.ScreenType.Mypage_Mission_Rookie);
            }
        );
    }

    // flyer ---------------------------------------------------------------

    private void inFlyer(GameObjectDelegate finishDel = null)
    {
        // finishDel runs once the flyer has slid in.
        m_flyer.In(finishDel, null);
    }

    private void outFlyer(GameObjectDelegate finishDel = null)
    {
        // finishDel runs once the flyer has slid out.
        m_flyer.Out(finishDel, null);
    }

    #region event

    /// <summary>
    /// m_event_id is read when the action runs, after mode select has slid out.
    /// </summary>
    private void onClickEventTop()
    {
        Action act;
        act = () => AppSceneEventPage.SceneNext(m_event_id);
        endScreenModeSelect(act);
    }

    /// <summary>
    /// Only Event, EventCamp and EventCampResult programs show the button, with the event row
    /// looked up by program id; a missing row raises App.Assert and leaves m_event_id and the
    /// button unchanged.
    /// </summary>
    private void inEventTop(int program_id)
    {
        var programObject = SysMaster.GetProgramObject(program_id);
        if (programObject == null) return;
        switch (programObject.program_type)
        {
            case (int)ProgramType.Event:
            case (int)ProgramType.EventCamp:
            case (int)ProgramType.EventCampResult:

                var eventObj = SysMaster.GetEventObject(program_id);
                if (eventObj != null)
                {
                    m_event_id = eventObj.event_id;
                    m_eventButton.In();
                }
                else
                {
                    App.Assert("イベント公演が管理ツール上で開催されておりません。【ゲームプレイ】→【イベント】→【配信開始日時】を確認してください");
                }
                break;
        }
    }

    private void outEventTop()
    {
        // Called from outModeSelect whatever the program type.
        m_eventButton.Out();
    }
    #endregion event
}
