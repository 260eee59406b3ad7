/*
 * Drives the scene for choosing a unit before a performance through a set of lifecycle hooks.
 * FromNext reads navigation arguments into SceneData, and DownloadResource queues assets and
 * fetches the theater's BGM cue sheet. Init loads strings and builds the title bar, background,
 * main UI and prefabs; UpdateStart starts the main UI; UnloadResource undoes the menu, music, tag
 * and string state. SceneData must be set by FromNext before DownloadResource and Init read its
 * IDs. Main exists only after initMain, so the menu callbacks, initCreate and UpdateStart depend
 * on that step. Assets are registered under TagName so that one ReleaseTags call frees them.
 */
using Comm.Core.Api.GenericObjects.Master.MEvent;
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AppScenePerformanceUnitSel : AppScene<AppScenePerformanceUnitSel>, IAppScene
{
	public const string TagName = "PerformanceUnitSel";

	/// <summary>
	/// Format pattern that pads the ID to three digits, so 5 gives performance_005.asset.
	/// </summary>
	public readonly string PathAssetPerformance;

	public const string PathMain = "Prefab/UI/ShowUnitSel/ShowUnitSel.prefab";

	public const string PathCastItem = "Prefab/UI/ShowUnitSel/DialogContL_Cast_Item.prefab";

	public const string PathSynopsisItem = "Prefab/UI/ShowUnitSel/DialogContL_Synopsis_Item.prefab";

	/// <summary>
	/// BGM cue sheet name filled in by the download callback; initBg plays it and UnloadResource
	/// stops it.
	/// </summary>
	private string m_cueCheetBgm;

	/// <summary>
	/// Prefabs queued for download under TagName; the first three repeat the path constants above.
	/// </summary>
	public static string[] Paths = new string[] { "Prefab/UI/ShowUnitSel/ShowUnitSel.prefab", "Prefab/UI/ShowUnitSel/DialogContL_Cast_Item.prefab", "Prefab/UI/ShowUnitSel/DialogContL_Synopsis_Item.prefab", "Prefab/UI/CardIcon/CardIcon.prefab" };

	/// <summary>
	/// String categories loaded in Init and unloaded in UnloadResource; initMenu reads ShowUnitSel
	/// strings, so these must load first.
	/// </summary>
	private static FixedStringAppCategory.ID[] StringCategory = new FixedStringAppCategory.ID[] { FixedStringAppCategory.ID.ShowUnitSel, FixedStringAppCategory.ID.D_Theater, FixedStringAppCategory.ID.D_TheaterTitle, FixedStringAppCategory.ID.D_CastTitle, FixedStringAppCategory.ID.D_CastText, FixedStringAppCategory.ID.Event, FixedStringAppCategory.ID.D_Event };

	public PerformanceUnitSelMain Main { get; private set; }

	public AppScenePerformanceUnitSel.PerformanceUnitSelSceneData SceneData { get; private set; }

	public PerformanceUnitSelTutorialSub TutorialSub { get; private set; }

	public PerformanceDataManager DataManager { get; private set; }

	public AppScenePerformanceUnitSel()
	{
		this.PathAssetPerformance = "ScriptableObject/Performance/Master/performance_{0:000}.asset";
	}

	protected override void onAwake()
	{
		// initCreate later reaches a PerformanceUnitSelManager through
		// MonoSingleton<PerformanceUnitSelManager>.Instance.
		this.transform.gameObject.AddComponent<PerformanceUnitSelManager>();
		this.TutorialSub = new PerformanceUnitSelTutorialSub(TagName);
	}

	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
		// Starts from program 1 and theater 1 with no response; keys missing from args keep these
		// defaults, and prevEventPoint stays 0.
		this.SceneData = new AppScenePerformanceUnitSel.PerformanceUnitSelSceneData();
		this.SceneData.programId = 1;
		this.SceneData.theaterId = 1;
		this.SceneData.response = null;
		if (args != null)
		{
			// Unknown keys are ignored, and each value is unboxed by a cast, so a program_id
			// passed as a long instead of an int throws InvalidCastException.
			foreach (KeyValuePair<string, object> kvp in args)
			{
				switch (kvp.Key)
				{
				case "program_id":
					this.SceneData.programId = (int)kvp.Value;
					break;
				case "theater_id":
					this.SceneData.theaterId = (int)kvp.Value;
					break;
				case "response":
					this.SceneData.response = (Comm.Core.Api.Theater.Start.Response.Main)kvp.Value;
					break;
				case "prev_event_point":
					this.SceneData.prevEventPoint = (long)kvp.Value;
					break;
				}
			}
		}
	}

	public void FromJump(AppScreen.ScreenType screen)
	{
		App.Assert(false, "FromJumpが未設定");
	}

	public void FromBack(int enumId)
	{
	}

	public IEnumerator DownloadResource()
	{
		MonoSingleton<AppBgmManager>.Instance.MusicDownload();
		SysDownload.Download(AppScenePerformanceUnitSel.Paths, TagName);
		SysDownload.CreatePreBg(TagName);
		SysDownload.DialogMemberChange(TagName);
		SysDownload.CreateReward(1, 1, null, TagName);
		// The manager is built for SceneData.theaterId, so FromNext must have run before this.
		this.DataManager = new PerformanceDataManager(this.SceneData.theaterId, null, TagName);
		// The nested coroutine is stepped by hand so its yields pass through this one; its
		// callback stores the cue sheet name.
		IEnumerator bgm = this.DataManager.Download.BGM((string cueSheet_) => {
			this.m_cueCheetBgm = cueSheet_;
		});
		while (bgm.MoveNext())
		{
			yield return bgm.Current;
		}
		// Waits one more frame before the tutorial resources are queued.
		yield return null;
		this.TutorialSub.DownloadResource();
	}

	public void UnloadResource()
	{
		// Turns back on the background that initBg switched off, if the menu still exists.
		if (MonoSingleton<StaticMenu>.Instance != null)
		{
			MonoSingleton<StaticMenu>.Instance.BgOn();
		}
		MonoSingleton<AppBgmManager>.Instance.PlayStop(this.m_cueCheetBgm);
		AppTagManager.ReleaseTags(TagName);
		SysString.UnloadCategory(AppScenePerformanceUnitSel.StringCategory);
	}

	public IEnumerator Init()
	{
		MonoSingleton<StaticMenu>.Instance.AddBack(1, null);
		AppUICollider.On();
		// Strings must finish loading before initMenu reads the title bar text.
		IEnumerator load = SysString.LoadCategory(AppScenePerformanceUnitSel.StringCategory);
		while (load.MoveNext())
		{
			yield return load.Current;
		}
		this.initMenu();
		IEnumerator bg = this.initBg();
		while (bg.MoveNext())
		{
			yield return bg.Current;
		}
		// Main must exist before TutorialSub.Init and initCreate, which calls Main.Create.
		this.initMain();
		yield return null;
		this.TutorialSub.Init();
		IEnumerator create = this.initCreate();
		while (create.MoveNext())
		{
			yield return create.Current;
		}
	}

	private void initMenu()
	{
		String str = null;
		String str1 = null;
		String str2 = null;
		String str3 = null;
		MEventObject eventObject = SysMaster.GetEventObject(this.SceneData.programId);
		// A missing event or an event_ed_flag of 1 selects the first set of title strings;
		// otherwise the second set is used.
		if (eventObject == null || eventObject.event_ed_flag == 1)
		{
			str = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 977);
			str1 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 978);
			str2 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 979);
			str3 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 980);
		}
		else
		{
			str = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 3870);
			str1 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 3871);
			str2 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 3872);
			str3 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowUnitSel, 3873);
		}
		MonoSingleton<StaticMenu>.Instance.SetTitleBarText(str, str1, str2, str3);
		// Both menu exits turn on the UI collider and play the main UI's out animation, and run
		// their action only when UIOut calls back.
		Action<Action> animeOut = (Action finish_) => {
			AppUICollider.On();
			this.Main.UIOut(finish_);
		};
		MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(() => {
			animeOut(() => MonoSingleton<StaticMenu>.Instance.Finish());
		});
		MonoSingleton<StaticMenu>.Instance.SetPageTop(() => {
			animeOut(() => AppSceneManager.Next(AppScreen.ScreenType.Acting_Main));
		});
	}

	private IEnumerator initBg()
	{
		GameObject bgObject = AppUIManager.CreateInstancePanel("Prefab/3D/Mypage/Prep_Bg.prefab", TagName);
		bgObject.GetComponent<PrepBg>().SetBg(this.SceneData.programId, TagName);
		MonoSingleton<StaticMenu>.Instance.BgOff();
		// Waits one frame after placing the background, then starts the BGM found in
		// DownloadResource.
		yield return false;
		App.Log(String.Concat("BGM:", this.m_cueCheetBgm));
		MonoSingleton<AppBgmManager>.Instance.PlayStart(this.m_cueCheetBgm);
	}

	private void initMain()
	{
		GameObject gameObject = AppUIManager.CreateInstance(PathMain, App.UI.Main, TagName);
		this.Main = gameObject.GetComponent<PerformanceUnitSelMain>();
		this.Main.onAwake();
	}

	private IEnumerator initCreate()
	{
		// Creates the prefabs, waits one frame, then builds the master data for the program and
		// theater, and only after that does Main build its content.
		MonoSingleton<PerformanceUnitSelManager>.Instance.CreatePrefab(TagName);
		yield return false;
		MonoSingleton<PerformanceUnitSelManager>.Instance.CreateMasterData(this.SceneData.programId, this.SceneData.theaterId);
		this.Main.Create();
	}

	public void UpdateStart()
	{
		// Requires Init to have run, because Main is set in initMain.
		this.Main.onStart();
	}

	/// <summary>
	/// Navigation arguments for one visit, rebuilt on each FromNext call.
	/// </summary>
	public class PerformanceUnitSelSceneData
	{
		public int programId;

		public int theaterId;

		public Comm.Core.Api.Theater.Start.Response.Main response;

		public long prevEventPoint;

		public PerformanceUnitSelSceneData()
		{
		}
	}
}
