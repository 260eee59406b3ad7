/*
 * Drives an event page for an etude-style event. Init reads one EtudeData and pushes its values
 * into the title bar, the point windows, the story and acting buttons, the period label and the
 * background, then plays the entry animations. Every navigation handler goes through
 * ControllerGroup.OutToNext, which plays the exit animations and changes screen only when the info
 * animation finishes. Update ticks the acting button's countdown each frame, and that countdown
 * decides which handler the acting button runs. Awake must run before Init so the button delegates
 * are already bound when the data arrives.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EventPageCtrlEtude : EventPageCommon
{
    #region Const

    private const string EventIdKey    = "event_id";
    private const string StoryIdKey    = "storyId";
    private const string ProgramIdKey  = "program_id";
    private const string PerformanceIdKey = "performance_id";
    private const string EtudeIdKey = "etude_id";

    private const int MaxGachaCount   = 999; //ガチャ回数の最大値
    /// <summary>
    /// Sentinel that the point setters store in place of any value of zero or below, so the window
    /// shows "- " instead of a number.
    /// </summary>
    private const int NumberHyphen    = -1;  //数値非表示判定用

    #endregion

    [System.Serializable]
    private class NumberWindow : EventEnd
    {
        [SerializeField] UILabel m_label;

        /// <summary>
        /// Nullable so an unset window can be told apart; reading Number before any assignment
        /// throws, because it reads m_number.Value.
        /// </summary>
        private long? m_number;

        public long Number
        {
            set
            {
                m_number = value;
                labelSet();
            }
            get { return m_number.Value; }
        }

        private void labelSet()
        {
            // The lifted comparison against -1 picks the hyphen text; otherwise the value gets
            // group separators, for example 1234567 becomes "1,234,567".
            m_label.text = Sys.GetFixedString(
                m_label,
                m_number == NumberHyphen ? "- " : Number.ToString("#,0")
                );
        }

        public void EnableLabel(bool enable)
        {
            m_label.gameObject.SetActive(enable);
        }
    }

    [System.Serializable]
    private class NumberWindowButton : NumberWindow
    {
        [SerializeField] BoxCollider m_col;

        /// <summary>
        /// Subscribes with += on the collider's click component; a null delegate is tolerated and
        /// simply does nothing when clicked.
        /// </summary>
        public void Set(System.Action del_)
        {
            AppClickSoundEventClick.
            Get(m_col.gameObject).
            onClick += _go =>
            {
                if (del_ != null)
                {
                    del_();
                }
            };
        }
    }

    [System.Serializable]
    private class NumberWindowButtonPop : NumberWindowButton
    {
        [SerializeField] GameObject m_popInfo;
        [SerializeField] UILabel m_labelInfo;

        /// <summary>
        /// Chooses the pop text from the box state: an uncompleted box with a positive count
        /// formats that count into Ev_InfoSet06, and each completed state uses its own fixed
        /// string.
        /// </summary>
        public void SetGachaCount(EventPageEtudeData.KamePonData kamePonData_)
        {
            int c = kamePonData_.GachaCount;
            EventPageEtudeData.KamePonData.BoxState t = kamePonData_.GachaBoxType;

            string info = string.Empty;

            switch (t)
            {
                case EventPageEtudeData.KamePonData.BoxState.Non_Comp:

                    // With no pulls yet the pop object is deactivated and the label is set to the
                    // still-empty info string.
                    if (c == 0)
                    {
                        m_popInfo.SetActive(false);
                    }
                    else
                    {
                        string str = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_InfoSet06);
                        info = string.Format(str, c);
                    }
                    break;
                case EventPageEtudeData.KamePonData.BoxState.Box_A_Comp:
                    info = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_InfoSet07);
                    break;
                case EventPageEtudeData.KamePonData.BoxState.Box_B_Comp:
                    info = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_InfoSet08);
                    break;
                case EventPageEtudeData.KamePonData.BoxState.Box_C_Comp:
                    info = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_InfoSet09);
                    break;
                case EventPageEtudeData.KamePonData.BoxState.All_Comp:
                    info = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_InfoSet10);
                    break;
            }

            m_labelInfo.text = info;
        }
    }

    [System.Serializable]
    private class ButtonGroup
    {
        [Header("報酬リスト")]
        [SerializeField] ButtonBase m_btnRewardList;
        [Header("遊び方")]
        [SerializeField] ButtonBase m_btnHowTo;

        public void Awake(System.Action rewardDel_, System.Action howToDel_)
        {
            m_btnRewardList.Set(rewardDel_);
            m_btnHowTo.Set(howToDel_);
        }
    }

    [System.Serializable]
    private class EvButtonGroup
    {
        [Header("イベントストーリー")]
        [SerializeField] ButtonLabel m_evStory;
        [Header("イベント項目")]
        [SerializeField] ButtonLabel m_evActing;

        private DateTime m_actingTime;
        private Procedure m_proc = new Procedure();
        private System.Action m_evActingDel;
        private System.Action m_evPerformanceDel;

        private System.Action m_evSetDel;

        private string etudeOccurrenceStr = string.Empty;
        private string etudeNonOccurrenceStr = string.Empty;

        public void Awake(
            System.Action evStoryDel_,
            System.Action evActingDel_,
            System.Action evPerformanceDel_)
        {
            m_evActingDel = evActingDel_;

            // Chained assignment: the acting button's active target starts as the performance
            // handler and is swapped to the acting handler only once the countdown expires.
            m_evSetDel =
            m_evPerformanceDel = evPerformanceDel_;

            m_evStory.Set(evStoryDel_);
            // The button is bound to actingDel, not to a handler, so the target held in m_evSetDel
            // can change later without rebinding the button.
            m_evActing.Set(actingDel);

        }

        /// <summary>
        /// The two strings loaded here are the ones procActingTime formats, so Init must come
        /// before the countdown starts ticking.
        /// </summary>
        public void Init(bool evEndFlag_)
        {
            m_evStory.EvEndCheck(false, true, evEndFlag_);
            m_evActing.EvEndCheck(false, true, evEndFlag_);

            etudeOccurrenceStr = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_InfoSet11);
            etudeNonOccurrenceStr = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Badge04);
        }

        public void Setup(
            int nextStoryPoint_,
            int episodeNameId_,
            DateTime actingTime_)
        {
            evStorySetLabel(nextStoryPoint_, episodeNameId_);
            setActingTime(actingTime_);

        }

        

        public void EvButtonUpdate()
        {
            m_proc.Update();
        }

        private void actingDel()
        {
            if (m_evSetDel != null)
            {
                m_evSetDel();
            }
        }

        private void evStorySetLabel(int nextStoryPoint_, int episodeNameId_)
        {
            // The sentinel -1 shows a fixed badge text instead of an episode name and a point
            // count.
            if (nextStoryPoint_ == NumberHyphen)
            {
                m_evStory.Label = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Badge02);
            }
            else
            {
                // Only the first line of the episode name is used, for example "Name\nSubtitle"
                // gives "Name".
                string[] splitWords = SysString.GetD_StoryEvent(episodeNameId_).Split('\n');
                string episodeName = splitWords[0];
                m_evStory.Label = string.Format(
                    SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Badge01),
                    episodeName,
                    nextStoryPoint_.ToString("#,0"));
            }
        }

        /// <summary>
        /// Stores the deadline and hands procActingTime to m_proc, which the page's Update drives
        /// through EvButtonUpdate.
        /// </summary>
        private void setActingTime(DateTime actingTime_)
        {
            m_actingTime = actingTime_;
            m_proc.FuncUpdate = procActingTime;
        }

        private void procActingTime()
        {
            DateTime date = AppUser.Date;

            // Remaining time is measured against AppUser.Date, not the local clock.
            TimeSpan limit = m_actingTime - date;

            // Once the deadline is reached, the label switches to the non-occurrence text and the
            // button's target becomes the acting handler.
            if (limit.TotalSeconds <= 0.000d)
            {
                m_evActing.Label = etudeNonOccurrenceStr;
                m_evSetDel = m_evActingDel;
                m_proc.Func = null;
            }
            else
            {
                // Total minutes are not capped at 59 and are padded to three digits, so 1 hour 5
                // minutes 7 seconds gives 65 and 7, shown as "065:07".
                int minut = (int)limit.TotalMinutes;
                int second = limit.Seconds;

                string s = string.Format("{0:000}:{1:00}", minut, second);

                m_evActing.Label = string.Format(etudeOccurrenceStr, s);
            }
        }
    }

    [System.Serializable]
    private class LabelGroup
    {
        [Header("累計おひねりPt")]
        [SerializeField] NumberWindow m_totalPoint;
        [Header("次の報酬")]
        [SerializeField] NumberWindowButton m_nextRewardPoint;
        [Header("使用できるおひねりPt")]
        [SerializeField] NumberWindowButtonPop m_usePoint;
        
        /// <summary>
        /// Stored before the setters run, because each of them reads it for EvEndCheck.
        /// </summary>
        private bool m_evEndFlag;

        public void Init(
            long totalPoint_,
            long usePoint_,
            EventPageEtudeData.KamePonData kamePonData_,
            EventPageEtudeData.EtudeNextRewardData rewardData_,
            bool evEndFlag_
            )
        {
            m_evEndFlag = evEndFlag_;
            setTotalPoint(totalPoint_);
            setNextRewarPoint(rewardData_);
            setUsePoint(usePoint_, kamePonData_);
        }

        private void setTotalPoint(long totalPoint_)
        {
            // Zero or a negative total becomes the hyphen sentinel, so 0 shows "- ".
            m_totalPoint.Number = (totalPoint_ <= 0L) ? NumberHyphen : totalPoint_;
            m_totalPoint.EvEndCheck(true, true, m_evEndFlag);
        }

        private void setNextRewarPoint(EventPageEtudeData.EtudeNextRewardData rewardData_)
        {
            // The click handler captures this call's reward data and passes it to the scene's
            // next-reward dialog.
            m_nextRewardPoint.Set(
                () => {
                    onNextReward(rewardData_);
                }
            );

            m_nextRewardPoint.Number
                = (rewardData_.NextRewardPoint <= 0) ? NumberHyphen : rewardData_.NextRewardPoint;

            m_nextRewardPoint.EvEndCheck(false, true, m_evEndFlag);
        }

        private void setUsePoint(long usePoint_, EventPageEtudeData.KamePonData kamePonData_)
        {
            // The gacha pop text is set before the point value.
            m_usePoint.SetGachaCount(kamePonData_);
            // Zero or a negative usable balance is replaced by the hyphen sentinel.
            m_usePoint.Number = (usePoint_ <= 0L) ? NumberHyphen : usePoint_;
            m_usePoint.EvEndCheck(true, true, m_evEndFlag);
        }

        /// <summary>
        /// The usable-points window doubles as the button that leads to the gacha screen.
        /// </summary>
        public void Awake(System.Action del_)
        {
            m_usePoint.Set(del_);
        }

        private void onNextReward(EventPageEtudeData.EtudeNextRewardData nextRewardData_)
        {
            AppScene<AppSceneEventPage>.Instance.NextRewardDialogOpen(nextRewardData_);
        }
    }

    [System.Serializable]
    private class ControllerGroup
    {
        [Header("アニメーション-Main")]
        [SerializeField] AnimatorObject m_ctrlEtude;
        [Header("アニメーション-EvImg")]
        [SerializeField] AnimatorObject m_ctrlEvImg;
        [Header("アニメーション-Info")]
        [SerializeField] AnimatorObject m_ctrlInfo;
        [Header("背景")]
        [SerializeField] BackGround m_backGround;

        public void SetImage(int resourceNo_)
        {
            m_backGround.SetImage(resourceNo_);
        }

        /// <summary>
        /// Turns AppUICollider on and plays all three entry animations; only the info animation's
        /// completion turns it off again and starts the first-visit tutorial.
        /// </summary>
        public void AnimInAll()
        {
            AppUICollider.On();
            m_ctrlEtude.In();
            m_ctrlEvImg.In();
            m_ctrlInfo.In(()=> {
                animInAllFinishDel();
            });
        }

        private void animInAllFinishDel()
        {
            AppUICollider.Off(1);
            AppScene<AppSceneEventPage>.Instance.EventPageSubTutorial.FirstTimeIn();

        }

        /// <summary>
        /// The optional callback is attached to the info animation only, so it runs when that
        /// animation ends.
        /// </summary>
        public void AnimOutAll(System.Action finishDel_ = null)
        {
            AppUICollider.On();
            m_ctrlEtude.Out();
            m_ctrlEvImg.Out();
            m_ctrlInfo.Out(finishDel_);
        }

        /// <summary>
        /// The screen change waits for the info exit animation to finish.
        /// </summary>
        public void OutToNext(AppScreen.ScreenType type_, params KeyValuePair<string, object>[] args_)
        {
            AppUICollider.On();
            m_ctrlEtude.Out();
            m_ctrlEvImg.Out();

            // With params, a call that passes no pairs still gets an empty array rather than null,
            // so this branch also covers onMypege; the else branch runs only when null is passed
            // explicitly.
            if (args_ != null)
            {
                m_ctrlInfo.Out(() =>
                {
                    AppSceneManager.Next(type_, args_);
                }
                );
            }
            else
            {
                m_ctrlInfo.Out(() =>
                {
                    AppSceneManager.Next(type_);
                }
                );
            }
        }

    }

    //共通モジュールの項目を継承したので下記に追加していく

    [Header("イベント終了")]
    [SerializeField] EventEnd m_evEnd;
    [Header("期間")]
    [SerializeField] LabelBase m_info;
    [Header("ボタングループ")]
    [SerializeField] ButtonGroup m_buttonGroup;
    [Header("イベントボタングループ")]
    [SerializeField] EvButtonGroup m_evButtonGroup;
    [Header("ラベルグループ")]
    [SerializeField] LabelGroup m_labelGroup;
    [Header("コントローラーグループ")]
    [SerializeField] ControllerGroup m_controllerGroup;

    private List<System.Action> m_eventEndDelList;
    private List<System.Action> m_eventOpenDelList;

    /// <summary>
    /// Binds every button to its page handler; the acting button gets both onEvActing and
    /// onEvEtude, and its countdown picks between them.
    /// </summary>
    private void Awake()
    {
        m_buttonGroup.Awake(onRewardList, onHowTo);
        m_evButtonGroup.Awake(onEvStory, onEvActing, onEvEtude);
        m_labelGroup.Awake(onKamePon);
    }

    /// <summary>
    /// Advances the acting countdown every frame.
    /// </summary>
    private void Update()
    {
        m_evButtonGroup.EvButtonUpdate();
    }

    public void Init()
    {
        // Every value shown on the page is read from this single object.
        EventPageEtudeData.EtudeData etudeData = new EventPageEtudeData.EtudeData();

        setStaticMenu(MonoSingleton<StaticMenu>.Instance, etudeData);

        // The label group is filled first; the event-end check, the buttons, the period text and
        // the background follow.
        m_labelGroup.Init(
            etudeData.TotalPoint,
            etudeData.RemainingPoint,
            etudeData.GachaData,
            etudeData.RewardData,
            etudeData.EventEndFlag
            );
        
        m_evEnd.EvEndCheck(true, false, etudeData.EventEndFlag);

        m_evButtonGroup.Init(etudeData.EventEndFlag);
        m_evButtonGroup.Setup(
            etudeData.RewardData.NextStoryPoint,
            etudeData.RewardData.EpisodeNameId,
            etudeData.PerformanceLimit);

        string infoText = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_InfoSet05);
        // The end of the event period is formatted as month/day and 24-hour time without leading
        // zeros, then placed into the info string.
        m_info.Label = string.Format(infoText, etudeData.EventLimit.ToString("M/d H:mm"));
        m_controllerGroup.SetImage(etudeData.EventResourceNo);
        // Entry animations start only after every label and image has been set.
        m_controllerGroup.AnimInAll();

    }

    private void setStaticMenu(StaticMenu staticMenu_, EventPageEtudeData.EtudeData etudeData_)
    {
        staticMenu_.SetTitleBarText(
        etudeData_.TitleBarEtude.Title,
        etudeData_.TitleBarEtude.FirstInfoText,
        etudeData_.TitleBarEtude.SecondInfoText,
        etudeData_.TitleBarEtude.ThirdInfoText
        );

        //戻るボタンの処理設定
        staticMenu_.SetBeginDelegate(
            () => {
                // Back runs the exit animations first and calls the static menu's Finish only when
                // the info animation completes.
                m_controllerGroup.AnimOutAll(staticMenu_.Finish);
            }
        );

        staticMenu_.SetPageTop(onMypege);
        // Registers this event's id with the static menu's back handling.
        staticMenu_.AddBack(AppScene<AppSceneEventPage>.Instance.EventId);
    }

    private void onRewardList()
    {
        //報酬リストダイアログを開く
        AppScene<AppSceneEventPage>.Instance.RewardListDialogOpen(UIDialogRewardListScrollMain.RewardTab.PointEtude);
        
    }

    private void onHowTo()
    {
        //遊び方ダイアログを開く

        AppScene<AppSceneEventPage>.Instance.HowToDialogOpen();
    }

    private void onKamePon()
    {
        //亀ポン！
        //演出を挟む
        m_controllerGroup.OutToNext(AppScreen.ScreenType.Mypage_EventGacha,
            new KeyValuePair<string, object>(EventIdKey, AppScene<AppSceneEventPage>.Instance.EventId)
            );
    }

    private void onEvStory()
    {
        //イベントストーリーへ遷移
        object storyId = AppScene<AppSceneEventPage>.Instance.MEventObj.event_story_id;

        m_controllerGroup.OutToNext(AppScreen.ScreenType.Story_Event_Story,
            new KeyValuePair<string, object>(StoryIdKey, storyId)
            );
    }

    private void onEvActing()
    {

        //イベント項目へ遷移
        int programId = AppScene<AppSceneEventPage>.Instance.MEventObj.program_id;

        // Asks the server to select the program before leaving; the screen change happens only
        // inside the callback.
        SysRequestActing.SelectProgram(programId, statusCode=>
        {
            // On any status other than OK an error dialog opens and the page stays where it is.
            if (statusCode != Comm.Api.enStatusCode.OK)
            {
                DialogNetworkError.OpenTop(statusCode);
                return;
            }

            // The footer badge is refreshed only when the static menu exists.
            if (MonoSingleton<StaticMenu>.Instance != null)
            {
                MonoSingleton<StaticMenu>.Instance.FooterBadgeCheckActing();
            }

            
            // Boxed into an object because the screen arguments are KeyValuePair<string, object>.
            object pId = programId;
            
            m_controllerGroup.OutToNext(AppScreen.ScreenType.Acting_Event,
            new KeyValuePair<string, object>(ProgramIdKey, pId)
            );
            
        });
        
    }

    private void onEvEtude()
    {
        //イベントエチュード演目項目へ遷移
        int currentOpenId = SysUser.Get_currentOpen_id(AppScene<AppSceneEventPage>.Instance.MEventObj.program_id);

        // 遊戯中のエチュードが有る場合のみ、詳細へ、なければ演目一覧へ遷移
        if (currentOpenId == 0)
        {
            // Falls back to the acting flow, including its server request.
            onEvActing();
            return;
        }

        // Looks up the etude master record by program id and the currently open id.
        var etudeData = SysMaster.GetMProgramEtudeObject(AppScene<AppSceneEventPage>.Instance.MEventObj.program_id, currentOpenId);

        // A missing master record trips the assert before its fields are read.
        App.Assert(etudeData != null, "mProgramEtude is Null");

        object programId = etudeData.program_id;
        object etudeId = etudeData.etude_id;

        // The digest screen receives both the program id and the etude id.
        m_controllerGroup.OutToNext(AppScreen.ScreenType.Acting_Digest_Top,
            new KeyValuePair<string, object>(ProgramIdKey, programId),
            new KeyValuePair<string, object>(EtudeIdKey, etudeId)
        );
    }

    private void onMypege()
    {
        //メイページへ遷移
        m_controllerGroup.OutToNext(AppScreen.ScreenType.Mypage_Top);
    }
}
