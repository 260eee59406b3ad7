/*
 * Runs the unit-selection scene of the Arbeit flow, from its arrival arguments to its teardown.
 * FromNext keeps the existing BGM cue sheet when arriving from the area-select scene.
 * DownloadResource and initBGM then skip the BGM download and restart, which only happens if
 * FromNext runs before them. Init loads the string categories, sets up the title bar and the main
 * UI prefab, starts the BGM if needed, and waits for data creation before building Main.
 * UnloadResource keeps the BGM and deck when the next screen is Arbeit_Game, then releases
 * everything registered under TagName.
 */
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AppSceneArbeitUnitSel : AppScene<AppSceneArbeitUnitSel>, IAppScene
{
	public const string TagName = "ArbeitUnitSel";

	//アービトサウンドマネージャー
	private AppCueSheet m_cueSheet = null;
	/// <summary>
	/// The cue name is the integer value of BGM.ArbeitSel as text, and the same name is used to
	/// play and to stop.
	/// </summary>
	private readonly string CueNameBGM = ((int)BGM.ArbeitSel).ToString();

	public ArbeitUnitSelMain Main { get; private set; }

	public ArbeitUnitSelTutorialSub TutorialSub { get; private set; }

	protected override void onAwake()
	{
		gameObject.AddComponent<ArbeitUnitSelManager>();
		gameObject.AddComponent<ArbeitUnitSelDataManager>();
		gameObject.AddComponent<ArbeitUnitSelItemManager>();
		TutorialSub = new ArbeitUnitSelTutorialSub(TagName);
	}

	//======================================================================
	//Screen遷移
	//======================================================================

	/*
	 *AppScreenに実装
	 */
	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, System.Object> args)
	{
		// With null arguments m_cueSheet stays null, so the BGM files are downloaded and playback
		// starts fresh.
		if (args == null)
		{
			//なにか引数はあると良い
			return;
		}

		foreach (var item in args)
		{
			switch (item.Key)
			{
				case "sceneType":
					// The value is cast directly, so a value of another type throws. Scene types
					// other than ArbeitAreaSel leave m_cueSheet unset.
					switch ((AppSceneManager.SceneType)item.Value)
					{
						case AppSceneManager.SceneType.ArbeitAreaSel:
							//アービトアリアセレクトからの遷移はBGM継続
							m_cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(SysSound.GetBasicBgm().cueSheetName);
							break;
					}
					break;
			}
		}
	}

	/*
	 *クラスメニューやマイページなどのボタンをタップし画面遷移する時にコールされる
	 */
	public void FromJump(AppScreen.ScreenType screen)
	{
		App.Assert(false, "FromJumpが未設定");
	}

	/*
	 * [必須]ナビゲーションの戻る時にスタックから取り出したenumIdを引数に指定する
	 **/
	public void FromBack(int enumId)
	{
	}

	//====================================================================
	//AppSceneのアプリケーションライフサイクル
	//====================================================================

	/*
	 * リソースをダウンロード
	 **/
	public IEnumerator DownloadResource()
	{
		// Downloads are registered under TagName, so ReleaseTags in UnloadResource frees them
		// together.
		SysDownload.Download(MonoSingleton<ArbeitUnitSelDataManager>.Instance.DownloadList(), TagName);

		SysDownload.DialogMemberChange(TagName);

		//BGM
		if (m_cueSheet == null)
		{
			download(SysSound.GetBasicBgm().cueSheetAcbDownloadPath);
			download(SysSound.GetBasicBgm().cueSheetAwbDownloadPath);
		}

		TutorialSub.DownloadResource();
		yield break;
	}

	private void download(string path)
	{
		AppResourceManager.Download(path, TagName);
	}

	/*
	 * リソースのアンロード
	 **/
	public void UnloadResource()
	{
		//次の遷移先がアービトゲームでない時はBGM停止
		if (AppSceneManager.NextScreen != AppScreen.ScreenType.Arbeit_Game)
		{
			// m_cueSheet is set either by FromNext or by initBGM, so it is null only if neither
			// has run.
			if (m_cueSheet != null)
			{
				m_cueSheet.stop(CueNameBGM);
			}

			//戦闘準備クラスをリセット
			if (Main != null)
			{
				// This reset is skipped when heading to Arbeit_Game, leaving the deck as selected.
				Main.Deck.Reset();
			}
		}

		//Tagリリース
		AppTagManager.ReleaseTags(TagName);

		SysString.UnloadCategory(StringCategory);
	}

	/*
	 * 文字列、FastTableなどの前処理
	 * 初回DB読み込みで必要な場合は実装
	 **/
	public IEnumerator Init()
	{
		AppUICollider.On();

		// The categories must finish loading before initMenu reads fixed strings 1395 to 1398.
		yield return SysString.LoadCategory(StringCategory);

		initMenu();

		// Main must exist before initCreate calls Main.Create and before the menu's begin delegate
		// can run.
		initMain();

		initBGM();

		yield return initCreate();
	}

	private void initMenu()
	{
		//バーの文言指定
		MonoSingleton<StaticMenu>.Instance.SetTitleBarText(
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitUnitSel, 1395),
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitUnitSel, 1396),
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitUnitSel, 1397), 
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitUnitSel, 1398)
		);
		// Tapping begin plays Main's out transition and then finishes the menu, while the screen
		// change itself is left to the caller.
		MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(() =>
		{
			Main.UIOut(() =>
			{
				//遷移は呼出側から
				MonoSingleton<StaticMenu>.Instance.Finish();
			});
		});
    }

	private void initMain()
	{
		// The instance is tagged with TagName, so it is released with the other scene resources.
		var obj = AppUIManager.CreateInstance("Prefab/UI/ArbeitUnitSel/ArbeitUnitSel.prefab", App.UI.Main, TagName);
		Main = obj.GetComponent<ArbeitUnitSelMain>();
		Main.onAwake();
	}

	private void initBGM()
    {
		// A cue sheet carried over from area select keeps its BGM playing without a stop or
		// restart.
		if (m_cueSheet == null)
		{
			MonoSingleton<AppBgmManager>.Instance.PlayStop();
			m_cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(SysSound.GetBasicBgm().cueSheetName, false, SysSound.GetBasicBgm().cueSheetPath);
			m_cueSheet.playBgm(CueNameBGM, null);
		}
	}

	private IEnumerator initCreate()
	{
		// Main is built only after the data manager's Create coroutine completes.
		yield return MonoSingleton<ArbeitUnitSelDataManager>.Instance.Create();
		Main.Create(AppSceneArbeitUnitSel.TagName);
	}

	/*
	 * データの更新などを要する場合は外から呼ばれる
	 * 
	 **/
	public void UpdateStart()
	{
		// This depends on Init having run, since Main is assigned in initMain.
		Main.onStart();
	}

	//====================================================================
	//共通
	//====================================================================

	private static FixedStringAppCategory.ID[] StringCategory = new FixedStringAppCategory.ID[]
	{
		FixedStringAppCategory.ID.ArbeitUnitSel,
		FixedStringAppCategory.ID.ArbeitMain,
		FixedStringAppCategory.ID.D_ArbeitSpot,
		FixedStringAppCategory.ID.D_Item,
		FixedStringAppCategory.ID.D_ItemText,
		FixedStringAppCategory.ID.Event,
		FixedStringAppCategory.ID.Cmn,
	};
}
