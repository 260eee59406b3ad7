/*
 * Drives the event ranking screen for one event. FromNext reads the event id from the navigation
 * arguments into SceneData. DownloadResource and Init then fetch the prefabs and string
 * categories, fill the title bar from an EventString built for that id, and create the main
 * ranking UI. The back and page-top menu callbacks both play the main UI's exit before leaving.
 * Reward dialogs are created lazily and take their border data from EventRankingDataManager.
 * FromNext must run before Init, because initMenu reads SceneData.eventId.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.Others;
using XLua;
[Hotfix]
public class AppSceneEventRanking : AppScene<AppSceneEventRanking>, IAppScene
{
    public class RankingSceneData
    {
        public int eventId;
    }

    /// <summary>
    /// Builds title-bar and unit strings for one event from its master record. Campaign-type events
    /// use the fixed get-count label instead of the unit name, and show their event point name in
    /// the third flow text.
    /// </summary>
    public class EventString
    {
        private int m_eventId;
        private MEvent.MEventObject m_data;

        public EventString( int eventId_ )
        {
            Change(eventId_);
        }
        public void Change(int eventId_)
        {
            m_eventId = eventId_;
            // getEventData hands back the current m_data when the id is zero or negative, so
            // Change(0) keeps the previous record. In the constructor that leaves m_data null, and
            // the getters then return empty or default text.
            m_data = getEventData(eventId_);
        }
        public string GetUnit()
        {
            if(m_data == null)
            {
                return string.Empty;
            }
            
            if(isEventCamp())
            {
                return SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_GetNum);
            }

            return SysString.GetEventUnitName(m_data.unit_name_id);
        }
        public string GetUnitName()
        {
            if(m_data == null)
            {
                return string.Empty;
            }

            return SysString.GetEventUnitName(m_data.unit_name_id);
        }
        /// <summary>
        /// Needs no null check: isEventCamp returns false when m_data is null, so this falls
        /// through to the event-pt label.
        /// </summary>
        public string GetUnitTitle()
        {
            if(isEventCamp())
            {
                return SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_GetNum);
            }
            
            return SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_EventPt);
        }
        public string GetFlowText01()
        {
            if(m_data == null)
            {
                return string.Empty;
            }

            MProgram.MProgramObject program = SysMaster.GetProgramObject(m_data.program_id);
            return string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title02_FlowText01),SysString.GetD_Program(program.program_name_id));
        }
        public string GetFlowText02()
        {
            // Nests GetUnit, so with no event data the template is formatted with an empty string.
            return string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title05_FlowText02),GetUnit());
        }
        public string GetFlowText03()
        {
            if(isEventCamp())
            {
                // m_data is non-null here, because isEventCamp only returns true after its own
                // null check.
                return string.Format(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title05_FlowText03),SysString.GetEventPointName(m_data.event_point_name_id));
            }
            
            return SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title02_FlowText03);
        }

        private MEvent.MEventObject getEventData(int eventId_)
        {
            if(eventId_ > 0)
            {
                return SysMaster.GetEventObjectPassEventId(eventId_);
            }

            return m_data;
        }
        private bool isEventCamp()
        {
            if(m_data == null)
            {
                return false;
            }

            return (m_data.event_type == (int)WebAPI.Response.EventInformation.EVENT_TYPE.EVENT_CAMPAIGN);
        }
    }

    public RankingSceneData SceneData { get; private set; }
    public EventString StringData { get; private set; }

    public const string TagName  = "Ranking";

    public const string MainPath = "Prefab/UI/Event/Event_Ranking.prefab";

    public const string RankingItemPath = "Prefab/UI/Event/Event_Ranking_Item.prefab";

    public const string PathBg = "Prefab/3D/Event/Event_Bg.prefab";

    public const int MaxRanking = 9999999;

    /// <summary>
    /// All four prefabs are downloaded under TagName and released together by ReleaseTags in
    /// UnloadResource.
    /// </summary>
    public static string[] Path = new string[]
    {
        MainPath,
        RankingItemPath,
        "Prefab/UI/CardIcon/CardIcon.prefab",
        PathBg,
    };

    private static FixedStringAppCategory.ID[] StringCategory = new FixedStringAppCategory.ID[]
    {
        FixedStringAppCategory.ID.Event,
        FixedStringAppCategory.ID.D_Event,
        FixedStringAppCategory.ID.D_Program,
        FixedStringAppCategory.ID.D_EventPointName,
    };

    private EventRankingMain m_main;

    private UIDialogRewardList m_dialogRewardList;

    /// <summary>
    /// Adds the three ranking managers to this scene's GameObject; dialogRewardIn later reads
    /// EventRankingDataManager through its MonoSingleton instance.
    /// </summary>
    protected override void onAwake()
    {
        //データ取得マネージャ
        gameObject.AddComponent<EventRankingManager>();
        //内部で使用するデータマネージャ
        gameObject.AddComponent<EventRankingDataManager>();
        //リストアイテムマネージャ
        gameObject.AddComponent<EventRankingItemManager>();
    }

    public static void SceneNext( int eventId_ )
    {
        AppSceneManager.Next(AppScreen.ScreenType.Mypage_EventRanking, new KeyValuePair<string, object>("event_id", eventId_));
    }

    public void FromNext( AppScreen.ScreenType screen, Dictionary<string, object> args )
    {
        SceneData = new RankingSceneData();

        // Only the "event_id" key is read and other keys are ignored. If it is absent, eventId
        // stays 0.
        foreach ( var i in args )
        {
            switch ( i.Key )
            {
                case "event_id":
                    // The unboxing cast requires a boxed int, which is what SceneNext passes.
                    SceneData.eventId = (int)i.Value;
                    break;
            }
        }
    }

    public void FromJump( AppScreen.ScreenType screen )
    {
    }

    public void FromBack( int enumId )
    {
    }

    public IEnumerator DownloadResource()
    {
        // The coroutine yields one frame after the Download call and does not wait on any result
        // from it.
        SysDownload.Download( Path, TagName );
        yield return null;
    }

    public void UnloadResource()
    {
        AppTagManager.ReleaseTags( TagName );

        SysString.UnloadCategory(StringCategory);
    }

    public IEnumerator Init()
    {
        AppUICollider.On();

        MonoSingleton<StaticMenu>.Instance.AddBack( 1 );

        // String categories must be loaded before initMenu, because the title bar text comes from
        // SysString.
        yield return SysString.LoadCategory( StringCategory );

        initMenu();

       GameObject mainUI = AppUIManager.CreateInstance( MainPath, App.UI.Main, TagName );
       m_main = mainUI.GetComponent<EventRankingMain>();
       m_main.onAwake();
       yield return null;
    }

    private void initMenu()
    {
        StaticMenu staticMenu =  MonoSingleton<StaticMenu>.Instance;
        // StringData is rebuilt on every Init from the current SceneData, so the title always
        // matches the event passed to FromNext.
        StringData = new EventString(SceneData.eventId);
        staticMenu.SetTitleBarText(SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title02),
                                            StringData.GetFlowText01(),
                                            StringData.GetFlowText02(),
                                            StringData.GetFlowText03());

        // m_main is captured by reference and assigned later in Init, so these callbacks only work
        // once Init has created the main UI.
        staticMenu.SetBeginDelegate(() =>
        {
            m_main.Out(() =>
           {

               MonoSingleton<StaticMenu>.Instance.Finish();
           } );
        });
        staticMenu.SetPageTop(() =>
        {
            m_main.Out(() =>
            {
                AppSceneManager.Next(AppScreen.ScreenType.Mypage_Top);
            } );
        });
    }

    public void UpdateStart()
    {
        m_main.onStart();
    }

    public void DialogRewardPointIn()
    {
        dialogRewardIn(UIDialogRewardListScrollMain.RewardTab.Point);
    }

    public void DialogRewardRankingIn()
    {
        dialogRewardIn(UIDialogRewardListScrollMain.RewardTab.Ranking);
    }

    private void dialogRewardIn(UIDialogRewardListScrollMain.RewardTab tab_)
    {
        // Border info is re-read on every open, so a cached dialog still receives the current
        // ranking data.
        RankingBorderInfo.RankingBorderInfoObject[] borderInfo = MonoSingleton<EventRankingDataManager>.Instance.RankingData.ranking_border_info;
        dialogReward().In(tab_,borderInfo);
    }

    private UIDialogRewardList dialogReward()
    {
        if(m_dialogRewardList == null)
        {
            // Created once on first use and reused for both reward tabs afterward.
            m_dialogRewardList = UIDialogManagerEvent.CreateGetEventRewardList(SceneData.eventId,null,App.UI.Front,TagName);
        }
        return m_dialogRewardList;
    }

    /// <summary>
    /// このイベントが終了しているか判定
    /// </summary>
    public bool IsEventEnd()
    {
        // Treats the event as ended when the master list is missing or no entry has this id. Only
        // the first entry whose id matches decides the result.
        var eventObjs = SysMaster.Instance.m_event;
        if ( eventObjs == null )
        {
            return true;
        }

        foreach ( var obj in eventObjs )
        {
            if ( obj.event_id != SceneData.eventId )
            {
                continue;
            }

            //公開終了状態なら終了
            if ( obj.event_ed_flag == (int)WebAPI.Response.EventInformation.SEND_FLAG.END )
            {
                return true;
            }

            return false;
        }

        return true;
    }
}
