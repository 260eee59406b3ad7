/*
 * Runs a story selection screen that shows one panel at a time out of nine page types: Main01/02,
 * Back01/02, Mini01/02, Cross and Event01/02. A right-side tab control and per-page sort buttons
 * sit alongside the panels. OnAwake maps the scene's initial value to a page type, hides every
 * panel and builds only the starting one; any other panel is built later, the first time it is
 * needed, and a per-panel flag records that. Every page switch goes through mainPanelIn. It runs
 * the out-transition stored in m_windowOutAction for the panel being left, brings the new panel
 * in, and then stores a fresh out-transition for that new panel, so each switch finishes the one
 * before it. NextScene packs the chosen story into parameters and moves to the Story_Game screen;
 * for Main02 it first checks whether the voice files are downloaded.
 */
using UnityEngine;
using System.Collections;

using PrideRia;

using System.Collections.Generic;


/// <summary>
/// OnAwake must run to completion before OnStart or any page switch, because mainPanelIn calls
/// m_windowOutAction and that field stays null until the end of OnAwake.
/// </summary>
public class StorySelectMain : MonoBehaviour
{

#region // SerializeField

    /// <summary>
    /// アンカーのオブジェクト.
    /// </summary>
    [SerializeField]
    private GameObject m_anchorT;

    /// <summary>
    /// コントローラのアンカーのオブジェクト.
    /// </summary>
    [SerializeField]
    private GameObject m_anchorC;

// Main01-02
#region // Main01-02

    /// <summary>
    /// Main01のボタンコントロール.
    /// </summary>
    [SerializeField]
    private StoryCtrlSortBtnMain01 m_storyCtrlSortBtnMain01;

    /// <summary>
    /// Main02のボタンコントロール.
    /// </summary>
    [SerializeField]
    private StoryCtrlSortBtnMain02 m_storyCtrlSortBtnMain02;

#endregion

// Back02
#region // Back02

    /// <summary>
    /// Back02のボタンコントロール.
    /// </summary>
    [SerializeField]
    private StoryCtrlSortBtnBack02 m_storyCtrlSortBtnBack02;

#endregion

// Mini02
#region // Mini02

    /// <summary>
    /// Mini02のボタンコントロール.
    /// </summary>
    [SerializeField]
    private StoryCtrlSortBtnMini02 m_storyCtrlSortBtnMini02;

#endregion

// Cross
#region // Cross

    /// <summary>
    /// Crossのボタンコントロール.
    /// </summary>
    [SerializeField]
    private StoryCtrlSortBtnCross m_StoryCtrlSortBtnCross;

#endregion

// Event
#region // Event

    [SerializeField]
    private StoryCtrlSortBtnEvent01 m_StoryCtrlSortBtnEvent01;
    /// <summary>
    /// Sort button handed to the Event02 panel; mainPanelIn plays it in and out together with that
    /// panel.
    /// </summary>
    [SerializeField]
    private StoryCtrlSortBtnEvent02 m_StoryCtrlSortBtnEvent02;
    /// <summary>
    /// Sort button shared by both Event panels. Its SortBtnEvent03Flag records whether it is shown,
    /// so it animates in on entering Event01 or Event02 and out only when leaving for a non-Event
    /// page.
    /// </summary>
    [SerializeField]
    private StoryCtrlSortBtnEvent03 m_StoryCtrlSortBtnEvent03;

#endregion

// ComCtrl
#region  // ComCtrl

    [SerializeField]
    private StoryCtrlTabR m_storyCtrlTabR;

#endregion

// Main01-02
#region // Main01-02

    /// <summary>
    /// Main01.
    /// </summary>
    private bool m_main01Flag;


    /// <summary>
    /// Main02.
    /// </summary>
    private bool m_main02Flag;


    /// <summary>
    /// アンサブルパネル.
    /// </summary>
    [SerializeField]
    private StoryCtrlMain01 m_storyCtrlMain01;

    /// <summary>
    /// ユニットパネル.
    /// </summary>
    [SerializeField]
    private StoryCtrlMain02 m_storyCtrlMain02;


#endregion

// Back02
#region // Back02

    /// <summary>
    /// Back01.
    /// </summary>
    private bool m_back01Flag;

    /// <summary>
    /// Back02.
    /// </summary>
    private bool m_back02Flag;

    /// <summary>
    /// アンサブルパネル.
    /// </summary>
    [SerializeField]
    private StoryCtrlBack01 m_storyCtrlBack01;

    /// <summary>
    /// ユニットパネル.
    /// </summary>
    [SerializeField]
    private StoryCtrlBack02 m_storyCtrlBack02;

#endregion

// Mini02
#region // Mini02

    /// <summary>
    /// Mini01.
    /// </summary>
    private bool m_mini01Flag;

    /// <summary>
    /// Mini02.
    /// </summary>
    private bool m_mini02Flag;

    /// <summary>
    /// アンサブルパネル.
    /// </summary>
    [SerializeField]
    private StoryCtrlMini01 m_storyCtrlMini01;

    /// <summary>
    /// ユニットパネル.
    /// </summary>
    [SerializeField]
    private StoryCtrlMini02 m_storyCtrlMini02;

#endregion

// Cross
#region // Cross

    /// <summary>
    /// Cross.
    /// </summary>
    private bool m_crossFlag;

    /// <summary>
    /// Crossのパネル.
    /// </summary>
    [SerializeField]
    private StoryCtrlCross m_storyCtrlCross;

#endregion

// Event
#region // Event

    private bool m_event01Flag;
    /// <summary>
    /// Set the first time generatePanel builds the Event02 panel; nothing in this class sets it
    /// back to false.
    /// </summary>
    private bool m_event02Flag;

    /// <summary>
    /// Event01 panel. It receives the Event01 and Event03 sort buttons plus setEvent02 as the
    /// callback that opens the Event02 detail page.
    /// </summary>
    [SerializeField]
    private StoryCtrlEvent01 m_storyCtrlEvent01;
    /// <summary>
    /// Event02 panel. It receives the Event02 and Event03 sort buttons plus inDialogSimple for
    /// messages.
    /// </summary>
    [SerializeField]
    private StoryCtrlEvent02 m_storyCtrlEvent02;

#endregion

#endregion


    /// <summary>
    /// パネルの切り替え(OUT).
    /// </summary>
    private System.Action< System.Action > m_windowOutAction;

    /// <summary>
    /// titleNum.
    /// </summary>
    private int m_titleNum;

    /// <summary>
    /// ページID.
    /// </summary>
    private int m_pageId;

    /// <summary>
    /// 次へボタン処理判断用OK.
    /// </summary>
    private System.Action
        m_actionDlTrue;

    /// <summary>
    /// 次へボタン処理判断用NG.
    /// </summary>
    private System.Action
        m_actionDlFalse;




    /// <summary>
    /// UIダイアログ用.
    /// </summary>
    private UIDialog
        m_uiDialog;

    /// <summary>
    /// UIダイアログ報酬（永続的な入手）.
    /// </summary>
    private UIDialogReward
        m_uiDialogReward;

    /// <summary>
    /// UIダイアログ用.
    /// </summary>
    private UIDialogSimple
        m_uiDialogSimple;

    /// <summary>
    /// Caution dialog shown when the Event01 tab is pressed while no event info exists; it is
    /// created on first use and reused after that.
    /// </summary>
    private UIDialogSimple
        m_endEventDialog;


    /// <summary>
    /// アニメーション終了メッソド
    /// </summary>
    /// <returns>The evaluate.</returns>
    public IEnumerator OnAwake()
    {
        // Hands tabClick to the tab control as the coroutine it runs for a tab press; its
        // signature matches tabClickDelegate.
        m_storyCtrlTabR.OnAwake(
            tabClick
        );
        // Turns the scene's storyInitial value into the starting page type that the rest of the
        // class reads and writes.
        switch( AppScene< AppSceneStory >.Instance.storyInitial )
        {
        case AppSceneStory.STORY_ROOT_TXT_MAIN01:
        case AppSceneStory.STORY_SKIP_NEW:
        // STORY_SKIP_NEW and any value not listed share the Main01 branch with
        // STORY_ROOT_TXT_MAIN01, so the screen always has a valid starting page.
        default:
            AppScene< AppSceneStory >.Instance.storyPageType = AppSceneStory.StoryPageType.Main01;
            break;
        case AppSceneStory.STORY_ROOT_TXT_MAIN02:
            AppScene< AppSceneStory >.Instance.storyPageType = AppSceneStory.StoryPageType.Main02;
            break;
        case AppSceneStory.STORY_ROOT_TXT_EVENT01:
            AppScene< AppSceneStory >.Instance.storyPageType = AppSceneStory.StoryPageType.Event01;
            break;
        case AppSceneStory.STORY_ROOT_TXT_EVENT02:
            AppScene< AppSceneStory >.Instance.storyPageType = AppSceneStory.StoryPageType.Event02;
            break;
        case AppSceneStory.STORY_ROOT_TXT_MINI01:
            AppScene< AppSceneStory >.Instance.storyPageType = AppSceneStory.StoryPageType.Mini01;
            break;
        case AppSceneStory.STORY_ROOT_TXT_MINI02:
            AppScene< AppSceneStory >.Instance.storyPageType = AppSceneStory.StoryPageType.Mini02;
            break;
        case AppSceneStory.STORY_ROOT_TXT_BACK01:
            AppScene< AppSceneStory >.Instance.storyPageType = AppSceneStory.StoryPageType.Back01;
            break;
        case AppSceneStory.STORY_ROOT_TXT_BACK02:
            AppScene< AppSceneStory >.Instance.storyPageType = AppSceneStory.StoryPageType.Back02;
            break;
        case AppSceneStory.STORY_ROOT_TXT_CROSS:
            AppScene< AppSceneStory >.Instance.storyPageType = AppSceneStory.StoryPageType.Cross;
            break;
        }

        // Page id starts at 1. setListBack02 and setListMini02 overwrite it with a group id, and
        // mainPanelIn passes it to Refresh.
        m_pageId = 1;

        // All panels start hidden; generatePanel turns on only the panel it builds, and the
        // out-transition turns panels off again.
        m_storyCtrlMain01.gameObject.SetActive( false );
        m_storyCtrlMain02.gameObject.SetActive( false );
        m_storyCtrlBack01.gameObject.SetActive( false );
        m_storyCtrlBack02.gameObject.SetActive( false );
        m_storyCtrlMini01.gameObject.SetActive( false );
        m_storyCtrlMini02.gameObject.SetActive( false );
        m_storyCtrlCross.gameObject.SetActive( false );
        m_storyCtrlEvent01.gameObject.SetActive( false );
        m_storyCtrlEvent02.gameObject.SetActive( false );

        // Waits until the starting panel is fully built. For Back01 and Mini01 this includes
        // stepping their own OnAwake coroutines.
        yield return StartCoroutine( generatePanel( AppScene< AppSceneStory >.Instance.storyPageType ) );

        // Runs after the panel is built, because for a detail page it fills that panel's list and
        // registers the title-bar return.
        checkInitialDisplay();

        m_storyCtrlTabR.SetSprite( AppScene< AppSceneStory >.Instance.storyPageType );

        // Pass-through out-transition for the very first switch: no panel has come in yet, so the
        // continuation runs straight away.
        m_windowOutAction =
        delegate( System.Action action_ )
        {
            action_();
        };
        yield break;
    }

    public void OnStart()
    {
        // The reward dialog shows only outside the tutorial and only when item event info was
        // supplied.
        if( !AppScene< AppSceneStory >.Instance.storyTutorialInfo.tutorialFlag &&
            AppScene< AppSceneStory >.Instance.itemEventInfo != null )
        {
            int iLen1 = AppScene< AppSceneStory >.Instance.itemEventInfo.item_event_info.Length;
            for( int i1=0; i1<iLen1; i1++ )
            {
                // Only the first entry whose type is 1 opens a dialog; the break below stops after
                // it, so later type-1 entries are ignored.
                if( AppScene< AppSceneStory >.Instance.itemEventInfo.item_event_info[ i1 ].type == 1 )
                {
                    inDialogReward(
                        AppScene< AppSceneStory >.Instance.itemEventInfo.item_event_info[ i1 ].type,
                        AppScene< AppSceneStory >.Instance.itemEventInfo.item_event_info[ i1 ].option_id,
                        AppScene< AppSceneStory >.Instance.itemEventInfo.item_event_info[ i1 ].num
                    );
                    break;
                }
            }
        }

        // firstFlag_ is true because OnAwake already stored this page type; without it mainPanelIn
        // would see the same page and return early, and no panel would appear.
        mainPanelIn(
            AppScene< AppSceneStory >.Instance.storyPageType, delegate()
            {
                // Runs once the panel's in-animation ends; it drops the input block that
                // mainPanelIn put in place.
                AppUICollider.Off(
                    1
                );
            }, true
        );

        // The tab control animates in with the scene's in-animation name; when that finishes, the
        // tutorial's inAction runs and input is released.
        m_storyCtrlTabR.In(
            AppScene< AppSceneStory >.Instance.inAnimationName, delegate( GameObject go )
            {
                AppScene< AppSceneStory >.Instance.storyTutorialInfo.inAction();
                AppUICollider.Off(
                    1
                );
            }, null
        );
    }

    /// <summary>
    /// StaticOutの処理設定.OnFinish時に呼ばれています.
    /// </summary>
    public void OnOutSetBeginDelegate()
    {
        // Blocks input for the whole exit sequence.
        AppUICollider.On();

        AppScene< AppSceneStory >.Instance.outAnimationName = "Out";
        // Page type is set to none before the stored out-transition runs. That transition reads
        // the page type, and none falls into its default branch, so a visible Event03 sort button
        // is also played out.
        AppScene< AppSceneStory >.Instance.storyPageType = AppSceneStory.StoryPageType.none;

        m_storyCtrlTabR.Out(
            AppScene< AppSceneStory >.Instance.outAnimationName
        );

        // Plays the current panel's out-transition, and only after it ends calls StaticMenu's
        // Finish.
        m_windowOutAction(
                MonoSingleton<StaticMenu>.Instance.Finish
            );
    }

    /// <summary>
    /// ページトップへ遷移して終了する.
    /// </summary>
    public void OnOutSetPageTop()
    {
        // Already on the top page, so nothing is animated or changed.
        if( AppScene< AppSceneStory >.Instance.storyPageType == AppSceneStory.StoryPageType.Main01 )
        {
            return;
        }

        AppUICollider.On();

        AppScene< AppSceneStory >.Instance.inAnimationName = "In";
        AppScene< AppSceneStory >.Instance.outAnimationName = "Out";
        // Setting none makes mainPanelIn treat Main01 as a different page, so the switch is not
        // skipped as a repeat.
        AppScene< AppSceneStory >.Instance.storyPageType = AppSceneStory.StoryPageType.none;

        // The coroutine is started and not waited on; it runs up to its first yield before the
        // next line.
        StartCoroutine(
            panelReturn(
                AppSceneStory.StoryPageType.Main01
            )
        );

        // Releases the input block right after the switch is started; mainPanelIn has already
        // blocked input again if it began a transition.
        AppUICollider.Off(
            1
        );
    }

    /// <summary>
    /// タブクリック.
    /// </summary>
    /// <returns>The click.</returns>
    /// <param name="storyPageType">Story page type.</param>
    private IEnumerator tabClick( AppSceneStory.StoryPageType storyPageType )
    {
        // Tab switches use the "On" and "Off" clip names, while drill-downs and title-bar returns
        // use "In" and "Out".
        AppScene< AppSceneStory >.Instance.inAnimationName = "On";
        AppScene< AppSceneStory >.Instance.outAnimationName = "Off";

        // The Event01 tab does nothing but show a caution dialog while the event list is empty, so
        // the page never switches to an empty event page.
        if(       AppScene< AppSceneStory >.Instance.mEventStorInfoList.Count == 0            &&
            storyPageType == AppSceneStory.StoryPageType.Event01 )
        {
            // The dialog is built only once; its single button plays it out, so the same instance
            // can be shown again.
            if( m_endEventDialog == null )
            {
                m_endEventDialog = UIDialogManager.CreateSimple_LMi(
                    UIDialog.Icon.Caution,
                    FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1271 ),
                    "[323232FF]" + FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1273 ),
                    SysString.GetCommon( 921 ),
                    delegate( GameObject go )
                    {
                        m_endEventDialog.Out(
                            null,
                            null
                        );
                    },
                    App.UI.Front,
                    "Story"
                );
            }
            m_endEventDialog.In(
                null,
                null
            );
            yield break;
        }
        else
        {
            // A tab press leaves any detail page, so return delegates queued by TitleBarReturn are
            // dropped before switching.
            MonoSingleton<StaticMenu>.Instance.ClearDelegate();
            StartCoroutine(
                panelReturn(
                    storyPageType
                )
            );
            yield return true;
        }
    }

    /// <summary>
    /// タイトルバーの戻るイベント制御.
    /// </summary>
    /// <param name="storyPageType">Story page type.</param>
    public void TitleBarReturn( AppSceneStory.StoryPageType storyPageType )
    {
        // Maps each detail page to its parent page: Main02 to Main01, Back02 to Back01, Event02 to
        // Event01 and Mini02 to Mini01. Cross and every other type go to Main01.
        AppSceneStory.StoryPageType m_storyPageType;

        switch( storyPageType )
        {
        case AppSceneStory.StoryPageType.Main02:
            m_storyPageType = AppSceneStory.StoryPageType.Main01;
            break;
        case AppSceneStory.StoryPageType.Back02:
            m_storyPageType = AppSceneStory.StoryPageType.Back01;
            break;
        case AppSceneStory.StoryPageType.Event02:
            m_storyPageType = AppSceneStory.StoryPageType.Event01;
            break;
        case AppSceneStory.StoryPageType.Mini02:
            m_storyPageType = AppSceneStory.StoryPageType.Mini01;
            break;
        default:
            m_storyPageType = AppSceneStory.StoryPageType.Main01;
            break;
        }


        // Queues a return action on StaticMenu. The delegate captures the mapped parent page and
        // later goes back to it with the In and Out clips.
        MonoSingleton<StaticMenu>.Instance.AddDelegate(delegate()
        {
            AppScene< AppSceneStory >.Instance.inAnimationName = "In";
            AppScene< AppSceneStory >.Instance.outAnimationName = "Out";

            StartCoroutine(
                panelReturn(
                    m_storyPageType
                )
            );
        }
        );
    }

    /// <summary>
    /// パネルの戻る処理.
    /// </summary>
    /// <returns>The return.</returns>
    /// <param name="storyPageType">Story page type.</param>
    /// <param name="action_">Action.</param>
    private IEnumerator panelReturn(
        AppSceneStory.StoryPageType storyPageType,
        System.Action action_ = null
    )
    {

        bool flag;

        // Picks the built flag for the target page. Only parent pages and Cross are listed, so any
        // other type reads m_main01Flag.
        switch( storyPageType )
        {
        case AppSceneStory.StoryPageType.Main01:
        default:
            flag = m_main01Flag;
            break;
        case AppSceneStory.StoryPageType.Back01:
            // Coming to Back01 from outside the Back pages resets the page id to 1. Returning from
            // Back02 keeps the group id that setListBack02 stored. For example, after
            // setListBack02(3, x) the Back01 panel refreshes with 3, but a tab press from Main01
            // gives 1.
            if( AppScene< AppSceneStory >.Instance.storyPageType != AppSceneStory.StoryPageType.Back01 &&
                AppScene< AppSceneStory >.Instance.storyPageType != AppSceneStory.StoryPageType.Back02 )
            {
                m_pageId = 1;
            }
            flag = m_back01Flag;
            break;
        case AppSceneStory.StoryPageType.Event01:
            flag = m_event01Flag;
            break;
        case AppSceneStory.StoryPageType.Mini01:
            // Same page-id rule as Back01: the id is kept only when the current page is Mini01 or
            // Mini02.
            if( AppScene< AppSceneStory >.Instance.storyPageType != AppSceneStory.StoryPageType.Mini01 &&
                AppScene< AppSceneStory >.Instance.storyPageType != AppSceneStory.StoryPageType.Mini02 )
            {
                m_pageId = 1;
            }
            flag = m_mini01Flag;
            break;
        case AppSceneStory.StoryPageType.Cross:
            flag = m_crossFlag;
            break;
        }

        // Builds the panel only if it has not been built yet, with the loading indicator shown
        // while generatePanel runs.
        if( !flag )
        {
            AppLoading.On();
            yield return StartCoroutine(
                generatePanel(
                    storyPageType
                )
            );
            AppLoading.Off();
        }

        // Starts the switch; action_ runs after the new panel's in-animation.
        mainPanelIn(
            storyPageType,
            action_
        );

        yield return true;
    }

    /// <summary>
    /// パネルのための読み込み処理.
    /// </summary>
    /// <returns>The to.</returns>
    /// <param name="storyPageType_">Ensemble name.</param>
    private IEnumerator generatePanel(
        AppSceneStory.StoryPageType storyPageType_
    )
    {
        // Each case builds its panel once. The flag is set before initialization, so a later
        // request for the same page falls through to the final yield.
        switch( storyPageType_ )
        {
        case AppSceneStory.StoryPageType.Main01:
        {
            if( !m_main01Flag )
            {
                m_main01Flag = true;
                m_storyCtrlMain01.gameObject.SetActive( true );
                // Main01 receives setMain02 as its drill-down callback and inDialogSimple for
                // messages, and then fills its list.
                m_storyCtrlMain01.OnAwake(
                    m_storyCtrlSortBtnMain01,
                    setMain02,
                    inDialogSimple
                );
                m_storyCtrlMain01.SetList();
            }
            break;
        }
        case AppSceneStory.StoryPageType.Main02:
        {
            if( !m_main02Flag )
            {
                m_main02Flag = true;
                m_storyCtrlMain02.gameObject.SetActive( true );
                m_storyCtrlMain02.OnAwake(
                    m_storyCtrlSortBtnMain02,
                    inDialogSimple
                );
            }
            break;
        }
        case AppSceneStory.StoryPageType.Back01:
        {
            if( !m_back01Flag )
            {
                m_back01Flag = true;
                m_storyCtrlBack01.gameObject.SetActive( true );
                // Back01's OnAwake is a coroutine. It is stepped here with MoveNext and each value
                // is yielded on, so its waits become part of this coroutine and callers waiting on
                // generatePanel also wait for it.
                IEnumerator back01 = m_storyCtrlBack01.OnAwake(
                    setBack02
                );
                while( back01.MoveNext() )
                {
                    yield return back01.Current;
                }
            }
            break;
        }
        case AppSceneStory.StoryPageType.Back02:
        {
            if( !m_back02Flag )
            {
                m_back02Flag = true;
                m_storyCtrlBack02.gameObject.SetActive( true );
                m_storyCtrlBack02.OnAwake(
                    m_storyCtrlSortBtnBack02,
                    inDialogSimple
                );
            }
            break;
        }
        case AppSceneStory.StoryPageType.Mini01:
        {
            if( !m_mini01Flag )
            {
                m_mini01Flag = true;
                m_storyCtrlMini01.gameObject.SetActive( true );
                // Mini01 is stepped the same way as Back01, with setMini02 as its drill-down
                // callback.
                IEnumerator mini01 = m_storyCtrlMini01.OnAwake(
                    setMini02
                );
                while( mini01.MoveNext() )
                {
                    yield return mini01.Current;
                }
            }
            break;
        }
        case AppSceneStory.StoryPageType.Mini02:
        {
            if( !m_mini02Flag )
            {
                m_mini02Flag = true;
                m_storyCtrlMini02.gameObject.SetActive( true );
                m_storyCtrlMini02.OnAwake(
                    m_storyCtrlSortBtnMini02,
                    inDialogSimple
                );
            }
            break;
        }
        case AppSceneStory.StoryPageType.Cross:
        {
            if( !m_crossFlag )
            {
                m_crossFlag = true;
                m_storyCtrlCross.gameObject.SetActive( true );
                // Cross receives its sort button and the simple dialog callback, and fills its
                // list straight away.
                m_storyCtrlCross.OnAwake(
                    m_StoryCtrlSortBtnCross,
                    inDialogSimple
                );
                m_storyCtrlCross.SetList();
            }
            break;
        }
        case AppSceneStory.StoryPageType.Event01:
        {
            if( !m_event01Flag )
            {
                m_event01Flag = true;
                m_storyCtrlEvent01.gameObject.SetActive( true );
                // Event01 receives the Event01 and the shared Event03 sort buttons plus
                // setEvent02, and then fills its list.
                m_storyCtrlEvent01.OnAwake(
                    m_StoryCtrlSortBtnEvent01,
                    m_StoryCtrlSortBtnEvent03,
                    setEvent02
                );
                m_storyCtrlEvent01.SetList();
            }
            break;
        }
        case AppSceneStory.StoryPageType.Event02:
        {
            if( !m_event02Flag )
            {
                m_event02Flag = true;
                m_storyCtrlEvent02.gameObject.SetActive( true );
                m_storyCtrlEvent02.OnAwake(
                    m_StoryCtrlSortBtnEvent02,
                    m_StoryCtrlSortBtnEvent03,
                    inDialogSimple
                );
            }
            break;
        }
        }

        // Yielding once more makes even an already-built panel cost one step before the caller
        // continues.
        yield return true;
    }

    /// <summary>
    /// メインパネルを読み込む処理.
    /// </summary>
    /// <param name="storyPageType_">Ensemble name.</param>
    private void mainPanelIn(
        AppSceneStory.StoryPageType storyPageType_,
        System.Action action_ = null,
        bool firstFlag_ = false
    )
    {
        // These are locals despite the m_ prefix; the in and out closures below capture them,
        // which ties the stored out-transition to this particular panel.
        StoryPanel01Base m_storyCtrlPanel;
        StoryBtnBase m_storyCtrlSortBtn;
        AppSceneStory.StoryPageType m_storyPageType;

        // Unlisted types fall back to the Main01 panel. Parent pages get no sort button, so
        // nothing extra animates for them.
        switch( storyPageType_ )
        {
        case AppSceneStory.StoryPageType.Main01:
        default:
            m_storyCtrlPanel = m_storyCtrlMain01;
            m_storyCtrlSortBtn = null;
            m_storyPageType = AppSceneStory.StoryPageType.Main01;
            break;
        case AppSceneStory.StoryPageType.Main02:
            m_storyCtrlPanel = m_storyCtrlMain02;
            m_storyCtrlSortBtn = m_storyCtrlSortBtnMain02;
            m_storyPageType = AppSceneStory.StoryPageType.Main02;
            break;
        case AppSceneStory.StoryPageType.Back01:
            m_storyCtrlPanel = m_storyCtrlBack01;
            m_storyCtrlSortBtn = null;
            m_storyPageType = AppSceneStory.StoryPageType.Back01;
            break;
        case AppSceneStory.StoryPageType.Back02:
            m_storyCtrlPanel = m_storyCtrlBack02;
            m_storyCtrlSortBtn = m_storyCtrlSortBtnBack02;
            m_storyPageType = AppSceneStory.StoryPageType.Back02;
            break;
        case AppSceneStory.StoryPageType.Event01:
            m_storyCtrlPanel = m_storyCtrlEvent01;
            m_storyCtrlSortBtn = null;
            m_storyPageType = AppSceneStory.StoryPageType.Event01;
            break;
        case AppSceneStory.StoryPageType.Event02:
            m_storyCtrlPanel = m_storyCtrlEvent02;
            m_storyCtrlSortBtn = m_StoryCtrlSortBtnEvent02;
            m_storyPageType = AppSceneStory.StoryPageType.Event02;
            break;
        case AppSceneStory.StoryPageType.Mini01:
            m_storyCtrlPanel = m_storyCtrlMini01;
            m_storyCtrlSortBtn = null;
            m_storyPageType = AppSceneStory.StoryPageType.Mini01;
            break;
        case AppSceneStory.StoryPageType.Mini02:
            m_storyCtrlPanel = m_storyCtrlMini02;
            m_storyCtrlSortBtn = m_storyCtrlSortBtnMini02;
            m_storyPageType = AppSceneStory.StoryPageType.Mini02;
            break;
        case AppSceneStory.StoryPageType.Cross:
            m_storyCtrlPanel = m_storyCtrlCross;
            m_storyCtrlSortBtn = m_StoryCtrlSortBtnCross;
            m_storyPageType = AppSceneStory.StoryPageType.Cross;
            break;
        }

        // A request for the page already shown is ignored, unless this is the first display from
        // OnStart.
        if( !firstFlag_ && AppScene< AppSceneStory >.Instance.storyPageType == m_storyPageType )
        {
            App.Log( "同じなので何もしない." );
            return;
        }

        // Input stays blocked until the panel's in-animation callback releases it.
        AppUICollider.On();

        // The new page type is stored before the old panel goes out, so the old panel's
        // out-transition and the in callbacks already see the incoming page.
        AppScene< AppSceneStory >.Instance.storyPageType = m_storyPageType;

        // Calls the previous out-transition and passes the in-sequence as its continuation, so the
        // old panel finishes its out-animation and is turned off before the new one appears.
        m_windowOutAction(
            delegate()
            {
                m_storyCtrlPanel.SetActive( true );
                // Refresh gets m_pageId, which is 1 or the group id chosen by setListBack02 or
                // setListMini02.
                m_storyCtrlPanel.Refresh( m_pageId );

                if( m_storyCtrlSortBtn != null )
                {
                    m_storyCtrlSortBtn.Play(
                        AppScene< AppSceneStory >.Instance.inAnimationName
                    );
                }

                // On Event pages the shared Event03 button comes in only if it is not already
                // shown, so moving from Event01 to Event02 does not replay it.
                if( m_storyPageType == AppSceneStory.StoryPageType.Event01 ||
                    m_storyPageType == AppSceneStory.StoryPageType.Event02 )
                {
                    if( !m_StoryCtrlSortBtnEvent03.SortBtnEvent03Flag )
                    {
                        m_StoryCtrlSortBtnEvent03.SortBtnEvent03Flag = true;
                        m_StoryCtrlSortBtnEvent03.Play(
                            AppScene< AppSceneStory >.Instance.inAnimationName
                        );
                    }
                }

                // The in-animation uses whichever clip name the caller set, either "In" or "On".
                m_storyCtrlPanel.Play(
                    AppScene< AppSceneStory >.Instance.inAnimationName, delegate( GameObject go1 )
                    {
                        AppUICollider.Off(
                            1
                        );

                        // Caller continuation, for example the Main02 title voice added in
                        // setMain02.
                        if( action_ != null )
                        {
                            action_();
                        }

                        // The title bar and tab sprite use the stored page type at the moment the
                        // animation ends.
                        setTitleBar(
                            AppScene< AppSceneStory >.Instance.storyPageType
                        );
                        m_storyCtrlTabR.SetSprite(
                            AppScene< AppSceneStory >.Instance.storyPageType
                        );

                        // Back01 and Mini01 get a second Refresh with no page id after coming in.
                        if( m_storyPageType == AppSceneStory.StoryPageType.Back01 ||
                            m_storyPageType == AppSceneStory.StoryPageType.Mini01 )
                        {
                            m_storyCtrlPanel.Refresh();
                        }
                    }
                );
            }
        );

        // Replaces the stored out-transition with one bound to this panel. The next switch or exit
        // runs it, and it calls act only after the out-animation ends.
        m_windowOutAction =
        delegate( System.Action act )
        {
            if( m_storyCtrlSortBtn != null )
            {
                m_storyCtrlSortBtn.Play(
                    AppScene< AppSceneStory >.Instance.outAnimationName
                );
            }

            switch( AppScene< AppSceneStory >.Instance.storyPageType )
            {
            case AppSceneStory.StoryPageType.Event01:
            case AppSceneStory.StoryPageType.Event02:
                break;
            default:
                if( m_StoryCtrlSortBtnEvent03.SortBtnEvent03Flag )
                {
                    m_StoryCtrlSortBtnEvent03.SortBtnEvent03Flag = false;
                    m_StoryCtrlSortBtnEvent03.Play(
                        AppScene< AppSceneStory >.Instance.outAnimationName
                    );
                }
                break;
            }

            m_storyCtrlPanel.Play(
                AppScene< AppSceneStory >.Instance.outAnimationName, delegate( GameObject go )
                {
                    // Back01 and Mini01 are also refreshed on the way out, before the panel is
                    // turned off.
                    if( m_storyPageType == AppSceneStory.StoryPageType.Back01 ||
                        m_storyPageType == AppSceneStory.StoryPageType.Mini01 )
                    {
                        m_storyCtrlPanel.Refresh();
                    }

                    // The panel is turned off before the continuation runs, so two panels are
                    // never active once a switch has finished.
                    m_storyCtrlPanel.SetActive( false );

                    act();
                }
            );
        };

    }

    /// <summary>
    /// timeBarのコントロール制御.
    /// </summary>
    /// <param name="storyPageType">Story page type.</param>
    private void setTitleBar(
        AppSceneStory.StoryPageType storyPageType
    )
    {
        App.Log( "[setTitleBar][" + storyPageType + "]" );

        // Defaults cover none and any unlisted type: empty title and subtitle, null texts and
        // titleNum 0.
        string title = string.Empty;
        string subTitle = string.Empty;
        string text1 = null;
        string text2 = null;
        int titleNum = 0;

        switch( storyPageType )
        {
        default:
            break;
        case AppSceneStory.StoryPageType.Main01:
        case AppSceneStory.StoryPageType.Main02:
            titleNum = 1;
            title = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1255 );
            subTitle = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1256 );
            text1 = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1257 );
            text2 = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1258 );
            break;
        case AppSceneStory.StoryPageType.Back01:
        case AppSceneStory.StoryPageType.Back02:
            titleNum = 2;
            title = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1259 );
            subTitle = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1260 );
            text1 = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1261 );
            text2 = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1262 );
            break;
        case AppSceneStory.StoryPageType.Event01:
        case AppSceneStory.StoryPageType.Event02:
            titleNum = 3;
            title = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1271 );
            subTitle = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1272 );
            text1 = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1273 );
            text2 = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1274 );
            break;
        case AppSceneStory.StoryPageType.Mini01:
        case AppSceneStory.StoryPageType.Mini02:
            titleNum = 4;
            title = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1267 );
            subTitle = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1268 );
            text1 = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1269 );
            text2 = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1270 );
            break;
        case AppSceneStory.StoryPageType.Cross:
            titleNum = 5;
            title = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1263 );
            subTitle = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1264 );
            text1 = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1265 );
            text2 = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1266 );
            break;
        }

        // The title bar is rewritten only when the group changes. Main01 to Main02 share group 1
        // and cause no rewrite, while Main02 to Back01 changes 1 to 2. Since m_titleNum starts at
        // 0, a default-branch page never triggers a write.
        if( m_titleNum != titleNum )
        {
            MonoSingleton<StaticMenu>.Instance.SetTitleBarText( title, subTitle, text1, text2 );
            m_titleNum = titleNum;
        }
    }

    /// <summary>
    /// アクティビティ処理.
    /// </summary>
    /// <returns>The main02.</returns>
    /// <param name="act_">Act.</param>
    private IEnumerator setMain02(
        int actId_,
        System.Action act_ = null
    )
    {
        // Drill-down callback handed to the Main01 panel; the loading indicator stays on until the
        // switch has been started.
        AppLoading.On();

        // Builds Main02 on its first use; later calls only yield once.
        yield return StartCoroutine(
            generatePanel(
                AppSceneStory.StoryPageType.Main02
            )
        );

        m_storyCtrlTabR.SetSprite(
            AppSceneStory.StoryPageType.Main02
        );

        // Fills the Main02 list for this act and queues the title-bar return to Main01.
        setListMain02(
            actId_
        );

        // += on a null delegate yields just the new delegate, so the title voice plays after the
        // in-animation whether or not the caller passed an action.
        act_ += delegate()
        {
            m_storyCtrlMain02.PlayTitleVoice(
                actId_
            );
        };

        // Drill-downs use the In and Out clips, not the tab's On and Off.
        AppScene< AppSceneStory >.Instance.inAnimationName = "In";
        AppScene< AppSceneStory >.Instance.outAnimationName = "Out";

        mainPanelIn(
            AppSceneStory.StoryPageType.Main02,
            act_
        );

        // Runs once the transition has started, not after its animations finish.
        AppLoading.Off();

        yield break;
    }

    /// <summary>
    /// Bareパネル処理.
    /// </summary>
    /// <returns>The main02.</returns>
    /// <param name="chrId_">Chr identifier.</param>
    private IEnumerator setBack02(
        int groupId_,
        int chrId_,
        System.Action act_ = null
    )
    {
        // Drill-down callback from Back01; it follows the same build, list, animate order as
        // setMain02, but without the title voice.
        AppLoading.On();

        yield return StartCoroutine(
            generatePanel(
                AppSceneStory.StoryPageType.Back02
            )
        );

        m_storyCtrlTabR.SetSprite(
            AppSceneStory.StoryPageType.Back02
        );

        // Also stores groupId_ as the page id used by Refresh and by a later return to Back01.
        setListBack02(
            groupId_,
            chrId_
        );

        AppScene< AppSceneStory >.Instance.inAnimationName = "In";
        AppScene< AppSceneStory >.Instance.outAnimationName = "Out";

        mainPanelIn(
            AppSceneStory.StoryPageType.Back02,
            act_
        );

        AppLoading.Off();

        yield break;
    }

    /// <summary>
    /// Bareパネル処理.
    /// </summary>
    /// <returns>The main02.</returns>
    /// <param name="chrId_">Chr identifier.</param>
    private IEnumerator setMini02(
        int groupId_,
        int chrId_,
        System.Action act_ = null
    )
    {
        // Drill-down callback from Mini01; it mirrors setBack02 for the Mini pages.
        AppLoading.On();

        yield return StartCoroutine(
            generatePanel(
                AppSceneStory.StoryPageType.Mini02
            )
        );

        m_storyCtrlTabR.SetSprite(
            AppSceneStory.StoryPageType.Mini02
        );

        setListMini02(
            groupId_,
            chrId_
        );

        AppScene< AppSceneStory >.Instance.inAnimationName = "In";
        AppScene< AppSceneStory >.Instance.outAnimationName = "Out";

        mainPanelIn(
            AppSceneStory.StoryPageType.Mini02,
            act_
        );

        AppLoading.Off();

        yield break;
    }

    /// <summary>
    /// Eventパネル処理.
    /// </summary>
    /// <returns>The main02.</returns>
    private IEnumerator setEvent02(
        int eventId_,
        System.Action act_ = null
    )
    {
        // Drill-down callback from Event01; the Event02 list is filled for the chosen event before
        // the panel comes in.
        AppLoading.On();

        yield return StartCoroutine(
            generatePanel(
                AppSceneStory.StoryPageType.Event02
            )
        );

        m_storyCtrlTabR.SetSprite(
            AppSceneStory.StoryPageType.Event02
        );

        setListEvent02(
            eventId_
        );

        AppScene< AppSceneStory >.Instance.inAnimationName = "In";
        AppScene< AppSceneStory >.Instance.outAnimationName = "Out";

        mainPanelIn(
            AppSceneStory.StoryPageType.Event02,
            act_
        );

        AppLoading.Off();

        yield break;
    }

    /// <summary>
    /// リストをコントローラ.
    /// </summary>
    private void setListMain02( int actId_ )
    {
        // Queues the return to Main01 before filling the list, so the title bar's back action
        // points at the parent page.
        TitleBarReturn(
            AppSceneStory.StoryPageType.Main02
        );

        m_storyCtrlMain02.SetList(
            actId_
        );
    }

    /// <summary>
    /// リストをコントローラ.
    /// </summary>
    private void setListBack02(
        int groupId_,
        int chrId_
    )
    {
        // The group id becomes the page id. mainPanelIn refreshes Back02 with it, and panelReturn
        // keeps it when going back to Back01.
        m_pageId = groupId_;

        TitleBarReturn(
            AppSceneStory.StoryPageType.Back02
        );

        m_storyCtrlBack02.SetList(
            groupId_,
            chrId_
        );
    }

    /// <summary>
    /// リストをコントローラ.
    /// </summary>
    private void setListMini02(
        int groupId_,
        int chrId_
    )
    {
        // Same page-id rule as setListBack02, for the Mini pages.
        m_pageId = groupId_;

        TitleBarReturn(
            AppSceneStory.StoryPageType.Mini02
        );

        m_storyCtrlMini02.SetList(
            groupId_,
            chrId_
        );
    }

    /// <summary>
    /// リストをコントローラ.
    /// </summary>
    private void setListEvent02( int eventId_ )
    {
        // Event02 returns to Event01; the page id is left unchanged.
        TitleBarReturn(
            AppSceneStory.StoryPageType.Event02
        );

        m_storyCtrlEvent02.SetList(
            eventId_
        );
    }

    /// <summary>
    /// リストをコントローラ.
    /// </summary>
    public void UpdateListEvent02(
        int eventId_,
        int eventEpisodeId_
    )
    {
        // Reloads the story data first, so the footer badge, the tab badge, the ticket label and
        // the Event02 list all read the updated values.
        AppScene< AppSceneStory >.Instance.UpdateStoryList();

        MonoSingleton<StaticMenu>.Instance.FooterBadgeCheckStory( true );
        m_storyCtrlTabR.BadgeEvent();
        m_StoryCtrlSortBtnEvent03.SetTicketLabel();
        m_storyCtrlEvent02.UpdateList(
            eventId_,
            eventEpisodeId_
        );
    }

    /// <summary>
    /// 次のシーンへ.
    /// </summary>
    /// <param name="id_">Identifier.</param>
    /// <param name="episodeId_">Episode identifier.</param>
    public void NextScene(
        int id_,
        int episodeId_,
        int? programId_ = null
    )
    {
        // Story type comes from the current page. Back02, Event02, Mini02 and Cross have their own
        // types; Main01, Main02 and everything else use Main.
        AppSceneStory.StoryType m_storyType;

        switch( AppScene< AppSceneStory >.Instance.storyPageType )
        {
        case AppSceneStory.StoryPageType.Back02:
            m_storyType = AppSceneStory.StoryType.Back;
            break;
        case AppSceneStory.StoryPageType.Event02:
            m_storyType = AppSceneStory.StoryType.Event;
            break;
        case AppSceneStory.StoryPageType.Mini02:
            m_storyType = AppSceneStory.StoryType.Mini;
            break;
        case AppSceneStory.StoryPageType.Cross:
            m_storyType = AppSceneStory.StoryType.Cross;
            break;
        default:
            m_storyType = AppSceneStory.StoryType.Main;
            break;
        }

        // Both actions block input and move to Story_Game with the same parameters. The only
        // difference is storySoundDL: 1 here and 0 in the other.
        m_actionDlTrue = delegate()
        {
            App.Log(
                "AppUICollider.On -> nextScean -> _actionDlTrue"
            );
            AppUICollider.On();
            KeyValuePair< string, object >[] pList = new KeyValuePair< string, object >[]
            {
                new KeyValuePair< string, object >( "storyType", ( int )m_storyType ),
                new KeyValuePair< string, object >( "storyInitial", ( int )AppScene< AppSceneStory >.Instance.storyPageType ),
                new KeyValuePair< string, object >( "storyId", id_ ),
                new KeyValuePair< string, object >( "storyProgramId", programId_ ),
                new KeyValuePair< string, object >( "storyEpisodeId", episodeId_ ),
                new KeyValuePair< string, object >( "storySoundDL", 1 )
            };
            AppSceneManager.Next(
                AppScreen.ScreenType.Story_Game,
                pList
            );
        };

        m_actionDlFalse = delegate()
        {
            App.Log(
                "AppUICollider.On -> nextScean -> _actionDlFalse"
            );
            AppUICollider.On();
            KeyValuePair< string, object >[] pList = new KeyValuePair< string, object >[]
            {
                new KeyValuePair< string, object >( "storyType", ( int )m_storyType ),
                new KeyValuePair< string, object >( "storyInitial", ( int )AppScene< AppSceneStory >.Instance.storyPageType ),
                new KeyValuePair< string, object >( "storyId", id_ ),
                new KeyValuePair< string, object >( "storyProgramId", programId_ ),
                new KeyValuePair< string, object >( "storyEpisodeId", episodeId_ ),
                new KeyValuePair< string, object >( "storySoundDL", 0 )
            };
            AppSceneManager.Next(
                AppScreen.ScreenType.Story_Game,
                pList
            );
        };

        // In the tutorial the sound-download variant runs straight away, with no checks.
        if( AppScene< AppSceneStory >.Instance.storyTutorialInfo.tutorialFlag )
        {
            m_actionDlTrue();
        }
        else if( AppScene< AppSceneStory >.Instance.storyPageType == AppSceneStory.StoryPageType.Main02 )
        {
            // Asks the player through inMainStoryStart; this path is taken whenever some required
            // file is not downloaded yet.
            System.Action action = delegate()
            {
                inMainStoryStart(
                    m_actionDlTrue,
                    m_actionDlFalse
                );
            };
            string innerPath1 = "ScriptableObject/Story/Master_Basic.asset";
            // The episode asset name uses three-digit ids: id_ 3 and episodeId_ 12 give
            // main_003_012_Basic.asset.
            string outerPath1 = "ScriptableObject/Story/main/" + string.Format( "main_{0:000}_{1:000}", id_, episodeId_ ) + "_Basic.asset";
            // Both data assets must be downloaded before they can be loaded; if either is missing,
            // the player is asked instead.
            if( !AppResourceManager.IsDownloaded(outerPath1.ToLower()) )
            {
                action();
                return;
            }
            if( !AppResourceManager.IsDownloaded(innerPath1.ToLower()) )
            {
                action();
                return;
            }
            List< string > soundFileNameList1 = new List< string >();
            Dictionary< string, StorySoundData > storySoundMain1 = new Dictionary< string, StorySoundData >();
            StoryBasicDataSet loadDataOuter1 = AppResourceManager.Load< StoryBasicDataSet >( outerPath1, "Story" );
            int iLen1 = loadDataOuter1.storySoundDataList.Count;
            for( int i1=0; i1<iLen1; i1++ )
            {
                StorySoundData data = new StorySoundData();
                data.mLabel = loadDataOuter1.storySoundDataList[ i1 ].mLabel;
                data.mType = loadDataOuter1.storySoundDataList[ i1 ].mType;
                data.mCueSheet = loadDataOuter1.storySoundDataList[ i1 ].mCueSheet;
                data.mStreaming = loadDataOuter1.storySoundDataList[ i1 ].mStreaming;
                // Keeps only "Sound004" entries from the episode data, one per label; the first
                // entry with a label wins.
                if( data.mType == "Sound004" && !storySoundMain1.ContainsKey(data.mLabel) )
                {
                    storySoundMain1.Add(
                        data.mLabel,
                        data
                    );
                }
            }
            StoryBasicDataSet loadDataInner = AppResourceManager.Load< StoryBasicDataSet >( innerPath1, "Story" );
            iLen1 = loadDataInner.storySoundDataList.Count;
            for( int i1=0; i1<iLen1; i1++ )
            {
                StorySoundData data = new StorySoundData();
                data.mLabel = loadDataInner.storySoundDataList[ i1 ].mLabel;
                data.mType = loadDataInner.storySoundDataList[ i1 ].mType;
                data.mCueSheet = loadDataInner.storySoundDataList[ i1 ].mCueSheet;
                // The master data only fills in a cue sheet that is null for a label already
                // collected from the episode data; it adds no new labels.
                if( data.mType == "Sound004" && storySoundMain1.ContainsKey(data.mLabel) && storySoundMain1[ data.mLabel ].mCueSheet == null )
                {
                    storySoundMain1[ data.mLabel ].mCueSheet = data.mCueSheet;
                }
            }
            List< string > l1 = new List< string >( storySoundMain1.Keys );
            int l2 = l1.Count;
            for( int i1=0; i1<l2; i1++ )
            {
                // The first two '_' parts of the cue sheet name form the folder. A cue sheet a_b_c
                // maps to Sound/a/b/a_b_c.acb, plus Sound/a/b/a_b_c.awb when streaming.
                string[] list = storySoundMain1[ l1[ i1 ] ].mCueSheet.Split('_');
                string acbPath = "Sound/" + list[ 0 ] + "/" + list[ 1 ] + "/" + storySoundMain1[ l1[ i1 ] ].mCueSheet + ".acb";
                string awbPath = "Sound/" + list[ 0 ] + "/" + list[ 1 ] + "/" + storySoundMain1[ l1[ i1 ] ].mCueSheet + ".awb";
                // The list holds no duplicates, so cue sheets shared by several labels are checked
                // once.
                if( !soundFileNameList1.Contains(acbPath) )
                {
                    soundFileNameList1.Add(
                        acbPath
                    );
                }
                if( storySoundMain1[ l1[ i1 ] ].mStreaming && !soundFileNameList1.Contains(awbPath) )
                {
                    soundFileNameList1.Add(
                        awbPath
                    );
                }
            }
            iLen1 = soundFileNameList1.Count;
            for( int i1=0; i1<iLen1; i1++ )
            {
                App.Log( "voice file is " + soundFileNameList1[ i1 ].ToLower() );
                // Any one missing sound file is enough to ask the player; only when every file is
                // present does the download variant run directly.
                if( !AppResourceManager.IsDownloaded(soundFileNameList1[ i1 ].ToLower()) )
                {
                    action();
                    return;
                }
            }
            m_actionDlTrue();
        }
        else
        {
            // Pages other than Main02 never check or offer the voice download.
            m_actionDlFalse();
        }
    }

    /// <summary>
    /// 一番はじめに表示をコントロールする処理.
    /// </summary>
    private void checkInitialDisplay()
    {
        // For a detail starting page, looks for storyInitialId in the matching data and fills that
        // panel's list. If nothing matches, no list is set and no return is queued.
        switch( AppScene< AppSceneStory >.Instance.storyPageType )
        {
        case AppSceneStory.StoryPageType.Main02:
        {
            // The act id is used only if it appears in the user's act id list.
            if( AppScene< AppSceneStory >.Instance.UserMainStoryActIdList != null )
            {
                int iLen1 = AppScene< AppSceneStory >.Instance.UserMainStoryActIdList.Count;
                for( int i1=0; i1<iLen1; i1++ )
                {
                    int actId = AppScene< AppSceneStory >.Instance.UserMainStoryActIdList[ i1 ];
                    if( actId == AppScene< AppSceneStory >.Instance.storyInitialId )
                    {
                        setListMain02( actId );
                        break;
                    }
                }
            }
        }
            break;
        case AppSceneStory.StoryPageType.Event02:
        {
            // The initial id is matched against the event ids, which are the keys of the event
            // info.
            List< int > eventList = new List< int >( AppScene< AppSceneStory >.Instance.mEventStorInfoList.Keys );
            int iLen1 = eventList.Count;
            for( int i1=0; i1<iLen1; i1++ )
            {
                int eventId = eventList[ i1 ];
                if( eventId == AppScene< AppSceneStory >.Instance.storyInitialId )
                {
                    setListEvent02( eventId );
                    break;
                }
            }
        }
            break;
        case AppSceneStory.StoryPageType.Mini02:
        {
            // flag lets the inner loop's match also stop the outer loop over teams.
            bool flag = true;
            List< int > teamList = new List< int >( AppScene< AppSceneStory >.Instance.teamInfo.Keys );
            int iLen1 = teamList.Count;
            for( int i1=0; i1<iLen1; i1++ )
            {
                int teamId = teamList[ i1 ];
                int iLen2 = AppScene< AppSceneStory >.Instance.teamInfo[ teamId ].charaList.Count;
                for( int i2=0; i2<iLen2; i2++ )
                {
                    if( AppScene< AppSceneStory >.Instance.teamInfo[ teamId ].charaList[ i2 ] == AppScene< AppSceneStory >.Instance.storyInitialId )
                    {
                        setListMini02(
                            teamId,
                            AppScene< AppSceneStory >.Instance.teamInfo[ teamId ].charaList[ i2 ]
                        );
                        flag = false;
                        break;
                    }
                }
                if( !flag )
                {
                    break;
                }
            }
        }
            break;
        case AppSceneStory.StoryPageType.Back02:
        {
            bool flag = true;
            List< int > teamList = new List< int >( AppScene< AppSceneStory >.Instance.teamInfo.Keys );
            int iLen1 = teamList.Count;
            for( int i1=0; i1<iLen1; i1++ )
            {
                int teamId = teamList[ i1 ];
                // Teams with an id below ensembleId are searched directly, and a match uses that
                // team and the matching chara.
                if( teamId < AppScene< AppSceneStory >.Instance.ensembleId )
                {
                    int iLen2 = AppScene< AppSceneStory >.Instance.teamInfo[ teamId ].charaList.Count;
                    for( int i2=0; i2<iLen2; i2++ )
                    {
                        if( AppScene< AppSceneStory >.Instance.teamInfo[ teamId ].charaList[ i2 ] == AppScene< AppSceneStory >.Instance.storyInitialId )
                        {
                            setListBack02(
                                teamId,
                                AppScene< AppSceneStory >.Instance.teamInfo[ teamId ].charaList[ i2 ]
                            );
                            flag = false;
                            break;
                        }
                    }
                    if( !flag )
                    {
                        break;
                    }
                }
                else
                {
                    // For every team at or above ensembleId, the same fixed ids are scanned. A
                    // match calls setListBack02 with ensembleId as the group and the matched id
                    // from this list as the chara argument.
                    List< int > backCharId = new List< int >(){ 5, 6, 7, 8, 9 };
                    int iLen2 = backCharId.Count;
                    for( int i2=0; i2<iLen2; i2++ )
                    {
                        int backId = backCharId[ i2 ];
                        AppSceneStory.TeamInfo backInfo;
                        // Ids absent from teamInfo are skipped, so only existing entries are read.
                        if( !AppScene< AppSceneStory >.Instance.teamInfo.TryGetValue(backId, out backInfo) )
                        {
                            continue;
                        }
                        int iLen3 = AppScene< AppSceneStory >.Instance.teamInfo[ backId ].charaList.Count;
                        for( int i3=0; i3<iLen3; i3++ )
                        {
                            if( AppScene< AppSceneStory >.Instance.teamInfo[ backId ].charaList[ i3 ] == AppScene< AppSceneStory >.Instance.storyInitialId )
                            {
                                setListBack02(
                                    AppScene< AppSceneStory >.Instance.ensembleId,
                                    backId
                                );
                                flag = false;
                                break;
                            }
                        }
                        if( !flag )
                        {
                            break;
                        }
                    }
                    if( !flag )
                    {
                        break;
                    }
                }
            }
        }
            break;
        default:
            break;
        }
    }

    /// <summary>
    /// ストーリー最初の会話を確認し開始する.
    /// </summary>
    public void inMainStoryStart(
        System.Action actionDlTrue_,
        System.Action actionDlFalse_
    )
    {
    	// The three-button prompt appears only when the voice-download option is 1; otherwise play
    	// continues without the download.
    	if( SysOption.GetOptionVoiceDl() == 1 )
    	{
	        m_uiDialog =
	            UIDialogManager.Create(
	                UIDialog.Window.Small,
	                UIDialog.Icon.Caution,
	                FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1278 ),
	                "Prefab/UI/Dialog/DialogContS_Text", UIDialog.Button.S_Mi_Mi_Po,
	                FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Cmn, 921 ), delegate( GameObject obj )
	                {
	                    // The first button closes the prompt and destroys it; a new dialog is
	                    // created on each call.
	                    m_uiDialog.Out(
	                        delegate( GameObject obj_2 )
	                        {
	                            Destroy( m_uiDialog.gameObject );
	                        }
	                    );
	                },
	                FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1280 ),
	                delegate( GameObject obj )
	                {
	                    // The second button moves on without downloading sounds.
	                    actionDlFalse_();
	                },
	                FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1281 ),
	                delegate( GameObject obj )
	                {
	                    // The third button moves on with the sound download.
	                    actionDlTrue_();
	                },
	                App.UI.Front,
	                "Story",
	                UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None
	            );

	        // The body text is set through the UIDialogText component after creation.
	        m_uiDialog.ui.GetComponent<UIDialogText>().label.text = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 1279 );
	        m_uiDialog.In(
	            delegate( GameObject obj )
	            {
	            }
	        );
    	}
    	else
    	{
    		actionDlFalse_();
    	}
    }

    /// <summary>
    /// 報酬になる、カスタムダイアログを起動する。.
    /// </summary>
    public void inDialogReward(
        int itenType_,
        int? optionId_,
        int num_
    )
    {
        // A new reward dialog is created for each call; its close callback and in-callback do
        // nothing here.
        m_uiDialogReward = UIDialogManager.CreateReward(
            FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Story, 2670 ),
            itenType_,
            num_,
            optionId_,
            delegate()
            {
            },
            App.UI.Front,
            "Story"
        );
        m_uiDialogReward.In(
            delegate( GameObject obj )
            {
            }
        );
    }

    /// <summary>
    /// シンプルなダイアログを起動する。
    /// </summary>
    /// <param name="title">Title.</param>
    /// <param name="message">Message.</param>
    public delegate void inDialogSimpleDelegate(string title, string message);
    private void inDialogSimple(
        string title,
        string message
    )
    {
        // Created once and reused; each call overwrites the title and text, so the latest message
        // is the one shown.
        if( m_uiDialogSimple == null )
        {
            m_uiDialogSimple = UIDialogManager.CreateSimple_Ok(
                UIDialog.Icon.Caution,
                title,
                message,
                delegate( GameObject obj )
                {
                    // OK only plays the dialog out and does not destroy it, which keeps it for
                    // reuse.
                    m_uiDialogSimple.Out(
                        delegate( GameObject obj_2 )
                        {
                        }
                    );
                },
                App.UI.Front,
                "Story"
            );

            m_uiDialogSimple.name = "appDialoggSimple";
        }

        m_uiDialogSimple.title.label.text = title;
        m_uiDialogSimple.Text = message;
        m_uiDialogSimple.In(
            delegate( GameObject obj )
            {
            }
        );
    }

    /// <summary>
    /// These delegate types match the signatures of setBack02, setEvent02, setMain02, setMini02 and
    /// tabClick.
    /// </summary>
    public delegate IEnumerator SetBack02Delegate(int groupId, int chrId, System.Action action);
    public delegate IEnumerator SetEvent02Delegate(int eventId, System.Action action);
    public delegate IEnumerator SetMain02Delegate(int actId, System.Action action);
    public delegate IEnumerator SetMini02Delegate(int groupId, int chrId, System.Action action);
    public delegate IEnumerator tabClickDelegate(AppSceneStory.StoryPageType storyPageType);
}
