/*
 * Drives a row of three program tabs (main, week, event) for an acting screen. OnAwake must run
 * first: it builds the animator helper, stores the tab-click callback and wires each button's
 * click handler. The event tab gets one of three handlers, chosen from its colour state at that
 * moment and the reward flag of rookie task 10. SelectButton, GreyedOut and the click handlers
 * share m_currentSelect so that only one tab shows the "on" sprite. In and Out play the slide
 * animations and toggle the object's active state.
 */
using static Sys;
using PrideRia;
using UnityEngine;

/// <summary>
/// 演目用タブ
/// </summary>
public class ActingTab : MonoBehaviour
{
    #region Inspector

    /// <summary>
    /// Wraps one tab's sprite, collider and the two colour containers that mark it as greyed out.
    /// </summary>
    [System.Serializable]
    public class Button
    {
        [SerializeField]
        private UISprite m_sprite;

        [SerializeField]
        private BoxCollider m_collider;

        [SerializeField]
        public UILabelColorContainer m_showLabelColorCont;

        [SerializeField]
        public WidgetColorContainer m_showSpriteColorCont;

        /// <summary>
        /// Greyed out means the label container is at colour index 1, which is the index
        /// EnableButton(true) writes.
        /// </summary>
        public bool IsGreyedOut
        {
            get { return m_showLabelColorCont.ApplyColorIndex == 1; }
        }

        /// <summary>
        /// Writes the same index to the label and sprite containers so their colours stay in step;
        /// passing true sets index 1, which IsGreyedOut then reports as greyed.
        /// </summary>
        public void EnableButton(bool enable)
        {
            var index = enable ? 1 : 0;
            m_showLabelColorCont.ApplyColorIndex = index;
            m_showSpriteColorCont.ApplyColorIndex = index;
        }

        public void SelectButton(bool enable)
        {
            m_sprite.spriteName = enable ? OnSpriteName : OffSpriteName;
        }

        public void SetDelegate(System.Action action)
        {
            // The handler is added with +=, so each call stacks another handler on the collider;
            // calling this twice for one button makes one click run both. The tab sound plays
            // before the action.
            UIEventListener.Get(m_collider.gameObject).onClick += go =>
            {
                MonoSingleton<AppBasicCueSheet>.Instance.TabPlay();
                action?.Invoke();
            };
        }
    }


    [SerializeField]
    private Button m_btnMain;

    [SerializeField]
    private Button m_btnWeek;

    [SerializeField]
    private Button m_btnEvent;

    [SerializeField]
    private Animator m_animeMain;

    [SerializeField]
    private UIGrid m_grid;

    #endregion

    #region var

    /// <summary>
    /// ライバルストーリー完了タスク（曜日演出、repeat案内）
    /// </summary>
    private const int TaskRookieClearId = 10;

    private const string OnSpriteName = "TabBtn_1";

    private const string OffSpriteName = "TabBtn_0";

    private AnimatorHelper m_anime;

    /// <summary>
    /// Receives the program type of a clicked enabled tab; OnAwake adds to it, so repeated calls
    /// add more listeners.
    /// </summary>
    private System.Action<ProgramType> OnTabClick;

    private Button m_currentSelect;

    #endregion


    /// <summary>
    /// Init
    /// </summary>
    public void OnAwake(System.Action<ProgramType> onTabClick, System.Action goChallenge)
    {
        m_anime = AnimatorHelper.Get(m_animeMain);

        OnTabClick += onTabClick;

        m_btnMain.SetDelegate(clickMain);
        m_btnWeek.SetDelegate(clickWeek);

        m_grid.Reposition();

        // Reads the event tab's colour state as set before this call, since nothing earlier here
        // changes it.
        if (!m_btnEvent.IsGreyedOut)
        {
            onAwakeEvent(goChallenge);
        }
        else
        {
            onAwakeEventClose();
        }
    }

    /// <summary>
    /// ボタンにコールバックを設定　Event有効
    /// </summary>
    private void onAwakeEvent(System.Action goChallenge)
    {
        var rookieData = SysUser.GetTaskRookieObject(TaskRookieClearId);

        // A missing task record or a receipt_flag other than 1 counts as not cleared: the tab is
        // greyed and a click opens the condition dialog instead of switching tabs.
        if (rookieData == null || rookieData.receipt_flag != 1)
        {
            GreyedOut(ProgramType.Event, true);
            m_btnEvent.SetDelegate(() =>
            {
                MonoSingleton<ActingDialogManager>.Instance.InConditionEventDialog(goChallenge);
            });
        }
        else
        {
            m_btnEvent.SetDelegate(clickEvent);
        }
    }

    /// <summary>
    /// ボタンにコールバックを設定　Event無効
    /// </summary>
    private void onAwakeEventClose()
    {
        GreyedOut(ProgramType.Event, true);
        m_btnEvent.SetDelegate(MonoSingleton<ActingDialogManager>.Instance.InEndEventDialog);
    }

    /// <summary>
    /// 選択されているタブを表示する
    /// </summary>
    public void SelectButton(ProgramType tabType)
    {
        if (tabType == ProgramType.None) return;

        // The old tab is turned off first; for a type not handled below, m_currentSelect is
        // unchanged, so the same tab is turned back on.
        if (m_currentSelect != null) m_currentSelect.SelectButton(false);

        switch (tabType)
        {
            case ProgramType.Normal:
                m_currentSelect = m_btnMain;
                break;
            case ProgramType.Week:
                m_currentSelect = m_btnWeek;
                break;
            case ProgramType.Event:
            case ProgramType.EventCamp:
            case ProgramType.Etude:
                m_currentSelect = m_btnEvent;
                break;
        }

        if (m_currentSelect != null) m_currentSelect.SelectButton(true);
    }

    /// <summary>
    /// ボタンの有効・無効を設定する
    /// </summary>
    public void GreyedOut(ProgramType tabType, bool greyedOut)
    {
        Button btn = null;

        // Etude is not mapped here, unlike in SelectButton, so greying it changes nothing.
        switch (tabType)
        {
            case ProgramType.Normal:
                btn = m_btnMain;
                break;
            case ProgramType.Week:
                btn = m_btnWeek;
                break;
            case ProgramType.Event:
            case ProgramType.EventCamp:
                btn = m_btnEvent;
                break;
        }

        if (btn != null) btn.EnableButton(greyedOut);
    }

    /// <summary>
    /// タブの演出：移動
    /// </summary>
    public void In(ProgramType tabType, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        SelectButton(tabType);

        this.gameObject.SetActive(true);

        // Wraps finishDel so a null finish callback is skipped when the animation ends.
        var del = new GameObjectDelegate(go =>
        {
            if (finishDel != null) finishDel(go);
        });

        // Stopping first lets a running In or Out animation be cut off and restarted.
        m_anime.Stop();
        m_anime.Play("In", del, updateDel);
    }

    /// <summary>
    /// タブの演出：非表示
    /// </summary>
    public void Out(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
    {
        var del = new GameObjectDelegate(go =>
        {
            // The tab object is deactivated before finDel runs, so the callback sees it already
            // hidden.
            gameObject.SetActive(false);
            if (finDel != null) finDel(go);
        });

        m_anime.Stop();
        m_anime.Play("Out", del, updateDel);
    }

    #region delegate

    /// <summary>
    /// メインのタブ
    /// </summary>
    private void clickMain()
    {
        clickButton(ProgramType.Normal, m_btnMain);
    }

    /// <summary>
    /// 曜日のタブ
    /// </summary>
    private void clickWeek()
    {
        // A greyed week tab only writes a log line and keeps the current selection.
        if (!m_btnWeek.IsGreyedOut)
        {
            clickButton(ProgramType.Week, m_btnWeek);
        }
        else
        {
            App.Log("管理ツールから曜日演目を設定してください.");
        }
    }


    /// <summary>
    /// イベントのタブ
    /// </summary>
    private void clickEvent()
    {
        clickButton(ProgramType.Event, m_btnEvent);
    }

    private void clickButton(ProgramType tabType, Button buttonType)
    {
        // Listeners are told of the new type before the sprites change, so during the callback the
        // old tab still shows as selected.
        if (OnTabClick != null) OnTabClick(tabType);

        if (m_currentSelect != null) m_currentSelect.SelectButton(false);
        buttonType.SelectButton(true);
        m_currentSelect = buttonType;
    }

    #endregion
}
