/*
 * Runs the performance scene. FromNext turns the transition arguments into PerformanceSceneData
 * and builds PerformanceEvent, which works out the event points and strings at once.
 * DownloadResource then queues the music and result sounds and creates DataManager. Init loads
 * strings, registers the cue sheet, and runs setting, main and result loading in that order,
 * leaving the flux manager paused. The calls must come in the order FromNext, DownloadResource,
 * Init, because each uses what the previous one built; UnloadResource undoes Init and
 * DownloadResource.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Comm.Core.Api.GenericObjects.Master.MProgram;
using Comm.Core.Api.Theater.Start.Response;

// 演出シーン
public class AppScenePerformance : AppScene<AppScenePerformance>, IAppScene
{
	public const string TagName = "Performance";

	// スクリーン初期化
	protected override void onAwake()
	{
		// TimeManager and FluxManager are read back through MonoSingleton in Init and
		// UnloadResource.
		gameObject.AddComponent<TouchManager>();
		gameObject.AddComponent<PerformanceTimeManager>();
		gameObject.AddComponent<PerformanceFluxManager>();
	}

	/// <summary>
	/// Forwards to DataManager, so reading it before DownloadResource has run throws a
	/// NullReferenceException.
	/// </summary>
	public PerformanceMain  Main { get { return DataManager.Load.Main; } }
	public PerformanceResultMain  Result { get; private set; }
	public TouchScreen  TouchScreen { get; private set; }

	// 遷移時の引数
	public PerformanceSceneData SceneData { get; private set; }
	// スクリーンデータ
	public PerformanceEvent Event { get; private set; }
	public PerformanceDataManager DataManager { get; private set; }

	// 前のシーンから
	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
		// Starts from a fresh object each time, so any key missing from args keeps its default (0
		// or null), and unknown keys are ignored.
		SceneData = new PerformanceSceneData();

		foreach (var e in args)
		{
			switch (e.Key)
			{
			case "program_id":
				// An unboxing cast: the value must be a boxed int, and a boxed long here throws
				// InvalidCastException.
				SceneData.programId = (int)e.Value;
				break;
			case "theater_id":
				SceneData.theaterId = (int)e.Value;
				break;
			case "cardUnitNoList":
				{
					// The value must be a List<long>; ToArray copies it, so later changes to the
					// list do not reach SceneData.
					var l = e.Value as List<long>;
					SceneData.unitNoList = l.ToArray();
				}
				break;
			case "response":
				if(e.Value != null)
				{
					SceneData.response = (Main)e.Value;
				}
				else
				{
					SceneData.response = null;
				}
				break;
			case "prev_event_point":
				// Must be a boxed long, for the same unboxing reason as program_id.
				SceneData.prevEventPoint = (long)e.Value;
				break;
			}
		}

		// The PerformanceEvent constructor reads SceneData right away, so all arguments must be
		// copied in before this line.
		Event = new PerformanceEvent(SceneData);
	}
	// 他のシーンから
	public void FromJump(AppScreen.ScreenType screen) 
	{ 
		// Only FromNext is supported as an entry; the other entries fail the assertion.
		App.Assert(false, "FromJumpが未設定");
	}
	// 戻ってきたとき
	public void FromBack(int enumId)
	{
		App.Assert(false, "FromBackが未設定");
	}

	/// <summary>
	/// The same array is loaded in Init and unloaded in UnloadResource, so the two stay paired.
	/// </summary>
	static FixedStringAppCategory.ID[]  StringCategory =
	{
		FixedStringAppCategory.ID.ShowMain,
		FixedStringAppCategory.ID.Event,
        FixedStringAppCategory.ID.D_EventPointName,
	};

	// リソースの破棄
	public void UnloadResource()
	{
		MonoSingleton<PerformanceFluxManager>.Instance.Stop();
		AppIdleTimerDisabled.Off();
		// タグを消す
		AppTagManager.ReleaseTags(TagName);
		// 文字解放
		SysString.UnloadCategory(StringCategory);
		// 他
		Event.Unload();
	}

	// リソースのダウンロード
	public IEnumerator DownloadResource()
	{

		// 音楽のダウンロード
		MonoSingleton<AppBgmManager>.Instance.MusicDownload();

		Event.Download();

		// Main, Init and initResult all depend on DataManager existing from this point on.
		DataManager = new PerformanceDataManager(SceneData.theaterId, SceneData.unitNoList, this.gameObject, TagName);

		// 1フレーム待機
		yield return null;
	}

	// 初期化
	public IEnumerator Init()
	{
		// メッセージ開始
		var loadCategory = SysString.LoadCategory(StringCategory);
		// Steps the nested enumerator by hand and yields each value, so the strings are loaded
		// before Event.Init and initString lookups.
		while(loadCategory.MoveNext())
		{
			yield return loadCategory.Current;
		}
		Event.Init();

		// スクリーンスリープを防ぐ
		AppIdleTimerDisabled.On();

		// スタティックメニュー非表示
		MonoSingleton<StaticMenu>.Instance.BgOff();

		// データロードの開始
		var setting = DataManager.Load.Setting();
		// initMain and initResult are iterators, so none of their bodies runs until MoveNext. The
		// real order is therefore setting, then main, then result.
		var main = initMain();
		var result = initResult();

		while(setting.MoveNext())
		{
			yield return setting.Current;
		}

		while(main.MoveNext())
		{
			yield return main.Current;
		}

		while(result.MoveNext())
		{
			yield return result.Current;
		}

		// The time manager's SetLength is handed over as a callback before Play.
		MonoSingleton<PerformanceFluxManager>.Instance.SetPerformanceTimeEvent(MonoSingleton<PerformanceTimeManager>.Instance.SetLength);
		MonoSingleton<PerformanceFluxManager>.Instance.Play(()=>{ });
		// Init ends with the flux manager started and then paused at once; UnloadResource stops
		// it.
		MonoSingleton<PerformanceFluxManager>.Instance.Pause();

		yield return null;
	}

	public class PerformanceSceneData
	{
		public int programId;
		public int theaterId;
		public long[] unitNoList;
		public Main response;
		public long prevEventPoint;
	}

	public class PerformanceEvent
	{
		PerformanceSceneData  m_sceneData;
		public PerformanceEvent(PerformanceSceneData sceneData_)
		{
			m_sceneData = sceneData_;
			initPt();
			initString();
		}

		public long HavePt { get; private set; }
		public long HavePtPrev { get; private set; }
		public long GetPt { get; private set; }

		public int  BoostPt { get; private set; }

		public string  PointName { get; private set; }
		public string   UnitName { get; private set; }
		public string  ItemIconName { get; private set; }
		public string  BoostPointText { get; private set; }

		// ダウンロード
		public void Download()
		{
			// キューシートはすぐ必要なので最初にダウンロード
			download(SysSound.GeResultSe().cueSheetAcbDownloadPath, null);
			download(SysSound.GeResultSe().cueSheetAwbDownloadPath, null);

			// The cue sheet downloads above always happen, but the reward download needs a
			// response that has achievement data.
			if(m_sceneData == null) return;
			if(m_sceneData.response == null) return;
			if(m_sceneData.response.event_point_achievement == null) return;


			SysDownload.CreateGetRewardEventPt(m_sceneData.response.event_point_achievement.item_event_info,
			                                   TagName);
		}

		// アンロード
		public void Unload()
		{
			if (MonoSingleton<AppCueSheetManager>.Instance != null) {
				MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet (SysSound.GeResultSe().cueSheetName);
			}
		}

		// 初期化
		public void Init()
		{
			// キューシートの登録
			MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList (SysSound.GeResultSe().cueSheetName, false, SysSound.GeResultSe().cueSheetPath, null);
		}

		// イベントか
		public bool IsEvent()
		{
			// True only when the master holds an event for the program and the program type is
			// Event.
			var eventObject = getEvent();
			if(eventObject == null)
			{
				return false;
			}

			var programObj = SysMaster.GetProgramObject(m_sceneData.programId);
			if(programObj.program_type != (int)Sys.ProgramType.Event)
			{
				return false;
			}

			return true;
		}

		public bool IsAchievement()
		{
			if(m_sceneData.response == null) return false;
			if(m_sceneData.response.event_point_achievement == null) return false;
			return true;
		}

		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject GetAchievementList()
		{
			if(!IsAchievement()) return null;

			return m_sceneData.response.event_point_achievement;
		}
		
		void download(string path_, System.Action<string> del_ = null)
		{
			AppResourceManager.Download(path_, TagName, del_);
		}

		// ポイントの初期化
		void initPt()
		{
			// getPt also sets HavePtPrev and HavePt, so all three are fixed when the object is
			// built.
			GetPt = getPt();
			BoostPt = getBoostPt();
		}
		// 文字列の初期化
		void initString()
		{
			var eventObject = getEvent();
            if(eventObject == null)
            {
                return;
            }
			PointName = SysString.GetEventPointName(eventObject.event_point_name_id);
			UnitName = SysString.GetEventUnitName(eventObject.unit_name_id);

			var boostPt = getBoostPt();
			// Stays empty when there is no boost, for example when boostPt is 0.
			BoostPointText = string.Empty;
			if(boostPt > 0)
			{
				// boostPt and UnitName are passed as the format arguments.
				BoostPointText = string.Format(SysString.GetCommon(FixedStringAppStringCmn.ID.ResultBoost), boostPt, UnitName);
			}
			
			ItemIconName = string.Empty;
		}

		// ゲットアイテムのポイント値取得
		long getPt()
		{
			HavePtPrev = getHavePtPrev();
			HavePt = getHavePt();
			// Example: 1200 before and 1500 now gives 300; 1500 before and 1000 now gives -200,
			// which is clamped to 0.
			long pt = HavePt - HavePtPrev;
			// ポイントが減ることは無いはず
			if(pt < 0)
			{
				return 0;
			}
			return pt;
		}
		// 所持PT取得
		long getHavePt()
		{
			var eventObject = getEvent();
			if(eventObject == null)
			{
				return 0;
			}

			return SysUser.GetEventPoint(eventObject.event_id);
		}
		// 前回ポイント取得
		long getHavePtPrev()
		{
			// 演出シーンにデータがあるので、それを使う
			return m_sceneData.prevEventPoint;
		}
		// ブーストポイント取得
		int getBoostPt()
		{
			// The boost is 0 when there is no response or boost_event_point is unset.
			if(m_sceneData.response == null || !m_sceneData.response.boost_event_point.HasValue)
			{
				return 0;
			}
			return m_sceneData.response.boost_event_point.Value;
		}
		// イベント取得
		Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject getEvent()
		{
			return SysMaster.GetEventObject(m_sceneData.programId);
		}
	}




	Dictionary<GameObject, List<GameObject> >  m_itemList;



	IEnumerator initMain()
	{
		// 演出前
		var create = Main.Create();
		while(create.MoveNext())
		{
			yield return create.Current;
		}
	}

	IEnumerator initResult()
	{
		// Both UI instances carry TagName, so AppTagManager.ReleaseTags in UnloadResource removes
		// them.
		var obj = AppUIManager.CreateInstance(DataManager.Data.PathResult, App.UI.Footer, TagName);
		Result = obj.GetComponent<PerformanceResultMain>();

		var obj2 = AppUIManager.CreateInstance(DataManager.Data.PathTouchScreen, App.UI.Front, TagName);
		TouchScreen = obj2.GetComponent<TouchScreen>();

		// キューシートの登録

		MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList (SysSound.GeResultSe().cueSheetName, false, SysSound.GeResultSe().cueSheetPath, null);
		yield return false;
	}



	// メイン更新開始
	public void UpdateStart()
	{
		Main.onStart();
	}

	public void BaseOnAwake()
	{
		// Gives outside access to the base onAwake, which the override above does not call.
		base.onAwake();
	}
}
