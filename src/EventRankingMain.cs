/*
 * Drives an event ranking screen. onAwake points the ranking managers and string data at the
 * scene's event id and maps each SearchType to a request method. onStart fetches the top page and
 * only then builds the item list, wires the buttons and plays the In animation. Every search goes
 * through rankSearch: it blocks list touch, runs the mapped request, refreshes the player's rank
 * labels and Mine button through setUp, runs the caller's follow-up, then re-enables touch. The
 * nested UI classes wrap serialized widgets, and most of them share AnimatorObject's named In/Out
 * animations.
 */
using System;
using System.Collections.Generic;
using PrideRia;
using UnityEngine;

/// <summary>
/// onAwake must run before onStart or any button click, because rankSearch indexes m_searchEvent,
/// which stays null until onAwake builds it.
/// </summary>
public class EventRankingMain : MonoBehaviour {
    [HeaderAttribute("UI")]
    [SerializeField]
    private EventRankingMain.UI m_ui;
    /// <summary>
    /// Holds the last requested search type. It is written by onStart and rankSearch and read only
    /// to look up the request in m_searchEvent.
    /// </summary>
    private EventRankingMain.SearchType m_type;
    /// <summary>
    /// Each value takes a completion callback that the matching request runs on success. All four
    /// enum values are registered, so a lookup on a built map cannot miss.
    /// </summary>
    private Dictionary<EventRankingMain.SearchType, Action<Action>> m_searchEvent;

    public void onAwake() {
        // Sets the event before anything else, so the managers and labels refer to this event
        // before the first request goes out.
        changeEvent(AppScene<AppSceneEventRanking>.Instance.SceneData.eventId);
        m_searchEvent = new Dictionary<EventRankingMain.SearchType, Action<Action>> {
            { EventRankingMain.SearchType.Top, rankTop },
            { EventRankingMain.SearchType.Mine, rankMine },
            { EventRankingMain.SearchType.Prev, rankPrev },
            { EventRankingMain.SearchType.Next, rankNext }
        };
    }

    /// <summary>
    /// Sends the id to both managers and to the string data. The two SetEventName calls come last
    /// because they read unit titles from StringData after Change has run.
    /// </summary>
    private void changeEvent(int eventId_) {
        MonoSingleton<EventRankingManager>.Instance.SetEvent(eventId_);
        MonoSingleton<EventRankingDataManager>.Instance.SetEvent(eventId_);
        AppScene<AppSceneEventRanking>.Instance.StringData.Change(eventId_);
        m_ui.myRank.SetEventName();
        m_ui.reward.SetEventName();
    }

    public void onStart() {
        m_type = EventRankingMain.SearchType.Top;
        // init is passed as the follow-up, so the item list is created and the buttons are wired
        // only after the first top-page response has been stored.
        rankSearch(m_type, init);
    }

    private void init() {
        // Builds the rows for the scene's event, using the list's scroll camera.
        MonoSingleton<EventRankingItemManager>.Instance.CreateItemList(AppScene<AppSceneEventRanking>.Instance.SceneData.eventId, "Prefab/UI/Event/Event_Ranking_Item.prefab", m_ui.list.camera, "Ranking");
        // After the player's own page loads, the list scrolls to the player's row index.
        // RepositionPoint clamps a negative index to 0.
        m_ui.rankChange.btnMine.AddEventClick(() => {
            MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();
            rankSearch(EventRankingMain.SearchType.Mine, () => {
                m_ui.list.RepositionPoint(MonoSingleton<EventRankingDataManager>.Instance.GetMyRankIdx());
            });
        });
        // Next and Prev both reset the scroll to the first row of the newly loaded page.
        m_ui.rankChange.btnNext.AddEventClick(() => {
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
            rankSearch(EventRankingMain.SearchType.Next, () => {
                m_ui.list.Reposition(true);
            });
        });
        m_ui.rankChange.btnPrev.AddEventClick(() => {
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
            rankSearch(EventRankingMain.SearchType.Prev, () => {
                m_ui.list.Reposition(true);
            });
        });
        // An empty item list shows the blank text. Any rows hide it.
        if (MonoSingleton<EventRankingItemManager>.Instance.GetListCount() > 0) {
            m_ui.list.Enable();
        } else {
            m_ui.list.Disable();
        }
        m_ui.reward.btnRank.AddEventClick(() => {
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
            AppScene<AppSceneEventRanking>.Instance.DialogRewardRankingIn();
        });
        m_ui.reward.btnPoint.AddEventClick(() => {
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
            AppScene<AppSceneEventRanking>.Instance.DialogRewardPointIn();
        });
        // UI.In hands the callback only to the list, so the collider call runs when the list's In
        // animation finishes.
        In(() => {
            AppUICollider.Off(1);
        });
    }

    /// <summary>
    /// Refreshes the labels and the Mine button from the data manager's latest response, then runs
    /// finish_ if one was given.
    /// </summary>
    private void setUp(Action finish_ = null) {
        setMyRank();
        setSearchBtn();
        if (finish_ != null) {
            finish_();
        }
    }

    private void setMyRank() {
        EventRankingDataManager.MyRankData myRank = MonoSingleton<EventRankingDataManager>.Instance.MyRank;
        m_ui.myRank.SetRank(myRank.ranking);
        m_ui.myRank.SetPoint(myRank.point);
        // The title switches between current and final ranking depending on whether the event has
        // ended.
        m_ui.myRank.SetRankTitle(AppScene<AppSceneEventRanking>.Instance.IsEventEnd());
        setUpMessge(myRank.point);
    }

    /// <summary>
    /// For a negative point or an ended event, this passes new DateTime(0L). That value equals
    /// default(DateTime), so SetTime treats it as empty and hides the update panel. Otherwise it
    /// shows the stored update time and the message.
    /// </summary>
    private void setUpMessge(long myPoint_) {
        if (myPoint_ < 0L || AppScene<AppSceneEventRanking>.Instance.IsEventEnd()) {
            m_ui.upMessage.SetTime(new DateTime(0L));
            return;
        }
        EventRankingDataManager.UpdateTimeData updateTime = MonoSingleton<EventRankingDataManager>.Instance.UpdateTime;
        m_ui.upMessage.SetTime(updateTime.time);
        m_ui.upMessage.SetMessage();
    }

    private void setSearchBtn() {
        EventRankingDataManager.MyRankData myRank = MonoSingleton<EventRankingDataManager>.Instance.MyRank;
        // Mine is enabled only when the point is above 1. A point of 0 or 1 leaves it greyed out
        // and unclickable.
        m_ui.rankChange.EnableBtnMine(myRank.point);
    }

    /// <summary>
    /// The order is: record the type, block touch, request, setUp, caller's finish_, re-enable
    /// touch. As a result, finish_ sees refreshed labels while the list still ignores touch.
    /// </summary>
    private void rankSearch(EventRankingMain.SearchType type_ = EventRankingMain.SearchType.Top, Action finish_ = null) {
        m_type = type_;
        m_ui.list.TouchDisable();
        m_searchEvent[m_type](() => {
            setUp(() => {
                if (finish_ != null) {
                    finish_();
                }
                m_ui.list.TouchEnable();
            });
        });
    }

    /// <summary>
    /// The four rank methods differ only in the manager call. The error callback is empty because
    /// the manager itself opens the network error dialog on failure.
    /// </summary>
    private void rankTop(Action finish_) {
        MonoSingleton<EventRankingManager>.Instance.ConnectRankingTop(() => {
            finish_();
        }, (int statusCode_) => {
        });
    }

    private void rankPrev(Action finish_) {
        MonoSingleton<EventRankingManager>.Instance.ConnectRankingPrev(() => {
            finish_();
        }, (int statusCode_) => {
        });
    }

    private void rankNext(Action finish_) {
        MonoSingleton<EventRankingManager>.Instance.ConnectRankingNext(() => {
            finish_();
        }, (int statusCode_) => {
        });
    }

    private void rankMine(Action finish_) {
        MonoSingleton<EventRankingManager>.Instance.ConnectRankingMine(() => {
            finish_();
        }, (int statusCode_) => {
        });
    }

    /// <summary>
    /// Plays the In animation of every panel. finishDel_ fires when the list's animation completes.
    /// </summary>
    public void In(Action finishDel_) {
        m_ui.In(finishDel_);
    }

    /// <summary>
    /// AppUICollider.On runs before the Out animations start.
    /// </summary>
    public void Out(Action finishDel_) {
        AppUICollider.On();
        m_ui.Out(finishDel_);
    }

    [Serializable]
    private class UI {
        [HeaderAttribute("ランキングラベル")]
        public EventRankingMain.UI.MyRanking myRank;
        [HeaderAttribute("リスト")]
        public EventRankingMain.UI.RankingList list;
        [HeaderAttribute("報酬")]
        public EventRankingMain.UI.Reward reward;
        [HeaderAttribute("更新時間")]
        public EventRankingMain.UI.UpdateMessage upMessage;
        [HeaderAttribute("ランキング変更")]
        public EventRankingMain.UI.RankChange rankChange;

        /// <summary>
        /// The other panels get no callback, so completion tracks only the list animation.
        /// </summary>
        public void In(Action finish_) {
            myRank.In(null);
            reward.In(null);
            rankChange.In(null);
            list.In(finish_);
        }

        public void Out(Action finish_) {
            myRank.Out(null);
            reward.Out(null);
            rankChange.Out(null);
            list.Out(finish_);
        }

        [Serializable]
        public class Reward : EventRankingMain.UI.AnimatorObject {
            public EventRankingMain.UI.BtnInfo btnRank;
            public EventRankingMain.UI.BtnInfo btnPoint;

            /// <summary>
            /// The points button label shows the event's unit title, read from StringData after
            /// changeEvent has run.
            /// </summary>
            public void SetEventName() {
                Sys.GetFixedString(btnPoint.label);
                btnPoint.label.text = AppScene<AppSceneEventRanking>.Instance.StringData.GetUnitTitle();
            }
        }

        [Serializable]
        public class MyRanking : EventRankingMain.UI.AnimatorObject {
            [HeaderAttribute("タイトル")]
            public UILabel rankTitle;
            [HeaderAttribute("順位")]
            public UILabel rank;
            [HeaderAttribute("タイトル")]
            public UILabel pointTitle;
            [HeaderAttribute("ポイント")]
            public UILabel point;

            /// <summary>
            /// A rank of 0 shows "- " plus the unit. Larger ranks are capped at 9999999 and
            /// grouped. For example, 12345678 becomes "9,999,999" plus the unit, with the current
            /// culture's separator.
            /// </summary>
            public void SetRank(uint rank_) {
                string unit = SysString.GetCommon(FixedStringAppStringCmn.ID.UnitRanking);
                if (rank_ < 1u) {
                    rank.text = "- " + unit;
                } else {
                    uint value = rank_;
                    if (value > 9999999u) {
                        value = 9999999u;
                    }
                    rank.text = value.ToString("#,0") + unit;
                }
            }

            /// <summary>
            /// Points below 1 show a dash. Other values are grouped with no cap, so 1500 becomes
            /// "1,500" plus the event's unit name.
            /// </summary>
            public void SetPoint(long point_) {
                string unit = AppScene<AppSceneEventRanking>.Instance.StringData.GetUnitName();
                if (point_ < 1L) {
                    point.text = "- " + unit;
                } else {
                    point.text = point_.ToString("#,0") + unit;
                }
            }

            public void SetRankTitle(bool isEnd_) {
                if (!isEnd_) {
                    rankTitle.text = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_CurrentRanking);
                } else {
                    rankTitle.text = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_FinalRanking);
                }
            }

            public void SetEventName() {
                Sys.GetFixedString(pointTitle);
                pointTitle.text = AppScene<AppSceneEventRanking>.Instance.StringData.GetUnitTitle();
            }
        }

        [Serializable]
        public class RankingList : EventRankingMain.UI.AnimatorObject {
            public GameObject itemLink;
            public UIScrollViewCamera camera;
            public UILabel blankText;

            public void Enable() {
                blankText.gameObject.SetActive(false);
            }

            public void Disable() {
                blankText.gameObject.SetActive(true);
            }

            /// <summary>
            /// Moves the scroll camera to index 0, then re-filters over the current search result
            /// count.
            /// </summary>
            public void Reposition(bool refresh_ = true) {
                camera.OnSetPos(0);
                camera.OnFilter(MonoSingleton<EventRankingDataManager>.Instance.Searchs.Count, refresh_);
            }

            /// <summary>
            /// Same as Reposition but starts at idx_. A negative index, such as -1 for no row, is
            /// treated as 0.
            /// </summary>
            public void RepositionPoint(int idx_) {
                if (idx_ < 0) {
                    idx_ = 0;
                }
                camera.OnSetPos(idx_);
                camera.OnFilter(MonoSingleton<EventRankingDataManager>.Instance.Searchs.Count, true);
            }

            public void TouchEnable() {
                camera.SetTouchEnable(true);
            }

            public void TouchDisable() {
                camera.SetTouchEnable(false);
            }
        }

        [Serializable]
        public class UpdateMessage {
            public GameObject obj;
            public UILabel message;
            public UILabel time;
            public UISprite pop;

            /// <summary>
            /// A default DateTime counts as "no time" and hides the whole panel instead of printing
            /// a date. Any other value prints its month/day and hour:minute into the event format
            /// string.
            /// </summary>
            public void SetTime(DateTime time_) {
                Sys.GetFixedString(time);
                DateTime empty = new DateTime();
                if (empty.CompareTo(time_) != 0) {
                    time.text = string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_InfoSet03), time_.ToString("MM/dd"), time_.ToString("HH:mm"));
                } else {
                    Disable();
                }
            }

            public void SetMessage() {
                Sys.GetFixedString(message);
                // The message is the event format string filled with the event's unit word from
                // StringData.
                message.text = string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Text04), AppScene<AppSceneEventRanking>.Instance.StringData.GetUnit());
            }

            public void Disable() {
                obj.SetActive(false);
            }
        }

        [Serializable]
        public class RankChange : EventRankingMain.UI.AnimatorObject {
            [HeaderAttribute("自分")]
            public EventRankingMain.UI.BtnInfo btnMine;
            [HeaderAttribute("前")]
            public EventRankingMain.UI.BtnInfo btnPrev;
            [HeaderAttribute("次")]
            public EventRankingMain.UI.BtnInfo btnNext;

            /// <summary>
            /// Takes the player's point and sets the Mine button state from it.
            /// </summary>
            public void EnableBtnMine(long point_) {
                if (point_ > 1L) {
                    btnMine.Enable();
                } else {
                    btnMine.Disable();
                }
            }
        }

        [Serializable]
        public class BtnInfo {
            public GameObject btn;
            public UILabel label;
            public UISprite sprite;
            public UILabelColorContainer labelColor;
            public WidgetColorContainer spriteColor;
            public BoxCollider collider;

            /// <summary>
            /// Colour index 0 is the enabled look and 1 the disabled look. Toggling the collider
            /// stops clicks on a disabled button.
            /// </summary>
            public void Enable() {
                labelColor.ApplyColorIndex = 0;
                spriteColor.ApplyColorIndex = 0;
                collider.enabled = true;
            }

            public void Disable() {
                labelColor.ApplyColorIndex = 1;
                spriteColor.ApplyColorIndex = 1;
                collider.enabled = false;
            }

            /// <summary>
            /// Each call adds another onClick handler, so wiring the same button twice runs
            /// process_ twice. init wires each button once.
            /// </summary>
            public void AddEventClick(Action process_) {
                UIEventListener.Get(btn).onClick += (GameObject go) => {
                    process_();
                };
            }
        }

        /// <summary>
        /// Keeps a single pending callback slot. Starting another animation before one completes
        /// replaces m_finishDel, so a later completion of the earlier animation runs the newer
        /// callback.
        /// </summary>
        [Serializable]
        public class AnimatorObject {
            [SerializeField]
            private Animator m_anime;
            private AnimatorHelper m_animeHelper;
            private Action m_finishDel;

            /// <summary>
            /// The helper is fetched lazily from the serialized Animator on first use and then
            /// reused.
            /// </summary>
            public AnimatorHelper Anime {
                get {
                    if (m_animeHelper == null) {
                        m_animeHelper = AnimatorHelper.Get(m_anime);
                    }
                    return m_animeHelper;
                }
            }

            public void In(Action finishDel = null) {
                m_finishDel = finishDel;
                Anime.Play("In", (GameObject go) => {
                    onFinish();
                }, null);
            }

            public void Out(Action finishDel = null) {
                m_finishDel = finishDel;
                Anime.Play("Out", (GameObject go) => {
                    onFinish();
                }, null);
            }

            public void On(Action finishDel = null) {
                m_finishDel = finishDel;
                Anime.Play("On", (GameObject go) => {
                    onFinish();
                }, null);
            }

            public void Off(Action finishDel = null) {
                m_finishDel = finishDel;
                Anime.Play("Off", (GameObject go) => {
                    onFinish();
                }, null);
            }

            /// <summary>
            /// A null callback is allowed, which lets UI.In and UI.Out pass null for the side
            /// panels.
            /// </summary>
            private void onFinish() {
                if (m_finishDel != null) {
                    m_finishDel();
                }
            }
        }
    }

    /// <summary>
    /// Top loads page 1, Mine loads the player's page, and Prev and Next step from the last page
    /// the server returned.
    /// </summary>
    public enum SearchType {
        Top,
        Mine,
        Prev,
        Next
    }
}
