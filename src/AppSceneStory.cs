/*
 * Builds the story-select scene by turning master tables and the user's story progress into lookup
 * tables, then loading the assets and UI for them. FromNext or FromJump decides which page
 * (storyInitial) and item (storyInitialId) to open, then calls FromInit. FromInit applies any
 * tutorial override and rebuilds every table. The backstage and lesson builders read those two
 * values and may replace storyInitialId while they run. FromInit must run before DownloadResource
 * and Init, because both iterate the tables, and Init must finish before UpdateStart.
 * UnloadResource releases the cue sheet, string categories and "Story" tag that Init and download
 * took.
 */
using Comm.Core.Api.GenericObjects.Master.MEvent;
using Comm.Core.Api.GenericObjects.Master.MStoryAct;
using Comm.Core.Api.GenericObjects.Master.MStoryBackstageEpisode;
using Comm.Core.Api.GenericObjects.Master.MStoryEvent;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage;
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AppSceneStory : AppScene<AppSceneStory>, IAppScene
{
	/// <summary>
	/// Used as the tag when Init creates the panel. UnloadResource releases the same literal
	/// "Story", and download uses it as its group name, so all three must match.
	/// </summary>
	public const string TagName = "Story";
	/// <summary>
	/// storyInitial values, in the order of StoryPageType; 0 names no page and opens Main01.
	/// </summary>
	public const int STORY_SKIP_NEW = 0;
	public const int STORY_ROOT_TXT_MAIN01 = 1;
	public const int STORY_ROOT_TXT_BACK01 = 2;
	public const int STORY_ROOT_TXT_EVENT01 = 3;
	public const int STORY_ROOT_TXT_MINI01 = 4;
	public const int STORY_ROOT_TXT_CROSS = 5;
	/// <summary>
	/// The 02 pages open at a specific item. FromInit's tutorial branch sets 6 with id 1,
	/// setBackStageEpisodeInfo converts the id for 7, setLessonEpisodeInfo converts it for 9, and
	/// FromNext forces 8 for the event-story screen.
	/// </summary>
	public const int STORY_ROOT_TXT_MAIN02 = 6;
	public const int STORY_ROOT_TXT_BACK02 = 7;
	public const int STORY_ROOT_TXT_EVENT02 = 8;
	public const int STORY_ROOT_TXT_MINI02 = 9;
	/// <summary>
	/// Set in Init from the instantiated Story panel and null before that, so UpdateStart and the
	/// StaticMenu delegates depend on Init having run.
	/// </summary>
	private StorySelectMain m_storySelectMain;
	private StoryUtil m_storyUtil;
	/// <summary>
	/// Page to open, in StoryPageType numbering. It is set by FromNext or FromJump and can be
	/// overridden by the tutorial branch of FromInit.
	/// </summary>
	private int m_storyInitial;
	/// <summary>
	/// Item id for the opening page. On entry it is a backstage id for page 7 or a lesson id for
	/// page 9, and FromInit replaces it with the matching chara id.
	/// </summary>
	private int m_storyInitialId;
	/// <summary>
	/// Used with storyInitialId to pick a lesson when storyInitial is 9.
	/// </summary>
	private int m_storyProgramId;
	/// <summary>
	/// A value above 0 makes FromNext store the entry values in AppGlobalManager.
	/// </summary>
	private int m_storyEpisodeId;
	private AppSceneStory.StoryPageType m_storyPageType;
	private string _inAnimationName;
	private string _outAnimationName;
	/// <summary>
	/// Distinct act ids found in the user's main-story rows, in first-seen order; setMainStoryInfo
	/// rebuilds it.
	/// </summary>
	private List<int> m_userMainStoryActIdList;
	/// <summary>
	/// Keyed by team_type, each entry holding that team's chara ids in m_chara order.
	/// </summary>
	public Dictionary<int, AppSceneStory.TeamInfo> teamInfo;
	private ItemEventInfoRootObject m_itemEventInfo;
	private AppCueSheet m_appCueSheetTitleVoice;
	public AppSceneStory.StoryTutorial storyTutorialInfo;
	/// <summary>
	/// Keyed by act_id. DownloadResource fetches one StoryPanel01 image per entry.
	/// </summary>
	public Dictionary<int, AppSceneStory.StoryActInfo> mStoryActIdList;
	/// <summary>
	/// Keyed by act id; each list holds that act's episodes in master-table order.
	/// </summary>
	public Dictionary<int, List<AppSceneStory.MainStoryInfo>> mMainStoryInfo;
	/// <summary>
	/// Keyed by chara id, not backstage id, so one chara's backstage rows share a list.
	/// </summary>
	public Dictionary<int, List<AppSceneStory.BackStageEpisodeInfo>> mBackStageEpisodeInfo;
	/// <summary>
	/// Keyed by chara id; programs and lessons are mixed in one list per chara.
	/// </summary>
	public Dictionary<int, List<AppSceneStory.LessonEpisodeInfo>> mLessonEpisodeInfo;
	public List<AppSceneStory.CrossBackStageInfo> mCrossBackStageInfo;
	/// <summary>
	/// Keyed by eventStoryId; a duplicate id in the master table makes setEventStoryInfo throw.
	/// </summary>
	public Dictionary<int, AppSceneStory.EventStorInfo> mEventStorInfoList;
	public Dictionary<int, List<AppSceneStory.EventStoryEpisodeInfo>> mEventStoryEpisodeInfo;
	/// <summary>
	/// Init loads these categories in array order and UnloadResource unloads the same list, so
	/// adding an id here covers both. Team names come from the first entry, Story.
	/// </summary>
	private FixedStringAppCategory.ID[] stringIdList;
	/// <summary>
	/// Null until Init binds it to StorySelectMain.NextScene.
	/// </summary>
	public AppSceneStory.NextSceneDelegate NextScene;
	/// <summary>
	/// Asset paths fetched by DownloadResource under the "Story" group; only Path_Story is
	/// instantiated here, in Init.
	/// </summary>
	public const string Path_Story = "Prefab/UI/Story/Story.prefab";
	public const string Path_Story_Main01_Item = "Prefab/UI/Story/Story_Main01_Item.prefab";
	public const string Path_Story_Main02_Item = "Prefab/UI/Story/Story_Main02_Item.prefab";
	public const string Path_Story_Back01_Item = "Prefab/UI/Story/Story_Back01_Item.prefab";
	public const string Path_Story_Back02_Item = "Prefab/UI/Story/Story_Back02_Item.prefab";
	public const string Path_Story_Event01_Item = "Prefab/UI/Story/Story_Event01_Item.prefab";
	public const string Path_Story_Event02_Item = "Prefab/UI/Story/Story_Event02_Item.prefab";
	public const string Path_Story_Mini01_Item = "Prefab/UI/Story/Story_Mini01_Item.prefab";
	public const string Path_Story_Mini02_Item = "Prefab/UI/Story/Story_Mini02_Item.prefab";
	public const string Path_Story_Cross_Item = "Prefab/UI/Story/Story_Cross_Item.prefab";

	/// <summary>
	/// Sets default panel animation names and fixes the string categories that Init loads and
	/// UnloadResource releases.
	/// </summary>
	public AppSceneStory()
	{
		this._inAnimationName = "In";
		this._outAnimationName = "Off";
		this.stringIdList = new FixedStringAppCategory.ID[]
		{
			FixedStringAppCategory.ID.Story,
			FixedStringAppCategory.ID.D_StoryMain,
			FixedStringAppCategory.ID.D_StoryBack,
			FixedStringAppCategory.ID.D_StoryMini,
			FixedStringAppCategory.ID.D_StoryCross,
			FixedStringAppCategory.ID.D_StoryEvent,
			FixedStringAppCategory.ID.D_Program,
			FixedStringAppCategory.ID.D_Lesson,
			FixedStringAppCategory.ID.D_Mission,
			FixedStringAppCategory.ID.D_CardName,
			FixedStringAppCategory.ID.D_Event,
			FixedStringAppCategory.ID.D_Item
		};
	}

	public StorySelectMain StorySelectMain
	{
		get
		{
			return this.m_storySelectMain;
		}
	}

	public StoryUtil storyUtil
	{
		get	{ return this.m_storyUtil;	}
		set
		{
			this.m_storyUtil = value;
		}
	}

	public int storyInitial
	{
		get
		{
			return this.m_storyInitial;
		}
		set
		{
			this.m_storyInitial = value;
		}
	}

	public int storyInitialId
	{
		get
		{
			return this.m_storyInitialId;
		}
		set
		{
			this.m_storyInitialId = value;
		}
	}

	public int storyProgramId
	{
		get
		{
			return this.m_storyProgramId;
		}
		set
		{
			this.m_storyProgramId = value;
		}
	}

	public int storyEpisodeId
	{
		get
		{
			return this.m_storyEpisodeId;
		}
		set
		{
			this.m_storyEpisodeId = value;
		}
	}

	public AppSceneStory.StoryPageType storyPageType
	{
		get
		{
			return this.m_storyPageType;
		}
		set
		{
			this.m_storyPageType = value;
		}
	}

	public string inAnimationName
	{
		get
		{
			return this._inAnimationName;
		}
		set
		{
			this._inAnimationName = value;
		}
	}

	public string outAnimationName
	{
		get
		{
			return this._outAnimationName;
		}
		set
		{
			this._outAnimationName = value;
		}
	}

	public List<int> UserMainStoryActIdList
	{
		get
		{
			return this.m_userMainStoryActIdList;
		}
		set
		{
			this.m_userMainStoryActIdList = value;
		}
	}

	/// <summary>
	/// Fixed at 5. Init names only teams whose teamType is at most this, and DownloadResource
	/// fetches chara panels for only this many teams.
	/// </summary>
	public int ensembleId
	{
		get
		{
			return 5;
		}
	}

	public ItemEventInfoRootObject itemEventInfo
	{
		get
		{
			return this.m_itemEventInfo;
		}
		set
		{
			this.m_itemEventInfo = value;
		}
	}

	public AppCueSheet appCueSheetTitleVoice
	{
		get
		{
			return this.m_appCueSheetTitleVoice;
		}
		set
		{
			this.m_appCueSheetTitleVoice = value;
		}
	}

	protected override void onAwake()
	{
	}

	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
	    if (args != null)
	    {
		// Keys and values are copied into parallel lists so index i pairs a key with its value,
		// since a Dictionary enumerates Keys and Values in the same order. Unknown keys are
		// ignored. The int cases unbox, so a boxed value of another type throws
		// InvalidCastException.
		List<string> args2 = new List<string>(args.Keys);
		List<object> args3 = new List<object>(args.Values);
		int count = args2.Count;
		for (int i = 0; i < count; i++)
		{
		    switch (args2[i])
		    {
		        case "itemEventInfo":
		            this.itemEventInfo = (ItemEventInfoRootObject)args3[i];
		            break;
		        case "storyInitial":
		            this.storyInitial = (int)args3[i];
		            break;
		        // The argument key is "storyId", but it fills storyInitialId.
		        case "storyId":
		            this.storyInitialId = (int)args3[i];
		            break;
		        case "storyProgramId":
		            this.storyProgramId = (int)args3[i];
		            break;
		        case "storyEpisodeId":
		            this.storyEpisodeId = (int)args3[i];
		            break;
		    }
		}
	    }
		// The event-story screen always opens page 8 (Event02), overriding any storyInitial
		// argument.
		if (screen == AppScreen.ScreenType.Story_Event_Story)
		{
			this.storyInitial = 8;
		}
		// Only entries that name an episode are persisted, and the Global* properties read them
		// back; storyInitial is stored under the storyPageType key. This runs before FromInit, so
		// the stored id is the one passed in, not a chara id FromInit may put in its place.
		if (this.storyEpisodeId > 0)
		{
			AppGlobalManager.SetInt("AppSceneStory_storyPageType", this.storyInitial);
			AppGlobalManager.SetInt("AppSceneStory_storyProgramId", this.storyProgramId);
			AppGlobalManager.SetInt("AppSceneStory_storyId", this.storyInitialId);
			AppGlobalManager.SetInt("AppSceneStory_storyEpisodeId", this.storyEpisodeId);
		}
		// Runs last so the table builders see the final storyInitial and id.
		this.FromInit();
	}

	public int GlobalStoryPageType
	{
		get
		{
			// Returns 0 when nothing has been stored under the key; the three properties below do
			// the same.
			return AppGlobalManager.GetInt("AppSceneStory_storyPageType", 0);
		}
	}

	public int GlobalStoryProgramId
	{
		get
		{
			return AppGlobalManager.GetInt("AppSceneStory_storyProgramId", 0);
		}
	}

	public int GlobalStoryId
	{
		get
		{
			return AppGlobalManager.GetInt("AppSceneStory_storyId", 0);
		}
	}

	public int GlobalStoryEpisodeId
	{
		get
		{
			return AppGlobalManager.GetInt("AppSceneStory_storyEpisodeId", 0);
		}
	}

	/// <summary>
	/// Maps a jump target to a 01-variant page; any screen not listed opens Main01 (1). Unlike
	/// FromNext, Story_Event_Story maps to Event01 here, and storyInitialId keeps its previous
	/// value.
	/// </summary>
	public void FromJump(AppScreen.ScreenType screen)
	{
		switch (screen)
		{
		case AppScreen.ScreenType.Story_Main_Top:
		case AppScreen.ScreenType.Story_Main_Story:
		default:
			this.storyInitial = 1;
			break;
		case AppScreen.ScreenType.Story_BackStage_Top:
		case AppScreen.ScreenType.Story_BackStage_Story:
			this.storyInitial = 2;
			break;
		case AppScreen.ScreenType.Story_Mini_Top:
		case AppScreen.ScreenType.Story_Mini_Story:
			this.storyInitial = 4;
			break;
		case AppScreen.ScreenType.Story_CrossBackStage:
			this.storyInitial = 5;
			break;
		case AppScreen.ScreenType.Story_Event_Top:
		case AppScreen.ScreenType.Story_Event_Story:
			this.storyInitial = 3;
			break;
		}
		this.FromInit();
	}

	public void FromBack(int enumId)
	{
	}

	public void FromInit()
	{
		// A fresh StoryTutorial on every call, so tutorial state from an earlier entry does not
		// carry over.
		this.storyTutorialInfo = new AppSceneStory.StoryTutorial();
		// Only main tutorial steps 3, 4, 5, 8, 9 and 10 turn on the story tutorial. Any other
		// value leaves tutorialFlag false and the no-op actions in place.
		switch (SysUser.Instance.main_tutorial_id)
		{
		case 3:
		case 4:
		case 5:
		case 8:
		case 9:
		case 10:
			this.storyTutorialInfo.tutorialFlag = true;
			this.storyTutorialInfo.inAction = delegate
			{
				MonoSingleton<TutorialMainManager>.Instance.InCursor(TutorialMainDef.CursorType.StoryList);
			};
			this.storyTutorialInfo.outAction = delegate
			{
				MonoSingleton<TutorialMainManager>.Instance.OffFilter();
			};
			// The episode id comes from SysRequestTutorial, not from the main_tutorial_id tested
			// above, and unlisted values fall to 2. Example: GetMainTutorialID() returning 8 gives
			// episode 5.
			switch (SysRequestTutorial.GetMainTutorialID())
			{
			case 3:
			default:
				this.storyTutorialInfo.episodeId = 2;
				break;
			case 4:
				this.storyTutorialInfo.episodeId = 3;
				break;
			case 5:
				this.storyTutorialInfo.episodeId = 4;
				break;
			case 8:
				this.storyTutorialInfo.episodeId = 5;
				break;
			case 9:
				this.storyTutorialInfo.episodeId = 6;
				break;
			case 10:
				this.storyTutorialInfo.episodeId = 7;
				break;
			}
			// During these tutorial steps the page is forced to Main02 (6) with id 1, whatever the
			// entry method set.
			this.storyInitial = 6;
			this.storyInitialId = 1;
			break;
		}
		// The backstage and lesson builders read storyInitial and may replace storyInitialId, so
		// the tutorial override must come first. Only one of them can act, because they test for 7
		// and 9.
		this.setTeamInfo();
		this.setMainStoryInfo();
		this.setBackStageEpisodeInfo();
		this.setLessonEpisodeInfo();
		this.setCrossBackStageInfo();
		this.setEventStoryInfo();
	}

    /// <summary>
    /// Starts every download and then yields a single frame; the returned requests are not awaited.
    /// The loops read teamInfo, mStoryActIdList, mCrossBackStageInfo and mEventStorInfoList, so
    /// FromInit must have built them.
    /// </summary>
    public IEnumerator DownloadResource()
    {
        this.download("prefab/UI/Dialog/DialogTitle.prefab");
        this.download("prefab/UI/Dialog/DialogTitle_Icon.prefab");
        this.download("prefab/UI/Dialog/DialogBase_S.prefab");
        this.download("prefab/UI/Dialog/DialogBase_M.prefab");
        this.download("prefab/UI/Dialog/DialogContS_Text.prefab");
        this.download("prefab/UI/Dialog/DialogContM_Text.prefab");
        this.download("prefab/UI/Dialog/DialogBtnS_Po.prefab");
        this.download("prefab/UI/Dialog/DialogContS_Reward.prefab");
        this.download("prefab/UI/Dialog/DialogContM_Reward_Msg.prefab");
        this.download("prefab/UI/Dialog/DialogContM_FilterBtn3.prefab");
        this.download("prefab/UI/Dialog/DialogContS_FilterBtn3.prefab");
        this.download("prefab/UI/Dialog/DialogContM_FilterBtn6.prefab");
        this.download("prefab/UI/Dialog/DialogBtnL_Mi_Po.prefab");
        this.download("prefab/UI/Dialog/DialogBtnS_Mi_Po.prefab");
        this.download("prefab/UI/Dialog/DialogBtnS_Ne_Po.prefab");
        this.download("prefab/UI/Dialog/DialogBtnS_Mi_Mi_Po.prefab");
        //画面
        this.download(AppSceneStory.Path_Story);
        this.download(AppSceneStory.Path_Story_Main01_Item);
        this.download(AppSceneStory.Path_Story_Main02_Item);
        this.download(AppSceneStory.Path_Story_Back01_Item);
        this.download(AppSceneStory.Path_Story_Back02_Item);
        this.download(AppSceneStory.Path_Story_Event01_Item);
        this.download(AppSceneStory.Path_Story_Event02_Item);
        this.download(AppSceneStory.Path_Story_Mini01_Item);
        this.download(AppSceneStory.Path_Story_Mini02_Item);

        this.download(AppSceneStory.Path_Story_Cross_Item);
        //voice
        this.download(SysSound.GetStoryTitleVoice().cueSheetAcbDownloadPath);
        this.download(SysSound.GetStoryTitleVoice().cueSheetAwbDownloadPath);
        // Images are named by a three-digit act id; for example, actId 7 gives
        // StoryPanel01_007.png.
        List<int> iList = new List<int>(this.mStoryActIdList.Keys);
        for (int i = iList.Count, j = 0; j < i; j = j + 1)
        {
            this.download("Img/StoryPanel01/" + string.Format("StoryPanel01_{0:000}.png", this.mStoryActIdList[iList[j]].actId));
        }

        //story2 char
        List<int> iList2 = new List<int>(this.teamInfo.Keys);
        for (int j = iList2.Count, i2 = 0; i2 < j; i2 = i2 + 1)
        {
            // i2 is a position in teamInfo's key order, not a teamType, so chara panels load for
            // the first five keys in enumeration order only.
            if (i2 >= this.ensembleId) continue;
            for (int k = this.teamInfo[iList2[i2]].charaList.Count, l = 0; l < k; l++)
            {
                // Each chara id is padded to three digits; chara 45 gives StoryPanel02_045.png.
                this.download("Img/StoryPanel02/" + string.Format("StoryPanel02_{0:000}.png", this.teamInfo[iList2[i2]].charaList[l]));
            }
        }

        this.download("Img/StoryPanel02/StoryPanel02_Class_005.png");
        this.download("Img/StoryPanel02/StoryPanel02_Class_006.png");
        this.download("Img/StoryPanel02/StoryPanel02_Class_007.png");
        this.download("Img/StoryPanel02/StoryPanel02_Class_008.png");
        this.download("Img/StoryPanel02/StoryPanel02_Class_009.png");
        //story3 cross
        for (int i3 = this.mCrossBackStageInfo.Count, j2 = 0; j2 < i3; j2 = j2 + 1)
        {
            // Each cross entry needs the icons for both of its cards.
            this.download(SysPath.GetCardIcon(this.mCrossBackStageInfo[j2].crossCardId1));
            this.download(SysPath.GetCardIcon(this.mCrossBackStageInfo[j2].crossCardId2));
        }

        //story4 event
        List<int> iList3 = new List<int>(this.mEventStorInfoList.Keys);
        for (int k2 = iList3.Count, l2 = 0; l2 < k2; l2 = l2 + 1)
        {
            // One panel per event story, named by its id padded to three digits.
            this.download("Img/StoryPanel03/" + string.Format("StoryPanel03_{0:000}.png", this.mEventStorInfoList[iList3[l2]].eventStoryId));
        }
        //story bgm
        MonoSingleton<AppBgmManager>.Instance.MusicDownload();
        yield return null;

    }

    private AppResourceManager.Request download(string path)
    {
        // Every asset is requested under the "Story" group that UnloadResource releases through
        // AppTagManager.
        return AppResourceManager.Download(path, "Story", null);
    }

	public void UnloadResource()
	{
		// Removes the title-voice cue sheet by the same name Init registered it under.
		MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(SysSound.GetStoryTitleVoice().cueSheetName);
        for (int i = this.stringIdList.Length, j = 0; j < i; j++)
        {
            SysString.UnloadCategory(this.stringIdList[j]);
        }
		AppTagManager.ReleaseTags("Story");
	}

    public IEnumerator Init()
    {
        AppUICollider.On();
		// Categories load one at a time; each one is requested and then polled once per frame
		// until it is loaded, so the GetString calls below find their strings.
		for (int i = this.stringIdList.Length, j = 0; j < i; j = j + 1)
		{
			FixedStringManager.Instance.LoadCategoryAsync(this.stringIdList[j]);
			while (!FixedStringManager.Instance.IsLoaded(this.stringIdList[j]))
			{
				yield return null;
			}
		}
		// Array order maps teamType 1–5 to indexes 0–4.
		FixedStringAppStringStory.ID[] memberIds = new FixedStringAppStringStory.ID[]
		{
			FixedStringAppStringStory.ID.MemberSpring,
			FixedStringAppStringStory.ID.MemberSummer,
			FixedStringAppStringStory.ID.MemberAutumn,
			FixedStringAppStringStory.ID.MemberWinter,
			FixedStringAppStringStory.ID.MemberEtc
		};
		List<int> iList = new List<int>(this.teamInfo.Keys);
		for (int i2 = iList.Count, j2 = 0; j2 < i2; j2 = j2 + 1)
		{
			// Teams with teamType above 5 keep a null teamName. The subtraction below expects
			// teamType to be at least 1, since 0 would give index -1.
			if (this.teamInfo[iList[j2]].teamType <= this.ensembleId)
			{
				int num = this.teamInfo[iList[j2]].teamType - 1;
				this.teamInfo[iList[j2]].teamName = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, (int)memberIds[num]);
			}
		}
		GameObject gameObject = new GameObject("StoryUtil");
		// Parented to the scene object, so StoryUtil is destroyed along with the scene.
		gameObject.transform.parent = base.gameObject.transform;
		this.storyUtil = gameObject.AddComponent<StoryUtil>();
		MonoSingleton<AppBgmManager>.Instance.PlayStart(AppBgmManager.BgmType.Cue11, false);
		// Registered under the cue sheet name that UnloadResource removes.
		this.appCueSheetTitleVoice = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(SysSound.GetStoryTitleVoice().cueSheetName, false, SysSound.GetStoryTitleVoice().cueSheetPath, null);
		GameObject panel = AppUIManager.CreateInstancePanel(Path_Story, TagName);
		this.m_storySelectMain = panel.GetComponent<StorySelectMain>();
		// OnAwake is stepped by hand and each value it yields is passed up, so Init ends only
		// after the panel's awake sequence has finished. Whatever drives Init sees those yields.
		IEnumerator awake = this.m_storySelectMain.OnAwake();
		while (awake.MoveNext())
		{
			yield return awake.Current;
		}
		// Registers the back entry and routes the StaticMenu begin and page-top callbacks to the
		// panel; the lambdas capture this, so they need m_storySelectMain to stay set.
		MonoSingleton<StaticMenu>.Instance.AddBack(0, null);
		MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(delegate
		{
			App.Log("SetBeginDelegate");
			this.m_storySelectMain.OnOutSetBeginDelegate();
		});
		MonoSingleton<StaticMenu>.Instance.SetPageTop(delegate
		{
			this.m_storySelectMain.OnOutSetPageTop();
		});
		this.NextScene = new AppSceneStory.NextSceneDelegate(this.m_storySelectMain.NextScene);
		yield return null;
    }

    public void UpdateStart()
	{
		// Needs Init to have set m_storySelectMain.
		this.m_storySelectMain.OnStart();
	}

	public void UpdateStoryList()
	{
		// Rebuilds only the event tables; the main, backstage, lesson and cross tables keep their
		// FromInit state.
		this.setEventStoryInfo();
	}

	/// <summary>
	/// Groups m_chara rows by team. Example: rows with (team 1, chara 3), (team 1, chara 4), (team
	/// 2, chara 9) give {1: [3, 4], 2: [9]}.
	/// </summary>
	private void setTeamInfo()
	{
		this.teamInfo = new Dictionary<int, AppSceneStory.TeamInfo>();
		for (int i = SysMaster.Instance.m_chara.Length, j = 0; j < i; j++)
		{
			int team_type = SysMaster.Instance.m_chara[j].team_type;
			int chara_id = SysMaster.Instance.m_chara[j].chara_id;
			AppSceneStory.TeamInfo teamInfo;
			if (this.teamInfo.TryGetValue(team_type, out teamInfo))
			{
				teamInfo.charaList.Add(chara_id);
				// TeamInfo is a class, so the Add above already changed the stored object and the
				// reassignment stores the same reference.
				this.teamInfo[team_type] = teamInfo;
			}
			else
			{
				AppSceneStory.TeamInfo teamInfo2 = new AppSceneStory.TeamInfo();
				teamInfo2.teamType = team_type;
				teamInfo2.charaList = new List<int>
				{
					chara_id
				};
				this.teamInfo.Add(team_type, teamInfo2);
			}
		}
	}

	private void setMainStoryInfo()
	{
		// Lookup from act id to episode id to read state, built from the user's rows.
		Dictionary<int, Dictionary<int, bool>> dictionary = new Dictionary<int, Dictionary<int, bool>>();
		this.UserMainStoryActIdList = new List<int>();
		if (SysUser.Instance.u_story_episode != null)
		{
			for (int i = SysUser.Instance.u_story_episode.Length, j = 0; j < i; j++)
			{
				int act_id = SysUser.Instance.u_story_episode[j].act_id;
				int episode_id = SysUser.Instance.u_story_episode[j].episode_id;
				bool flag = false;
				if (SysUser.Instance.u_story_episode[j].read_flag == 1)
				{
					flag = true;
				}
				Dictionary<int, bool> dictionary2;
				if (dictionary.TryGetValue(act_id, out dictionary2))
				{
					// Add throws ArgumentException if the user data holds the same (act, episode)
					// pair twice.
					dictionary2.Add(episode_id, flag);
					dictionary[act_id] = dictionary2;
				}
				else
				{
					Dictionary<int, bool> dictionary3 = new Dictionary<int, bool>();
					dictionary3.Add(episode_id, flag);
					dictionary2 = dictionary3;
					dictionary.Add(act_id, dictionary2);
				}
				// Contains is a linear scan, which keeps the list distinct in first-seen order.
				if (!this.UserMainStoryActIdList.Contains(act_id))
				{
					this.UserMainStoryActIdList.Add(act_id);
				}
			}
		}
		this.mStoryActIdList = new Dictionary<int, AppSceneStory.StoryActInfo>();
		if (SysMaster.Instance.m_story_act != null)
		{
			for (int k = SysMaster.Instance.m_story_act.Length, l = 0; l < k; l++)
			{
				AppSceneStory.StoryActInfo storyActInfo;
				// Only the first master row for each act_id is kept; later duplicates are skipped.
				if (!this.mStoryActIdList.TryGetValue(SysMaster.Instance.m_story_act[l].act_id, out storyActInfo))
				{
					AppSceneStory.StoryActInfo storyActInfo2 = new AppSceneStory.StoryActInfo();
					storyActInfo2.actId = SysMaster.Instance.m_story_act[l].act_id;
					storyActInfo2.sectionid = SysMaster.Instance.m_story_act[l].section_id;
					this.mStoryActIdList.Add(storyActInfo2.actId, storyActInfo2);
				}
			}
		}
		this.mMainStoryInfo = new Dictionary<int, List<AppSceneStory.MainStoryInfo>>();
		if (SysMaster.Instance.m_story_episode != null)
		{
			for (int m = SysMaster.Instance.m_story_episode.Length, n = 0; n < m; n++)
			{
				// The section id is taken from the act object, not from the episode row.
				MStoryActObject storyActObject = SysMaster.GetStoryActObject(SysMaster.Instance.m_story_episode[n].act_id);
				AppSceneStory.MainStoryInfo mainStoryInfo = new AppSceneStory.MainStoryInfo();
				mainStoryInfo.sectionId = storyActObject.section_id;
				mainStoryInfo.actId = SysMaster.Instance.m_story_episode[n].act_id;
				mainStoryInfo.episodeId = SysMaster.Instance.m_story_episode[n].episode_id;
				mainStoryInfo.episodeNameId = SysMaster.Instance.m_story_episode[n].episode_name_id;
				mainStoryInfo.storyOpenRank = SysMaster.Instance.m_story_episode[n].story_open_rank;
				mainStoryInfo.hideFlag = false;
				mainStoryInfo.openFlag = false;
				mainStoryInfo.readFlag = false;
				Dictionary<int, bool> dictionary4;
				bool readFlag;
				// An episode counts as open when a user row exists. Example: a row for act 2,
				// episode 3 with read_flag 0 gives openFlag true and readFlag false; no row leaves
				// both false.
				if (dictionary.TryGetValue(mainStoryInfo.actId, out dictionary4) && dictionary4.TryGetValue(mainStoryInfo.episodeId, out readFlag))
				{
					mainStoryInfo.openFlag = true;
					mainStoryInfo.readFlag = readFlag;
				}
				List<AppSceneStory.MainStoryInfo> list;
				if (this.mMainStoryInfo.TryGetValue(mainStoryInfo.actId, out list))
				{
					list.Add(mainStoryInfo);
					this.mMainStoryInfo[mainStoryInfo.actId] = list;
				}
				else
				{
					this.mMainStoryInfo.Add(mainStoryInfo.actId, new List<AppSceneStory.MainStoryInfo>
					{
						mainStoryInfo
					});
				}
			}
		}
	}

	private void setBackStageEpisodeInfo()
	{
		Dictionary<int, Dictionary<int, bool>> dictionary = new Dictionary<int, Dictionary<int, bool>>();
		if (SysUser.Instance.u_story_backstage_episode != null)
		{
			for (int i = SysUser.Instance.u_story_backstage_episode.Length, j = 0; j < i; j++)
			{
				int backstage_id = SysUser.Instance.u_story_backstage_episode[j].backstage_id;
				int backstage_episode_id = SysUser.Instance.u_story_backstage_episode[j].backstage_episode_id;
				bool flag = false;
				if (SysUser.Instance.u_story_backstage_episode[j].read_flag == 1)
				{
					flag = true;
				}
				Dictionary<int, bool> dictionary2;
				if (dictionary.TryGetValue(backstage_id, out dictionary2))
				{
					// The indexer lets a repeated (backstage, episode) pair overwrite, so the last
					// user row wins, unlike the main and event builders, which throw.
					dictionary2[backstage_episode_id] = flag;
					dictionary[backstage_id] = dictionary2;
				}
				else
				{
					dictionary2 = new Dictionary<int, bool>();
					dictionary2.Add(backstage_episode_id, flag);
					dictionary.Add(backstage_id, dictionary2);
				}
			}
		}
		this.mBackStageEpisodeInfo = new Dictionary<int, List<AppSceneStory.BackStageEpisodeInfo>>();
		// Groups master episodes by backstage_id, keeping master-table order, so each backstage
		// row below can expand into its episodes.
		Dictionary<int, List<MStoryBackstageEpisodeObject>> dictionary3 = new Dictionary<int, List<MStoryBackstageEpisodeObject>>();
		if (SysMaster.Instance.m_story_backstage_episode != null)
		{
			for (int k = SysMaster.Instance.m_story_backstage_episode.Length, l = 0; l < k; l++)
			{
				int backstage_id2 = SysMaster.Instance.m_story_backstage_episode[l].backstage_id;
				List<MStoryBackstageEpisodeObject> list;
				if (dictionary3.TryGetValue(backstage_id2, out list))
				{
					list.Add(SysMaster.Instance.m_story_backstage_episode[l]);
					dictionary3[backstage_id2] = list;
				}
				else
				{
					dictionary3.Add(backstage_id2, new List<MStoryBackstageEpisodeObject>
					{
						SysMaster.Instance.m_story_backstage_episode[l]
					});
				}
			}
		}
		// Holds the converted chara id; it is applied after the loop so every comparison uses the
		// original backstage id.
		int? num = default(int?);
		if (SysMaster.Instance.m_story_backstage != null)
		{
			for (int m = SysMaster.Instance.m_story_backstage.Length, n = 0; n < m; n++)
			{
				int chara_id = SysMaster.Instance.m_story_backstage[n].chara_id;
				int backstage_id3 = SysMaster.Instance.m_story_backstage[n].backstage_id;
				string op_date = SysMaster.Instance.m_story_backstage[n].op_date;
				List<MStoryBackstageEpisodeObject> list2;
				// A backstage row with no episodes adds no entries, but it can still match the
				// initial-id check below.
				if (dictionary3.TryGetValue(backstage_id3, out list2))
				{
					for (int num2 = dictionary3[backstage_id3].Count, num3 = 0; num3 < num2; num3++)
					{
						AppSceneStory.BackStageEpisodeInfo backStageEpisodeInfo = new AppSceneStory.BackStageEpisodeInfo();
						backStageEpisodeInfo.charaId = chara_id;
						backStageEpisodeInfo.backstageId = backstage_id3;
						backStageEpisodeInfo.backstageEpisodeId = dictionary3[backstage_id3][num3].backstage_episode_id;
						backStageEpisodeInfo.backstageEpisodeNameId = dictionary3[backstage_id3][num3].backstage_episode_name_id;
						backStageEpisodeInfo.cardId = dictionary3[backstage_id3][num3].card_id;
						backStageEpisodeInfo.openIntimacy = dictionary3[backstage_id3][num3].backstage_open_intimacy;
						backStageEpisodeInfo.hideFlag = false;
						backStageEpisodeInfo.openFlag = false;
						backStageEpisodeInfo.readFlag = false;
						// DateTime.Parse throws FormatException on text it cannot parse, and it
						// reads dates using the current culture.
						backStageEpisodeInfo.opDate = DateTime.Parse(op_date);
						Dictionary<int, bool> dictionary4;
						bool readFlag;
						if (dictionary.TryGetValue(backStageEpisodeInfo.backstageId, out dictionary4) && dictionary4.TryGetValue(backStageEpisodeInfo.backstageEpisodeId, out readFlag))
						{
							backStageEpisodeInfo.openFlag = true;
							backStageEpisodeInfo.readFlag = readFlag;
						}
						List<AppSceneStory.BackStageEpisodeInfo> list3;
						// A chara with several backstage rows collects all their episodes in one
						// list, in backstage-row order.
						if (this.mBackStageEpisodeInfo.TryGetValue(chara_id, out list3))
						{
							list3.Add(backStageEpisodeInfo);
							this.mBackStageEpisodeInfo[chara_id] = list3;
						}
						else
						{
							this.mBackStageEpisodeInfo.Add(chara_id, new List<AppSceneStory.BackStageEpisodeInfo>
							{
								backStageEpisodeInfo
							});
						}
					}
				}
				// Example: storyInitial 7, storyInitialId 12, and a row with backstage 12 and
				// chara 30 make storyInitialId 30. The loop does not break, so the last matching
				// row wins.
				if (this.storyInitial == 7 && backstage_id3 == this.storyInitialId)
				{
					num = new int?(chara_id);
				}
			}
		}
		if (num.HasValue)
		{
			this.storyInitialId = num.Value;
			AppGlobalManager.SetInt("AppSceneStory_storyInitialId", this.storyInitialId);
		}
	}

	private void setLessonEpisodeInfo()
	{
		// Lookup from program id to lesson id to the episode ids the user has; a repeated episode
		// id is just added to the list again.
		Dictionary<int, Dictionary<int, List<int>>> dictionary = new Dictionary<int, Dictionary<int, List<int>>>();
		if (SysUser.Instance.u_story_program_lesson_episode != null)
		{
			for (int i = SysUser.Instance.u_story_program_lesson_episode.Length, j = 0; j < i; j++)
			{
				int program_id = SysUser.Instance.u_story_program_lesson_episode[j].program_id;
				int lesson_id = SysUser.Instance.u_story_program_lesson_episode[j].lesson_id;
				int lesson_episode_id = SysUser.Instance.u_story_program_lesson_episode[j].lesson_episode_id;
				Dictionary<int, List<int>> dictionary2;
				List<int> list;
				if (dictionary.TryGetValue(program_id, out dictionary2))
				{
					if (dictionary2.TryGetValue(lesson_id, out list))
					{
						list.Add(lesson_episode_id);
						dictionary2[lesson_id] = list;
						dictionary[program_id] = dictionary2;
					}
					else
					{
						List<int> list2 = new List<int>();
						list2.Add(lesson_episode_id);
						dictionary2.Add(lesson_id, list2);
						dictionary[program_id] = dictionary2;
					}
				}
				else
				{
					List<int> list3 = new List<int>();
					Dictionary<int, List<int>> dictionary3 = new Dictionary<int, List<int>>();
					list3.Add(lesson_episode_id);
					dictionary3.Add(lesson_id, list3);
					dictionary.Add(program_id, dictionary3);
				}
			}
		}
		bool flag = false;
		this.mLessonEpisodeInfo = new Dictionary<int, List<AppSceneStory.LessonEpisodeInfo>>();
		if (SysMaster.Instance.m_story_program_lesson_episode != null)
		{
			for (int k = SysMaster.Instance.m_story_program_lesson_episode.Length, l = 0; l < k; l++)
			{
				AppSceneStory.LessonEpisodeInfo lessonEpisodeInfo = new AppSceneStory.LessonEpisodeInfo();
				lessonEpisodeInfo.charaId = SysMaster.Instance.m_story_program_lesson_episode[l].chara_id;
				lessonEpisodeInfo.programId = SysMaster.Instance.m_story_program_lesson_episode[l].program_id;
				lessonEpisodeInfo.lessonId = SysMaster.Instance.m_story_program_lesson_episode[l].lesson_id;
				lessonEpisodeInfo.lessonEpisodeId = SysMaster.Instance.m_story_program_lesson_episode[l].lesson_episode_id;
				lessonEpisodeInfo.lessonEpisodeNameId = SysMaster.Instance.m_story_program_lesson_episode[l].lesson_episode_name_id;
				lessonEpisodeInfo.opDate = SysMaster.Instance.m_story_program_lesson_episode[l].op_date;
				lessonEpisodeInfo.openFlag = false;
				lessonEpisodeInfo.hideFlag = false;
				Dictionary<int, List<int>> dictionary4;
				List<int> list4;
				// Opens an episode only when program, lesson and episode all match; lessons carry
				// no read flag.
				if (dictionary.TryGetValue(lessonEpisodeInfo.programId, out dictionary4) && dictionary4.TryGetValue(lessonEpisodeInfo.lessonId, out list4) && list4.Contains(lessonEpisodeInfo.lessonEpisodeId))
				{
					lessonEpisodeInfo.openFlag = true;
				}
				List<AppSceneStory.LessonEpisodeInfo> list5;
				if (this.mLessonEpisodeInfo.TryGetValue(lessonEpisodeInfo.charaId, out list5))
				{
					list5.Add(lessonEpisodeInfo);
					this.mLessonEpisodeInfo[lessonEpisodeInfo.charaId] = list5;
				}
				else
				{
					this.mLessonEpisodeInfo.Add(lessonEpisodeInfo.charaId, new List<AppSceneStory.LessonEpisodeInfo>
					{
						lessonEpisodeInfo
					});
				}
				// Only the first matching master row converts the id. The flag matters because
				// storyInitialId changes inside the loop, and without it later rows would compare
				// lessonId against a chara id. Example: program 2, lesson 5, and the first row
				// with program 2 and lesson 5 belonging to chara 14 make storyInitialId 14.
				if (!flag && this.storyInitial == 9 && lessonEpisodeInfo.programId == this.storyProgramId && lessonEpisodeInfo.lessonId == this.storyInitialId)
				{
					this.storyInitialId = lessonEpisodeInfo.charaId;
					flag = true;
					AppGlobalManager.SetInt("AppSceneStory_storyInitialId", this.storyInitialId);
				}
			}
		}
	}

	private void setCrossBackStageInfo()
	{
		Dictionary<int, UStoryCrossBackstageObject> dictionary = new Dictionary<int, UStoryCrossBackstageObject>();
		if (SysUser.Instance.u_story_cross_backstage != null)
		{
			for (int i = SysUser.Instance.u_story_cross_backstage.Length, j = 0; j < i; j++)
			{
				int cross_backstage_id = SysUser.Instance.u_story_cross_backstage[j].cross_backstage_id;
				// The first user row for each cross_backstage_id is kept and later ones are
				// ignored.
				if (!dictionary.ContainsKey(cross_backstage_id))
				{
					dictionary[cross_backstage_id] = SysUser.Instance.u_story_cross_backstage[j];
				}
			}
		}
		this.mCrossBackStageInfo = new List<AppSceneStory.CrossBackStageInfo>();
		if (SysMaster.Instance.m_story_cross_backstage != null)
		{
			for (int k = SysMaster.Instance.m_story_cross_backstage.Length, l = 0; l < k; l++)
			{
				AppSceneStory.CrossBackStageInfo crossBackStageInfo = new AppSceneStory.CrossBackStageInfo();
				crossBackStageInfo.crossBackstageId = SysMaster.Instance.m_story_cross_backstage[l].cross_backstage_id;
				crossBackStageInfo.crossBackstageNameId = SysMaster.Instance.m_story_cross_backstage[l].cross_backstage_name_id;
				crossBackStageInfo.crossCardId1 = SysMaster.Instance.m_story_cross_backstage[l].cross_card_id1;
				crossBackStageInfo.crossCardId2 = SysMaster.Instance.m_story_cross_backstage[l].cross_card_id2;
				crossBackStageInfo.opDate = SysMaster.Instance.m_story_cross_backstage[l].op_date;
				crossBackStageInfo.hideFlag = false;
				crossBackStageInfo.openFlag = false;
				crossBackStageInfo.readFlag = false;
				UStoryCrossBackstageObject uStoryCrossBackstageObject;
				if (dictionary.TryGetValue(crossBackStageInfo.crossBackstageId, out uStoryCrossBackstageObject))
				{
					// Getting either card opens the cross story; reading is tracked on its own.
					if (uStoryCrossBackstageObject.cross_card1_get_flag == 1 || uStoryCrossBackstageObject.cross_card2_get_flag == 1)
					{
						crossBackStageInfo.openFlag = true;
					}
					if (uStoryCrossBackstageObject.read_flag == 1)
					{
						crossBackStageInfo.readFlag = true;
					}
				}
				this.mCrossBackStageInfo.Add(crossBackStageInfo);
			}
		}
	}

	private void setEventStoryInfo()
	{
		Dictionary<int, Dictionary<int, bool>> dictionary = new Dictionary<int, Dictionary<int, bool>>();
		if (SysUser.Instance.u_story_event_episode != null)
		{
			for (int i = SysUser.Instance.u_story_event_episode.Length, j = 0; j < i; j++)
			{
				int event_story_id = SysUser.Instance.u_story_event_episode[j].event_story_id;
				int event_story_episode_id = SysUser.Instance.u_story_event_episode[j].event_story_episode_id;
				bool flag = false;
				if (SysUser.Instance.u_story_event_episode[j].read_flag == 1)
				{
					flag = true;
				}
				Dictionary<int, bool> dictionary2;
				if (dictionary.TryGetValue(event_story_id, out dictionary2))
				{
					// Add throws ArgumentException on a repeated (event story, episode) pair in
					// the user data.
					dictionary2.Add(event_story_episode_id, flag);
					dictionary[event_story_id] = dictionary2;
				}
				else
				{
					Dictionary<int, bool> dictionary3 = new Dictionary<int, bool>();
					dictionary3.Add(event_story_episode_id, flag);
					dictionary2 = dictionary3;
					dictionary.Add(event_story_id, dictionary2);
				}
			}
		}
		Dictionary<int, MEventObject> dictionary4 = new Dictionary<int, MEventObject>();
		if (SysMaster.Instance.m_event != null)
		{
			for (int k = SysMaster.Instance.m_event.Length, l = 0; l < k; l++)
			{
				MEventObject mEventObject = SysMaster.Instance.m_event[l];
				// Only events with event_ed_flag 0 are collected. Two such events with the same
				// event_story_id make Add throw.
				if (mEventObject.event_ed_flag == 0)
				{
					dictionary4.Add(mEventObject.event_story_id, mEventObject);
				}
			}
		}
		this.mEventStorInfoList = new Dictionary<int, AppSceneStory.EventStorInfo>();
		if (SysMaster.Instance.m_story_event != null)
		{
			for (int m = SysMaster.Instance.m_story_event.Length, n = 0; n < m; n++)
			{
				MStoryEventObject mStoryEventObject = SysMaster.Instance.m_story_event[n];
				AppSceneStory.EventStorInfo eventStorInfo = new AppSceneStory.EventStorInfo();
				eventStorInfo.eventStoryId = mStoryEventObject.event_story_id;
				eventStorInfo.eventStoryNameId = mStoryEventObject.event_story_name_id;
				eventStorInfo.bookmarkOpenFlag = (mStoryEventObject.bookmark_open_flag == 1);
				eventStorInfo.opDate = mStoryEventObject.op_date;
				// Defaults to ended. It becomes false only when an event with flag 0 points at
				// this story, and in that case eventNameId is set; otherwise eventNameId stays
				// null.
				eventStorInfo.eventEndFlag = true;
				MEventObject mEventObject2;
				if (dictionary4.TryGetValue(eventStorInfo.eventStoryId, out mEventObject2))
				{
					eventStorInfo.eventEndFlag = false;
					eventStorInfo.eventNameId = new int?(mEventObject2.event_name_id);
				}
				// Add throws if the master table repeats an event_story_id.
				this.mEventStorInfoList.Add(eventStorInfo.eventStoryId, eventStorInfo);
			}
		}
		this.mEventStoryEpisodeInfo = new Dictionary<int, List<AppSceneStory.EventStoryEpisodeInfo>>();
		if (SysMaster.Instance.m_story_event_episode != null)
		{
			for (int num = SysMaster.Instance.m_story_event_episode.Length, num2 = 0; num2 < num; num2++)
			{
				AppSceneStory.EventStoryEpisodeInfo eventStoryEpisodeInfo = new AppSceneStory.EventStoryEpisodeInfo();
				eventStoryEpisodeInfo.eventId = SysMaster.Instance.m_story_event_episode[num2].event_story_id;
				eventStoryEpisodeInfo.eventepisodeId = SysMaster.Instance.m_story_event_episode[num2].event_story_episode_id;
				eventStoryEpisodeInfo.eventepisodeNameId = SysMaster.Instance.m_story_event_episode[num2].event_story_episode_name_id;
				eventStoryEpisodeInfo.bookmarkItemId = SysMaster.Instance.m_story_event_episode[num2].bookmark_item_id;
				eventStoryEpisodeInfo.bookmarkConsumeNum = SysMaster.Instance.m_story_event_episode[num2].bookmark_consume_num;
				eventStoryEpisodeInfo.hideFlag = false;
				eventStoryEpisodeInfo.openFlag = false;
				eventStoryEpisodeInfo.readFlag = false;
				Dictionary<int, bool> dictionary5;
				bool readFlag;
				if (dictionary.TryGetValue(eventStoryEpisodeInfo.eventId, out dictionary5) && dictionary5.TryGetValue(eventStoryEpisodeInfo.eventepisodeId, out readFlag))
				{
					eventStoryEpisodeInfo.openFlag = true;
					eventStoryEpisodeInfo.readFlag = readFlag;
				}
				List<AppSceneStory.EventStoryEpisodeInfo> list;
				if (this.mEventStoryEpisodeInfo.TryGetValue(eventStoryEpisodeInfo.eventId, out list))
				{
					list.Add(eventStoryEpisodeInfo);
					this.mEventStoryEpisodeInfo[eventStoryEpisodeInfo.eventId] = list;
				}
				else
				{
					this.mEventStoryEpisodeInfo.Add(eventStoryEpisodeInfo.eventId, new List<AppSceneStory.EventStoryEpisodeInfo>
					{
						eventStoryEpisodeInfo
					});
				}
			}
		}
	}

	/// <summary>
	/// teamName is filled by Init only for teamType 1–5 and stays null for other teams.
	/// </summary>
	public class TeamInfo
	{
		public int teamType;

		public string teamName;

		public List<int> charaList;
	}

	/// <summary>
	/// Empty delegates by default let callers invoke inAction and outAction without null checks;
	/// episodeId stays 0 unless FromInit's tutorial branch sets it.
	/// </summary>
	public class StoryTutorial
	{
		public bool tutorialFlag;

		public int episodeId;

		public Action inAction;

		public Action outAction;

		public StoryTutorial()
		{
			this.tutorialFlag = false;
			this.inAction = delegate
			{
			};
			this.outAction = delegate
			{
			};
		}
	}

	public class StoryActInfo
	{
		public int actId;

		public int sectionid;
	}

	/// <summary>
	/// The builders here set hideFlag false; openFlag and readFlag come from the user's episode
	/// rows.
	/// </summary>
	public class MainStoryInfo
	{
		public int sectionId;

		public int actId;

		public int episodeId;

		public int episodeNameId;

		public int storyOpenRank;

		public bool openFlag;

		public bool readFlag;

		public bool hideFlag;
	}

	public class BackStageEpisodeInfo
	{
		public int charaId;

		public int backstageId;

		public int backstageEpisodeId;

		public int backstageEpisodeNameId;

		public int cardId;

		public int openIntimacy;

		public bool openFlag;

		public bool readFlag;

		public bool hideFlag;

		public DateTime opDate;
	}

	public class LessonEpisodeInfo
	{
		public int charaId;

		public int programId;

		public int lessonId;

		public int lessonEpisodeId;

		public int lessonEpisodeNameId;

		public bool openFlag;

		public bool hideFlag;

		public string opDate;
	}

	public class CrossBackStageInfo
	{
		public int crossBackstageId;

		public int crossBackstageNameId;

		public int crossCardId1;

		public int crossCardId2;

		public bool openFlag;

		public bool readFlag;

		public bool hideFlag;

		public string opDate;
	}

	public class EventStorInfo
	{
		public int eventStoryId;

		public int eventStoryNameId;

		public bool bookmarkOpenFlag;

		public string opDate;

		public bool eventEndFlag;

		public int? eventNameId;
	}

	public class EventStoryEpisodeInfo
	{
		public int eventId;

		public int eventepisodeId;

		public int eventepisodeNameId;

		public int bookmarkItemId;

		public int bookmarkConsumeNum;

		public bool openFlag;

		public bool readFlag;

		public bool hideFlag;
	}

	/// <summary>
	/// Bound in Init to StorySelectMain.NextScene; programId_ can be omitted and then defaults to
	/// null.
	/// </summary>
	public delegate void NextSceneDelegate(int id_, int episodeId_, int? programId_ = null);

	public enum ScreenType
	{
		StoryTop
	}

	public enum StoryType
	{
		none,
		Main,
		Back,
		Event,
		Mini,
		Cross
	}

	public enum StoryPageType
	{
		none,
		Main01,
		Back01,
		Event01,
		Mini01,
		Cross,
		Main02,
		Back02,
		Event02,
		Mini02
	}
}
