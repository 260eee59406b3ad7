/*
 * Runs one chance-exercise round for an event. The player picks cards in a dialog and presses the
 * change button, then sees a reward screen, a point result and an achievement dialog, and finally
 * the caller's finish action runs. In sets up state and plays the dialog's entry, after which the
 * cards enter and open. The first open goes to the tutorial; after a change, the same open path
 * goes to changed instead. Pressing change sends the icon group's bit selection in a tipping
 * change request, and on OK it downloads every icon in the response before cycling the cards out
 * and back in. m_openResult is the shared switch for what follows a card open, and EventPoint
 * snapshots points at setup so the result can show before and after values.
 */
using ApiNs = Comm.Core.Api;
using ApiRootBodyEventPointAchievementNs = Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using ApiTippingChangeNs = Comm.Core.Api.Tipping.Change.Response;
using CommApi = Comm.Api;
using CommApiManager = Comm.ApiCommManager;
using enStatusCode = Comm.Api.enStatusCode;
using ItemEventInfoNs = Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
using ItemEventInfoObject = Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject;
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using TippingChange = Comm.Core.Api.Tipping.Change.Response;
using UnityEngine;
using UnityNS = UnityEngine;

/// <summary>
/// チャンス演習
/// </summary>
public class EtudeChanceMain : MonoBehaviour
{
    /// <summary>
    /// UI
    /// </summary>
    [Serializable]
    public class UI
    {
        /// <summary>
        /// ダイアログ
        /// </summary>
        [Serializable]
        public class Dialog : AnimatorObject
        {
            /// <summary>
            /// タイトル
            /// </summary>
            [Serializable]
            public class Title
            {
                public UILabel label;
            }

            /// <summary>
            /// 説明
            /// </summary>
            [Serializable]
            public class Explain
            {
                public UILabel title;
                public UILabel body;

                public ExplainIcon[] iconList;
            }

            [Serializable]
            public class ExplainIcon
            {
                public UISprite sprite;
                public UILabel explain;
            }

            [Serializable]
            public class ChangeBtn
            {
                public BtnInfo btn;

                /// <summary>
                /// Index 0 is shown when the flag passed to Change is false and index 1 when it is
                /// true.
                /// </summary>
                string[] m_sprites = new string[] {
                    "ChanceBtn_02",
                    "ChanceBtn_01"
                };

                /// <summary>
                /// The icon group's callback passes Bit.ExsitChange here. This only swaps the
                /// sprite and leaves the collider as it is.
                /// </summary>
                public void Change(bool on_)
                {
                    if (on_)
                    {
                        btn.sprite.spriteName = m_sprites[1];
                    }
                    else
                    {
                        btn.sprite.spriteName = m_sprites[0];
                    }
                }
            }

            public Title title;
            public Explain explain;
            public ChangeBtn btnChange;
            public EtudeChanceCardIconGroup icons;
        }

        /// <summary>
        /// ボタン情報
        /// </summary>
        [Serializable]
        public class BtnInfo
        {
            public GameObject btn;

            public UILabel label;

            public UISprite sprite;

            public UILabelColorContainerMaster labelColor;

            public WidgetColorContainer spriteColor;

            public BoxCollider collider;

            /// <summary>
            /// 有効
            /// </summary>
            public void Enable()
            {
                // Colour index 0 is the enabled look and index 1 the disabled look; the collider
                // decides whether clicks reach the button.
                color(0);
                collider.enabled = true;
            }

            /// <summary>
            /// 無効
            /// </summary>
            public void Disable()
            {
                color(1);
                collider.enabled = false;
            }

            /// <summary>
            /// 色の変更
            /// </summary>
            /// <param name="idx_"></param>
            void color(int idx_)
            {
                // Either colour container may be unassigned; a null one is skipped, so only the
                // collider toggle applies.
                if (labelColor != null)
                {
                    labelColor.ApplyColorIndex = idx_;
                }
                if (spriteColor != null)
                {
                    spriteColor.ApplyColorIndex = idx_;
                }
            }

            /// <summary>
            /// ボタン押下
            /// </summary>
            /// <param name="process_"></param>
            public void AddEventClick(Action process_)
            {
                // Each call adds another handler, so calling it twice on the same button makes one
                // click run the action twice.
                UIEventListener.Get(btn).onClick += delegate (GameObject go)
                {
                    process_.Invoke();
                };
            }
        }

        /// <summary>
        /// 登場、退場するオブジェクト
        /// </summary>
        [Serializable]
        public class AnimatorObject
        {
            [SerializeField]
            Animator m_anime;

            AnimatorHelper m_animeHelper;

            Action m_finishDel;

            /// <summary>
            /// Looks up the AnimatorHelper for the serialized Animator on first use and caches it
            /// for later plays.
            /// </summary>
            public AnimatorHelper Anime
            {
                get
                {
                    if (m_animeHelper == null)
                    {
                        m_animeHelper = AnimatorHelper.Get(m_anime);
                    }

                    return m_animeHelper;
                }
            }

            /// <summary>
            /// 登場
            /// </summary>
            public void In(Action finishDel = null)
            {
                // Only one finish delegate is kept, and starting another animation overwrites it.
                // Whatever delegate is stored when a play callback fires is the one invoked.
                m_finishDel = finishDel;
                Anime.Play("In", delegate (GameObject go)
                {
                    onFinish();
                });
            }

            /// <summary>
            /// 退場
            /// </summary>
            public void Out(Action finishDel = null)
            {
                m_finishDel = finishDel;
                Anime.Play("Out", delegate (GameObject go)
                {
                    onFinish();
                });
            }

            /// <summary>
            /// 表示
            /// </summary>
            public void On(Action finishDel = null)
            {
                m_finishDel = finishDel;
                Anime.Play("On", delegate (GameObject go)
                {
                    onFinish();
                });
            }

            /// <summary>
            /// 非表示
            /// </summary>
            public void Off(Action finishDel = null)
            {
                m_finishDel = finishDel;
                Anime.Play("Off", delegate (GameObject go)
                {
                    onFinish();
                });
            }

            /// <summary>
            /// A null delegate means the animation plays with no follow-up.
            /// </summary>
            void onFinish()
            {
                if (m_finishDel != null)
                {
                    m_finishDel();
                }
            }
        }

        /// <summary>
        /// ダイアログ
        /// </summary>
        public Dialog dialog;

        /// <summary>
        /// 開始
        /// </summary>
        public void In(Action finish_)
        {
            // EtudeChanceMain passes the first card entry as the finish action, so the cards only
            // come in after the dialog's entry ends.
            dialog.In(finish_);
        }
    }

    /// <summary>
    /// Instantiated on the first reward call under App.UI.Main, then reused.
    /// </summary>
    public const string PathReward = "Prefab/UI/EtudeMain/EtudeMain_Chance_Reward.prefab";

    /// <summary>
    /// Instantiated on the first result call under App.UI.Footer, then reused.
    /// </summary>
    public const string PathResult = "Prefab/UI/EtudeMain/EtudeMain_Chance_Result.prefab";

    /// <summary>
    /// 使用する固定文字列のカテゴリ
    /// </summary>
    public static FixedStringAppCategory.ID[] StringCategory = new FixedStringAppCategory.ID[]
    {
        FixedStringAppCategory.ID.D_Title,   // タイトル
        FixedStringAppCategory.ID.D_Music,   // タイトル曲
        FixedStringAppCategory.ID.Dialog,    // ダイアログ
        FixedStringAppCategory.ID.Mypage,    // マイページ
        FixedStringAppCategory.ID.Event,     // 常設イベント
        FixedStringAppCategory.ID.D_Event,   // 季節イベント
    };

    /// <summary>
    /// UI
    /// </summary>
    [SerializeField, Header("UI")]
    UI m_ui;

    /// <summary>
    /// Set by create; used for the tipping request and the point snapshot.
    /// </summary>
    int m_eventId = 0;

    /// <summary>
    /// Passed to every resource download and UI instance this class creates, and to the dialog
    /// manager.
    /// </summary>
    string m_tagName = "";

    Action m_finish;

    /// <summary>
    /// Runs after the cards open. It is tutorial on the first entry and changed once the change
    /// button has been pressed; open reads it at the moment of opening.
    /// </summary>
    Action m_openResult;

    EtudeChanceTutorialSub m_tutorial;

    EtudeChanceRewardMain m_reward;

    EtudeChanceResultMain m_result;

    /// <summary>
    /// Created in create, before any change request, so its Prev values hold the points from before
    /// the round.
    /// </summary>
    EventPoint m_point;

    /// <summary>
    /// Set only while the result is running, so that a press release forces the result to end.
    /// While it is null, releases are ignored.
    /// </summary>
    voidTouchDelegate m_onPressUpFunc;
    delegate void voidTouchDelegate(TouchManager.TouchData touchData, GameObject go);

    public EtudeChanceSoundManager Sound
    {
        get
        {
            return MonoSingleton<EtudeChanceSoundManager>.Instance;
        }
    }

    EtudeChanceDialogManager m_dialog;

    /// <summary>
    /// Adds a sound manager component to this object on wake; create later calls Regist through
    /// Sound.
    /// </summary>
    private void Awake()
    {
        gameObject.AddComponent<EtudeChanceSoundManager>();
    }

    /// <summary>
    /// The UI collider is switched on here for the opening sequence, and idle forces it off after
    /// the tutorial.
    /// </summary>
    public void In(int eventId_, EtudeChanceTutorialSub tutorial_, string tagName_, Action finish_)
    {
        AppUICollider.On();

        m_tutorial = tutorial_;
        m_tagName = tagName_;
        m_finish = finish_;

        // On the first entry, the card open leads to the tutorial instead of a result.
        m_openResult = tutorial;

        // create must run before m_ui.In so that the icons, button events and point snapshot exist
        // before the cards enter.
        create(eventId_);

        m_ui.In(delegate
        {
            // The first entry passes true to the icon group; the re-entry after a change uses the
            // default false.
            cardIn(true);
        });
    }

    /// <summary>
    /// Collects the asset paths this screen loads: the reward and result prefabs plus the paths
    /// each sub-component reports.
    /// </summary>
    public static string[] DownloadPaths()
    {
        var paths = new List<string>();
        paths.Add(PathReward);
        paths.Add(PathResult);
        paths.AddRange(EtudeChanceCardIconGroup.DownloadPaths());
        paths.AddRange(EtudeChanceDialogManager.DownloadPaths());
        paths.AddRange(EtudeChanceResultMain.DownloadPaths());
        paths.AddRange(EtudeChanceSoundManager.DownloadPaths());

        return paths.ToArray();
    }

    /// <summary>
    /// アンロードする
    /// </summary>
    public void Unload()
    {
        m_ui.dialog.icons.Unload();

        // The result only exists once a change has completed, so it is checked for null.
        if (m_result != null)
        {
            m_result.Unload();
        }

        if (Sound != null)
        {
            Sound.Remove();
        }
    }

    /// <summary>
    /// 生成する
    /// </summary>
    /// <param name="eventId_"></param>
    void create(int eventId_)
    {
        m_eventId = eventId_;

        // Snapshots total and remaining event points now, so the later diffs cover everything from
        // entry to the result.
        m_point = new EventPoint(m_eventId);

        m_dialog = new EtudeChanceDialogManager(m_tagName);

        Sound.Regist();

        createEvents();

        createIcons(eventId_);
    }

    /// <summary>
    /// イベント生成する
    /// </summary>
    void createEvents()
    {
        createTouchEvent();
        createChangeBtnEvent();
    }

    void createIcons(int eventId_)
    {
        // The callback ignores its index and flag and recomputes the button look from the group's
        // bit set on every change.
        m_ui.dialog.icons.Setting(this, delegate (int idx_, bool change_)
        {
            m_ui.dialog.btnChange.Change(m_ui.dialog.icons.Bit.ExsitChange);
        });
    }

    /// <summary>
    /// タッチイベント生成する
    /// </summary>
    void createTouchEvent()
    {
        // A TouchManager is added only when none exists; touchRegist returns without subscribing
        // if the instance is null.
        if (MonoSingleton<TouchManager>.Instance == null)
        {
            gameObject.AddComponent<TouchManager>();
        }
    }

    /// <summary>
    /// チェンジボタンイベント生成
    /// </summary>
    void createChangeBtnEvent()
    {
        m_ui.dialog.btnChange.btn.AddEventClick(changeBtnEvent);
    }

    /// <summary>
    /// カードの登場
    /// </summary>
    void cardIn(bool all_ = false)
    {
        // InContinue runs as a coroutine on this behaviour and receives open as its completion
        // action.
        StartCoroutine(m_ui.dialog.icons.InContinue(open, all_));
    }

    /// <summary>
    /// オープン
    /// </summary>
    void open()
    {
        m_ui.dialog.icons.Open(m_openResult);
    }

    /// <summary>
    /// チュートリアル
    /// </summary>
    void tutorial()
    {
        m_tutorial.In(idle);
    }

    /// <summary>
    /// 待機
    /// </summary>
    void idle()
    {
        // Forces the UI collider off; this runs after the tutorial and at the start of changed.
        AppUICollider.ForceOff();
    }

    /// <summary>
    /// ダウンロード
    /// </summary>
    void download()
    {
        // Runs only after an OK change response: prefetch the response's icons, then cycle the
        // cards out and in.
        StartCoroutine(downloadProcess(cardOut));
    }

    /// <summary>
    /// カードの消去から、登場へ
    /// </summary>
    void cardOut()
    {
        // The cards leave and re-enter. Because m_openResult is now changed, this open starts the
        // result sequence.
        m_ui.dialog.icons.Out(delegate
        {
            cardIn();
        });
    }

    /// <summary>
    /// 変化後
    /// </summary>
    void changed()
    {
        idle();

        m_ui.dialog.icons.Result();

        // The reward screen appears 0.95 seconds after the icons show their result. One second
        // after the reward's entry ends, the result list follows.
        Wait(0.95f, reward);

    }

    /// <summary>
    /// 報酬獲得
    /// </summary>
    void reward()
    {
        if (m_reward == null)
        {
            // The instance is created once and reused if reward runs again.
            var icon = AppUIManager.CreateInstance(PathReward, App.UI.Main, m_tagName);
            m_reward = icon.GetComponent<EtudeChanceRewardMain>();
        }

        m_reward.In(delegate
        {
            Wait(1.0f, result);
        });
    }

    /// <summary>
    /// 何秒か待ち実行
    /// </summary>
    /// <param name="seconds_"></param>
    /// <param name="action_"></param>
    void Wait(float seconds_, Action action_)
    {
        StartCoroutine(waitSeconds(seconds_, action_));
    }

    /// <summary>
    /// 報酬リスト
    /// </summary>
    void result()
    {
        if (m_result == null)
        {
            var icon = AppUIManager.CreateInstance(PathResult, App.UI.Footer, m_tagName);
            m_result = icon.GetComponent<EtudeChanceResultMain>();
        }

        // Total values come from the event point and Own values from the remaining event point.
        // Each pair is the snapshot taken in create, the live value and their difference.
        m_result
            .SetTotalPoint(m_point.TotalPrev, m_point.TotalNow, m_point.TotalDiff)
            .SetOwnPoint(m_point.OwnPrev, m_point.OwnNow, m_point.OwnDiff)
            .SetItem(getItems(), m_tagName)
            .Run(achievement);

        // While the result runs, releasing a press skips it to its end. The handler clears itself,
        // so only the first release counts.
        m_onPressUpFunc = delegate (TouchManager.TouchData touchData, GameObject targetObj)
        {
            m_result.DoForceEnd();
            m_onPressUpFunc = null;
        };
    }

    void achievement()
    {
        // Clearing the handler here keeps a release during the achievement dialog from forcing the
        // result again.
        m_onPressUpFunc = null;
        m_dialog.Achivement.In(end);
    }

    void end()
    {
        // Unsubscribes from touch before handing control back to the caller's finish action.
        remove();
        m_finish();
    }

    void remove()
    {
        touchRemove();
    }

    /// <summary>
    /// 何秒か待ち実行
    /// </summary>
    /// <param name="seconds_"></param>
    /// <param name="result_"></param>
    IEnumerator waitSeconds(float seconds_, Action result_)
    {
        yield return new WaitForSeconds(seconds_);
        result_();
    }

    /// <summary>
    /// Order matters. m_openResult must switch to changed before the cards reopen, and both the
    /// button and the icons are disabled while the request runs.
    /// </summary>
    void changeBtnEvent()
    {
        AppUICollider.On();

        MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();

        m_openResult = changed;

        btnDisable();

        // Touch is subscribed here, but m_onPressUpFunc stays null until result sets it, so
        // earlier releases do nothing.
        touchRegist();

        connectTippingChange(download);
    }

    /// <summary>
    /// ボタン無効
    /// </summary>
    void btnDisable()
    {
        m_ui.dialog.btnChange.btn.Disable();
        m_ui.dialog.icons.Disable();
    }

    /// <summary>
    /// ボタン有効
    /// </summary>
    void btnEnable()
    {
        m_ui.dialog.btnChange.btn.Enable();
        m_ui.dialog.icons.Enable();
    }

    /// <summary>
    /// チェンジレスポンス
    /// </summary>
    public ApiTippingChangeNs.Root TippingChange
    {
        // getItems and the download steps read this stored response after the change request has
        // returned OK.
        get
        {
            return CommApiManager.Instance.DataStoreReader.TippingChange;
        }
    }

    /// <summary>
    /// 接続
    /// </summary>
    void connectTippingChange(Action result_)
    {
        // Sends the icon group's current bit selection. A non-OK status opens the network error
        // dialog and does not call result_.
        SysRequestTipping.Change(m_eventId, m_ui.dialog.icons.Bit.Bit, delegate (CommApi.enStatusCode statusCode_)
        {
            if (statusCode_ != CommApi.enStatusCode.OK)
            {
                DialogNetworkError.OpenTop(statusCode_);
            }
            else
            {
                result_();
            }
        });
    }

    /// <summary>
    /// リザルトのアイテム取得
    /// </summary>
    ItemEventInfoObject[] getItems()
    {
        // Returns null, not an empty array, when the list is missing, its item array is missing or
        // it holds zero items. For example, item_event_info of length 0 gives null to SetItem.
        ApiTippingChangeNs.Main body = TippingChange.body;
        if (body.tipping_list == null)
        {
            return null; // リストがない
        }
        if (body.tipping_list.item_event_info == null)
        {
            return null; // リストがない
        }
        if (1 > body.tipping_list.item_event_info.Length)
        {
            return null; // アイテムなし
        }

        return body.tipping_list.item_event_info;
    }

    void touchRegist()
    {
        if (MonoSingleton<TouchManager>.Instance == null)
        {
            return;
        }

        // The same onPress method must be removed in touchRemove, because handlers are matched by
        // method.
        MonoSingleton<TouchManager>.Instance.OnPress += onPress;
    }

    void touchRemove()
    {
        if (MonoSingleton<TouchManager>.Instance == null)
        {
            return;
        }

        MonoSingleton<TouchManager>.Instance.OnPress -= onPress;
    }

    void onPress(TouchManager.TouchData touchData_, GameObject target_, bool state_)
    {
        if (m_onPressUpFunc == null)
        {
            return;
        }

        // Only a release (state_ false) runs the handler; presses going down are ignored.
        if (state_ == false)
        {
            m_onPressUpFunc(touchData_, target_);
        }
    }

    /// <summary>
    /// Tipping icons are downloaded before achievement icons, and result_ runs only after both
    /// steps finish, so both lists are loaded before the cards reopen.
    /// </summary>
    IEnumerator downloadProcess(Action result_)
    {
        Debug.Log("downloadProcess start.");

        yield return StartCoroutine(downloadProcessTipping());

        yield return StartCoroutine(downloadProcessAchivement());

        Debug.Log("downloadProcess end.");

        result_();
    }

    IEnumerator downloadProcessTipping()
    {
        Debug.Log("downloadProcessTipping start.");
        // A missing list ends only this step; downloadProcess still goes on to the achievement
        // step.
        if (TippingChange.body.tipping_list == null)
        {
            App.Log("downloadProcessTipping tipping_list is null.");
            yield break;
        }
        if (TippingChange.body.tipping_list.item_event_info == null)
        {
            App.Log("downloadProcessTipping tipping_list.item_event_info is null.");
            yield break;
        }

        var list = TippingChange.body.tipping_list.item_event_info;
        yield return StartCoroutine(downloadIcons(list));
        Debug.Log("downloadProcessTipping end.");
    }

    IEnumerator downloadProcessAchivement()
    {
        Debug.Log("downloadProcessAchivement start.");

        // A missing achievement block skips its icons without stopping the sequence.
        if (TippingChange.body.event_point_achievement == null)
        {
            App.Log("downloadProcessTipping event_point_achievement is null.");
            yield break;
        }

        if (TippingChange.body.event_point_achievement.item_event_info == null)
        {
            App.Log("downloadProcessTipping event_point_achievement.item_event_info is null.");
            yield break;
        }

        var list = TippingChange.body.event_point_achievement.item_event_info;
        yield return StartCoroutine(downloadIcons(list));
        Debug.Log("downloadProcessAchivement end.");
    }

    /// <summary>
    /// Starts every download at once, counts completion callbacks, and yields one frame at a time
    /// until the count reaches the list length. For example, three items resume after the third
    /// callback, and an empty list returns at once.
    /// </summary>
    IEnumerator downloadIcons(ItemEventInfoObject[] list_)
    {
        int downloadCnt = 0; // ダウンロード数をカウントする

        var list = list_;
        var count = list.Length;
        for (int i = 0; i < count; ++i)
        {
            var one = list[i];
            AppResourceManager.Download(SysPath.GetIcon(one.type, one.option_id), m_tagName,
                delegate (string path_)
                {
                    downloadCnt++;
                });
        }

        while (downloadCnt < count)
        {
            yield return null;
        }
    }

    /// <summary>
    /// Prev values are fixed at construction, while Now values are read from SysUser on every
    /// access, so the diffs follow the latest stored points.
    /// </summary>
    public class EventPoint
    {
        public long TotalPrev
        {
            get;
            private set;
        }

        public long TotalNow
        {
            get
            {
                return SysUser.GetEventPoint(m_eventId);
            }
        }

        public int TotalDiff
        {
            get
            {
                // The difference is narrowed to int; for example, prev 1200 and now 1500 give 300.
                return (int)(TotalNow - TotalPrev);
            }
        }

        public long OwnPrev
        {
            get;
            private set;
        }

        public long OwnNow
        {
            get
            {
                return SysUser.GetRemainingEventPoint(m_eventId);
            }
        }

        public int OwnDiff
        {
            get
            {
                // This is negative when the remaining points are now lower than at construction;
                // for example, 500 then 200 gives -300.
                return (int)(OwnNow - OwnPrev);
            }
        }

        int m_eventId;

        public EventPoint(int eventId_)
        {
            m_eventId = eventId_;
            TotalPrev = SysUser.GetEventPoint(m_eventId);
            OwnPrev = SysUser.GetRemainingEventPoint(m_eventId);
        }
    }
}
