/*
 * Runs the event page scene. On arrival it takes an event id from the Next arguments, from
 * FromBack, or from a fallback. It then queues the assets and server data the page needs, loads
 * the string categories, builds the page UI and finally passes the id to EventPageMain. Setting
 * EventId also builds a new tutorial helper, so the id must be set before DownloadResource and
 * Init, because both use that helper. The master-data properties look up their records on every
 * read and assert when a record is missing. The reward and how-to dialogs are created on first
 * use, cached in fields and registered under TagName, the same tag that UnloadResource releases.
 */
using Comm;
using Comm.Core.Api.GenericObjects.Master.MEvent;
using Comm.Core.Api.GenericObjects.Master.MProgram;
using Comm.Core.Api.GenericObjects.Master.MEventPointReward;
using Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode;
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AppSceneEventPage : AppScene<AppSceneEventPage>, IAppScene
{
    #region constants
    /// <summary>
    /// Groups this scene's downloads, UI instances and dialogs under one tag, so UnloadResource can
    /// release them together.
    /// </summary>
    public const string TagName = "EventPage";

    /// <summary>
    /// The {0:000} format pads event_resource_no to three digits, so resource number 7 gives
    /// Img/EventBg01/EventBg01_007.png.
    /// </summary>
    public const string BgPath = "Img/EventBg01/EventBg01_{0:000}.png"; //背景パス

    /// <summary>
    /// SceneNext writes the id under this key and FromNext reads it back, so both must use the same
    /// key.
    /// </summary>
    public const string EventIdKey = "event_id";

    // リソース参照用パス
    private const string PathEvent = "Prefab/UI/Event/Event.prefab";
    /// <summary>
    /// DownloadResource queues both prefabs, and Init later instantiates PathEvent.
    /// </summary>
    private const string PathNextReward = "Prefab/UI/Event/DialogContS_NextReward.prefab";
    #endregion//constants

    #region field
    // リソース解放用FixedString
    private FixedStringAppCategory.ID[] stringIdList = new FixedStringAppCategory.ID[]
    {
        FixedStringAppCategory.ID.Event,
        FixedStringAppCategory.ID.D_StoryEvent,
        FixedStringAppCategory.ID.D_Event,
        FixedStringAppCategory.ID.D_Program,
        FixedStringAppCategory.ID.D_EventPointName
    };

    /// <summary>
    /// Written only through the EventId setter, which keeps the tutorial helper paired with the
    /// current id.
    /// </summary>
    private int m_eventId;
    #endregion

    #region property
    /// <summary>
    /// EVENTページメインGameObject
    /// </summary>
    public GameObject EventPage { get; private set; }
    /// <summary>
    /// EVENTページ遊び方アニメーション処理クラス
    /// </summary>
    public EventPageSubTutorial EventPageSubTutorial { get; private set; }
    /// <summary>
    /// イベントID
    /// </summary>
    public int EventId
    {
        get { return m_eventId; }
        private set
        {
            // Every assignment, even of the same id, creates a new EventPageSubTutorial and drops
            // the previous one.
            m_eventId = value;
            // DownloadResource, Init and HowToDialogOpen call this helper without a null check, so
            // an id must have been assigned first.
            EventPageSubTutorial = new EventPageSubTutorial(value);
        }
    }

    /// <summary>
    /// イベントオブジェクト
    /// </summary>
    /// <exception cref="Exception"></exception>
    public MEventObject MEventObj
    {
        get
        {
            // Not cached: each read repeats the lookup against whatever EventId holds at that
            // moment.
            var ret = SysMaster.GetEventObjectPassEventId(EventId);
            App.Assert(ret != null, "対象のイベントは存在しません。 eventId:" + EventId);
            return ret;
        }
    }

    /// <summary>
    /// 演目オブジェクト
    /// </summary>
    /// <exception cref="Exception"></exception>
    public MProgramObject MProgramObj
    {
        get
        {
            // Reads MEventObj, so a single access performs two master lookups and can trip either
            // assert.
            var ret = SysMaster.GetProgramObject(MEventObj.program_id);
            App.Assert(ret != null, "対象の演目データが存在しません。 programId:" + MEventObj.program_id);
            return ret;
        }
    }

    /// <summary>
    /// イベントポイント報酬リスト
    /// </summary>
    /// <exception cref="Exception"></exception>
    public List<MEventPointRewardObject> MEventPointRewardObjList
    {
        get
        {
            var ret = SysMaster.GetEventPointRewardObjectList(EventId);
            App.Assert(ret != null, "対象のイベント報酬リストが存在しません。 eventId:" + EventId);
            return ret;
        }
    }
    /// <summary>
    /// イベントストーリーエピソードリスト
    /// </summary>
    /// <exception cref="Exception"></exception>
    public List<MStoryEventEpisodeObject> MStoryEventEpisodeObjList
    {
        get
        {
            // Also goes through MEventObj, so an unknown event id asserts before the story lookup
            // runs.
            var ret = SysMaster.GetStoryEventEpisodeObjectList(MEventObj.event_story_id);
            App.Assert(ret != null, "対象のイベントストーリーが存在しません event_story_id:" + MEventObj.event_story_id);
            return ret;
        }
    }
    #endregion

    #region override

    /// <summary>
    /// MonoBehavior.Awakeでのみ
    /// </summary>
    protected override void onAwake()
    {
    }

    /// <summary>
    /// Next前処理
    /// </summary>
    /// <param name="screen"></param>
    /// <param name="args"></param>
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
        App.Log("EventPage:FromNext");
        switch (screen)
        {
            case AppScreen.ScreenType.Mypage_EventTop:
                App.Log("FromNext:イベントページへ遷移");
                // The (int) cast expects the value to be a boxed int, which is what SceneNext
                // stores.
                if (args != null && args.ContainsKey(EventIdKey))
                    EventId = (int)args[EventIdKey];
                else
                {
                    // The message tells a null args dictionary apart from one that lacks the key;
                    // in both cases the page falls back to event 1.
                    App.Assert(args != null ? "Nextの引数が正しくありません" : "Nextに引数がありません。AppSceneEventPage.SceneNext()を使用してください。");
                    EventId = 1;
                }
                break;
            default:
                // For any other screen EventId is left unchanged, so the page relies on an id set
                // earlier.
                App.Assert("FromNext:screen未設定");
                break;
        }
    }

    /// <summary>
    /// Jump前処理
    /// </summary>
    /// <param name="screen"></param>
    public void FromJump(AppScreen.ScreenType screen)
    {
        App.Log("EventPage:FromJump");
        switch (screen)
        {
            // Does not touch EventId; the page shows whatever id was last assigned.
            case AppScreen.ScreenType.Mypage_EventTop:
                App.Log("FromJump:イベントページへ遷移");
                break;
            default:
                App.Assert("FromJump:screen未設定");
                break;
        }
    }

    /// <summary>
    /// モーダル遷移から戻って来た時の処理
    /// </summary>
    /// <param name="enumId">EventID</param>
    public void FromBack(int enumId)
    {
        App.Log("EventPage:FromBack");
        // The argument is used directly as the event id, which also builds a new tutorial helper.
        EventId = enumId;
    }

    /// <summary>
    /// リソースのダウンロード
    /// </summary>
    /// <returns></returns>
    public IEnumerator DownloadResource()
    {
        // Starts with the two fixed prefabs; the per-event background and icon paths are appended
        // below.
        var pathList = new List<string>
		{
			PathEvent,
            PathNextReward
		};
        // 共通リソース
        EventPageSubTutorial.DownLoad();

        // 背景
        var resourceNo = MEventObj.event_resource_no;
        pathList.Add(string.Format(BgPath, resourceNo));

        // アイコン
        if (MEventObj.item_icon_id != null)
        {
            // item_icon_id is nullable, so the icon is queued only when the event defines one.
            pathList.Add(SysPath.GetEventItem(MEventObj.item_icon_id.Value));
        }

        // その他
        SysDownload.CreateGetEventRewardList(EventId, TagName);

        // Builds next-reward data for the current id; only its item info is passed on, wrapped in
        // a one-element array.
        var nextRewardData = new EventPageNextRewardData(EventId);
        var itemEventInfoObject = new[] { nextRewardData.ItemEventInfoObject };

        SysDownload.CreateGetRewardEventPt(itemEventInfoObject, TagName);

        // Every collected path goes out under TagName, and the coroutine then yields a single
        // frame.
        download(pathList);
        yield return null;
    }

    /// <summary>
    /// ダウンロード
    /// </summary>
    /// <param name="paths"></param>
    private void download(List<string> paths)
    {
        var count = paths.Count;
        // Caches the count before the loop and issues one download call per path, in list order.
        for (var i = 0; i < count; i++)
        {
            AppResourceManager.Download(paths[i], TagName);
        }
    }

    /// <summary>
    /// リソースの解放
    /// </summary>
    public void UnloadResource()
    {
        // Releases everything tagged with TagName, then unloads the same string categories that
        // Init loaded.
        AppTagManager.ReleaseTags(TagName);
        SysString.UnloadCategory(stringIdList);
    }
    #endregion

    /// <summary>
    /// 生成
    /// </summary>
    public IEnumerator Init()
    {
        App.Log("イベントページ");
        //文字列
        int loopCount = stringIdList.Length;
        // Loads the categories one at a time and polls each one every frame until it is loaded
        // before starting the next.
        for (int loop = 0; loop < loopCount; loop++)
        {
            FixedStringManager.Instance.LoadCategoryAsync(stringIdList[loop]);
            while (FixedStringManager.Instance.IsLoaded(stringIdList[loop]) == false)
            {
                yield return null;
            }
        }

        // 遊び方の初期化
        EventPageSubTutorial.Init();

        // イベントページの生成
        EventPage = AppUIManager.CreateInstance(PathEvent, App.UI.Main, TagName);
        // Yields one frame after creating the page instance; UpdateStart later reads EventPageMain
        // from it.
        yield return null;
    }

    /// <summary>
    /// 起動
    /// </summary>
    public void UpdateStart()
    {
        // イベントページ
        EventPage.GetComponent<EventPageMain>().Init(EventId);
    }


    /// <summary>
    /// 遷移
    /// </summary>
    /// <param name="eventId_">EventID</param>
    public static void SceneNext(int eventId_)
    {
        // Boxes the id into the key/value array that FromNext later reads through EventIdKey.
        object value = eventId_;
        var args = new KeyValuePair<string, object>[] { new KeyValuePair<string, object>(EventIdKey, value) };
        if (StaticMenu.Instance != null)
        {
            // The background is switched only when a StaticMenu instance exists; the scene
            // transition happens either way.
            StaticMenu.Instance.BgSetEvent(eventId_);
        }
        AppSceneManager.Next(AppScreen.ScreenType.Mypage_EventTop, args);
    }

    #region UI
    #region 次の報酬ダイアログ

    public void NextRewardDialogOpen(EventPageEtudeData.EtudeNextRewardData nextRewardData_)
    {
        // Both strings are fetched before the branch because each dialog variant uses them.
        var unit = SysString.GetCommon(FixedStringAppStringCmn.ID.UnitPt);
        var pointName = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Point);

        App.Log("次の報酬確認ダイアログ作成 Anim-In");

        // ポイントが0ぽで返ってきたときはすべて獲得済みになる。
        if (nextRewardData_.NextRewardPoint <= 0)
        {
            App.Log("報酬すべて獲得済み");
            // A next reward point of zero or less means every reward is claimed, so a text-only
            // dialog shows the maximum point and the loop interval instead.
            nextRewardDialogOpen(nextRewardData_.EventMaxPoint, nextRewardData_.LoopIntervalPoint, unit, pointName);
        }
        else
        {
            App.Log("次の報酬を表示");
            // Shows the point still needed for the next reward together with its item info.
            nextRewardDialogOpen(nextRewardData_.NextRewardPoint, nextRewardData_.InfoObj, unit, pointName);
        }
    }

    /// <summary>
    /// Same branching as the overload above, but the unit and point name come from the caller, and
    /// the item info comes from ItemEventInfoObject.
    /// </summary>
    public void NextRewardDialogOpen(EventPageNextRewardData nextRewardData_, string unit_, string pointName_)
    {
        App.Log("次の報酬確認ダイアログ作成 Anim-In");

        // ポイントが0ぽで返ってきたときはすべて獲得済みになる。
        if (nextRewardData_.NextRewardPoint <= 0)
        {
            App.Log("報酬すべて獲得済み");
            nextRewardDialogOpen(nextRewardData_.EventMaxPoint, nextRewardData_.LoopIntervalPoint, unit_, pointName_);
        }
        else
        {
            App.Log("次の報酬を表示");
            nextRewardDialogOpen(nextRewardData_.NextRewardPoint, nextRewardData_.ItemEventInfoObject, unit_, pointName_);
        }
    }


    private void nextRewardDialogOpen(int nextRewardPoint_, Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject itemEventInfoObject_, string unit_, string pointName_)
    {
        App.Log("次の報酬ダイアログ Anim-In");

        // Created only once per scene instance, so the point name in the title is fixed by the
        // first call; the body text is rebuilt on each In.
        if (m_uiDialogRewarItem == null)
        {
            m_uiDialogRewarItem = UIDialogManagerEvent.CreateGetRewardEventPt(
                                  string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Title03), pointName_),
                                  () =>
                                  {
                                      App.Log("outFinishDel");
                                  },
                                         App.UI.Front, TagName);
        }

        // The "#,0" format groups thousands, so 12500 is shown as "12,500" followed by the unit.
        m_uiDialogRewarItem.In(string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Text03), nextRewardPoint_.ToString("#,0"), unit_), itemEventInfoObject_);

    }
    UIDialogEventPtReward m_uiDialogRewarItem;

    /// <summary>
    /// 次の報酬情報なしダイアログ
    /// </summary>
    /// <param name="eventMaxPoint_"></param>
    /// <param name="loopIntervalPoint_"></param>
    /// <param name="unit_"></param>
    /// <param name="pointName_"></param>
    private void nextRewardDialogOpen(int eventMaxPoint_, int loopIntervalPoint_, string unit_, string pointName_)
    {
        // Cached like the item dialog, but the whole text, including both point values, is built
        // at creation, so later calls show the first call's numbers.
        if (m_nextRewardDialog == null)
        {
            m_nextRewardDialog = UIDialogManager.CreateSimple_Po(UIDialog.Icon.Reward,
                                             string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Title03), pointName_),
                                             string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Blank02),
                                                           eventMaxPoint_.ToString("#,0"),
                                                           unit_,
                                                           loopIntervalPoint_.ToString("#,0"),
                                                           unit_),
                                             SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok),
                                             (go) =>
                                             {
                                                 // The OK button only plays the closing animation;
                                                 // its completion callback does nothing.
                                                 m_nextRewardDialog.Out((obj) =>
                                                                        {
                                                                        });
                                             },
                                             App.UI.Front, TagName);
        }
        m_nextRewardDialog.In();
    }
    private UIDialog m_nextRewardDialog;

    #endregion

    #region リワードダイアログ

    public void RewardListDialogOpen(UIDialogRewardListScrollMain.RewardTab rewardTab_)
    {
        App.Log("報酬リストダイアログ作成 Anim-In");

        // Created for the EventId current on first open; later opens reuse that instance even if
        // the id has changed.
        if (m_uiDialogRewardList == null)
        {
            m_uiDialogRewardList = UIDialogManagerEvent.CreateGetEventRewardList(EventId,
                                       () =>
                                       {
                                           App.Log("outFinishDel");
                                       },
                                       App.UI.Front, TagName);
        }

        // When no event performance data is stored, the list opens without ranking border info.
        if (ApiCommManager.Instance.DataStoreReader.MypageEventperformance == null)
        {
            m_uiDialogRewardList.In(rewardTab_, null);
        }
        else
        {
            var rankingBorderInfoList = ApiCommManager.Instance.DataStoreReader.MypageEventperformance.body.ranking_border_info;
            m_uiDialogRewardList.In(rewardTab_, rankingBorderInfoList);
        }
    }
    UIDialogRewardList m_uiDialogRewardList;


    #endregion


    #region 遊び方

    public void HowToDialogOpen()
    {
        App.Log("遊び方ダイアログ作成 Anim-In");

        // Delegates to the helper built by the last EventId assignment.
        EventPageSubTutorial.In();
    }

    #endregion

    #endregion// UI
}
