/*
 * Prepares and runs a unit-selection screen for one program, chosen from master data and user
 * data. FromNext reads the program, performance or etude ids from its arguments and copies the
 * matching master and user records into DigestDataInfo. DownloadResource then fetches the support
 * (friend and guest) list, queues guest, prefab, skill and BGM assets, and reads the BGM cue data.
 * Init plays the BGM, loads the string categories, builds five deck slots, creates the
 * DigestUnitSel panel and registers the menu callbacks. UpdateStart starts guest selection. Later
 * steps read fields that earlier steps set, such as ids, cue sheet names and m_subTutorial, so
 * they must run in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Comm;
using Comm.Api;
using Comm.Core.Api.GenericObjects.Master.MProgram;
using Comm.Core.Api.GenericObjects.Master.MProgramPerformance;
using Comm.Core.Api.GenericObjects.Master.MProgramEtude;
using Comm.Core.Api.GenericObjects.User.UProgramPerformance;
using Comm.Core.Api.GenericObjects.User.UProgramEtude;
using Comm.Core.Api.GenericObjects.User.UDeckPerformance;
using Comm.Core.Api.GenericObjects.Master.MEvent;
using Comm.Core.Api.Performance.Support.Response;
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;

using PrideRia;

/// <summary>
/// AppSceneDigest
/// </summary>
public class AppSceneDigest : AppScene<AppSceneDigest>, IAppScene
{
	#region const definition
	// - TagName
	public const string TagName = "Digest";
	#endregion

	/// <summary>
	/// プログラム種別 (MProgramObject.program_type)
	/// </summary>
	static class ProgramType
	{
		/// <summary>
		/// Sys.ProgramType values are copied into const ints so they can be used as case labels in
		/// FromNext's switch, which only accepts constants.
		/// </summary>
		public const int Performance = (int)Sys.ProgramType.Normal;
		public const int Key = (int)Sys.ProgramType.Event;
		public const int Pickup = (int)Sys.ProgramType.EventCamp;
		public const int Etude = (int)Sys.ProgramType.Etude;
		/// <summary>
		/// Dokuzen maps to Sys.ProgramType.None, and FromNext logs it as an error along with any
		/// unknown type.
		/// </summary>
		public const int Dokuzen = (int)Sys.ProgramType.None;
	}

	#region ScreenType
	/// <summary>
	/// ScreenType
	/// </summary>
	public enum ScreenType
	{
		/// <summary>
		/// This is the only value, so FromBack's switch does nothing for any enumId it is given.
		/// </summary>
		DigestTop,
	}
	#endregion

	#region member definition
	/// <summary>
	/// Taken from the DigestUnitSel prefab instance in Init; UpdateStart, AddDelegate and the menu
	/// callbacks all call it, so none of them may run before Init has reached that point.
	/// </summary>
	private DigestUnitSelMain m_digestUnitSelMain;
	// AppSceneDigest情報を格納する変数。本クラスで定義する。
	public DigestData.Info DigestDataInfo; 		// Infomation Of AppSceneDigest

	// チュートリアル制御
	private TutorialSubManager m_subTutorial;

	// SkillStar
	private const string SkillStarAssetPath = "ScriptableObject/Skill/SkillStar.asset";
	// SkillLink
	private const string SkillLinkAssetPath = "ScriptableObject/Skill/SkillLink.asset";
	// SkillAdlib
	private const string SkillAdlibAssetPath = "ScriptableObject/Skill/SkillAdlib.asset";

	/// <summary>
	/// Created in onAwake, its background is downloaded in DownloadResource and instantiated in
	/// Init.
	/// </summary>
	private AppPreGBg m_appPreGBg;
	private AppCueSheet m_cueSheetEtude;
	/// <summary>
	/// Init loads exactly these categories and UnloadResource unloads the same list, so adding an
	/// id here covers both.
	/// </summary>
	private FixedStringAppCategory.ID[] stringIdList;

	#endregion

	#region member function
	#region Addition 20150911 DigestUnitSel Support
	/// <summary>
	/// performance_support_response
	/// </summary>
	private Comm.Core.Api.Performance.Support.Response.Root m_performanceSupport
	{
		get
		{
			// Reads the data store on every access, so requestSupport's callback sees the response
			// that has just arrived.
			return ApiCommManager.Instance.DataStoreReader.PerformanceSupport;
		}
	}

	/// <summary>
	/// Set by requestSupport and cleared in its callback once the status is OK and the guest list
	/// is stored; DownloadResource and ReRequestSupport yield until it turns false.
	/// </summary>
	private bool m_isRequest;	//通信中
	#endregion

	// - Constructor
	public AppSceneDigest() : base()
	{
		// The categories must be listed here before Init runs, since Init loads them by walking
		// this array.
		stringIdList = new FixedStringAppCategory.ID[]{
			FixedStringAppCategory.ID.D_Performance,
			FixedStringAppCategory.ID.DigestUnitSel,
			FixedStringAppCategory.ID.D_LeadSkill,
			FixedStringAppCategory.ID.D_LeadSkill_Text,
			FixedStringAppCategory.ID.D_AdlibSkill,
			FixedStringAppCategory.ID.D_AdlibSkill_Text,
			FixedStringAppCategory.ID.Dialog,
			FixedStringAppCategory.ID.D_Error,
			FixedStringAppCategory.ID.Event,
			FixedStringAppCategory.ID.D_EventPointName,
			FixedStringAppCategory.ID.D_Rival
		};
	}

	// - Unity Methods
	protected override void onAwake()
	{
		#region Addition 20150907 Instance Double
		// A new info object is built on each awake, with guest player 0 and a snapshot of the
		// user's coin count taken at this moment.
		DigestDataInfo = new DigestData.Info();
		// ゲスト保護者ID
		DigestDataInfo.PlayInfo.GuestPlayerId = 0;
		// 鑑賞/蓄積ポイント情報
		DigestDataInfo.ResultInfo.CurrentCoin = SysUser.Instance.u_status.coin;

		m_appPreGBg = new AppPreGBg();
		// The manager components are added to this object only when no instance exists yet, so a
		// single DigestUnitSelDialogManager and DigestUnitSelDataManager are shared.
		if( MonoSingleton<DigestUnitSelDialogManager>.Instance == null)
		{
			gameObject.AddComponent<DigestUnitSelDialogManager>();
		}
		if( MonoSingleton<DigestUnitSelDataManager>.Instance == null)
		{
			gameObject.AddComponent<DigestUnitSelDataManager>();
		}
		#endregion
	}

	// - AppScene Event Methods
	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
		// Ids that are missing from args stay 0; args may be null.
		int programId = 0;
		int performanceId = 0;
		int etudeId = 0;
		if (args != null)
		{
			// Keys and Values of the same Dictionary enumerate in matching order, so index i pairs
			// each key with its value. Each cast unboxes, so a value boxed as a type other than
			// int throws InvalidCastException.
			List<string> keys = new List<string>(args.Keys);
			List<object> values = new List<object>(args.Values);
			int count = keys.Count;
			for (int i = 0; i < count; i++)
			{
				switch (keys[i])
				{
				case "program_id":
					programId = (int)values[i];
					break;
				case "performance_id":
					performanceId = (int)values[i];
					break;
				case "etude_id":
					etudeId = (int)values[i];
					break;
				default:
					break;
				}
			}
		}

		// The program type in this master record decides which branch below fills DigestDataInfo.
		MProgramObject mProgramObject = SysMaster.GetProgramObject(programId);
		if (mProgramObject == null)
		{
			App.LogFatal(Sys.GetLastScene() + "[programId][" + programId + "]_programObject is null");
		}

		////////////////////////////////////////////////////////////////////////////////
		// 共通項目
		// プログラムID
		DigestDataInfo.BasicInfo.programId = programId;
		// プログラム種別
		DigestDataInfo.BasicInfo.programType = mProgramObject.program_type;
		// 限定日
		string limitedDate = null;
        // Normal, event and event-camp programs share one branch that is keyed by (programId,
        // performanceId). Etude programs use (programId, etudeId). Any other type is logged.
        switch(DigestDataInfo.BasicInfo.programType)
        {
		case ProgramType.Performance:
		case ProgramType.Key:
		case ProgramType.Pickup:
			{
				MProgramPerformanceObject mProgramPerformanceObject = SysMaster.GetProgramPerformanceObject(programId, performanceId);
				if (mProgramPerformanceObject == null)
				{
					App.LogFatal(Sys.GetLastScene() + "[programId][" + programId + "]_mProgramPerformanceObject is null");
				}
				UProgramPerformanceObject uProgramPerformanceObject = SysUser.GetProgramPerformanceObject(programId, performanceId);
				if (uProgramPerformanceObject == null)
				{
					App.LogFatal(Sys.GetLastScene() + "[programId][" + programId + "][performanceId][" + performanceId + "]SysUser.GetProgramPerformanceObject is null");
				}
				else if(uProgramPerformanceObject.performance_id != performanceId)
				{
					App.LogFatal(Sys.GetLastScene() + "[programId][" + programId + "][performanceId][" + performanceId + "]performance ID is not in the user data");
				}
                // A zero showing_flag is logged. Afterwards remain is worked out as need minus
                // gave, for example 100 − 30 = 70; nothing clamps it, so it goes negative if gave
                // is larger than need.
                if(uProgramPerformanceObject.showing_flag == 0)
                {
					App.LogFatal(Sys.GetLastScene() + "[programId][" + programId + "][performanceId][" + performanceId + "]showing_flag is false");
                }

				// 公演ID
				DigestDataInfo.BasicInfo.id = performanceId;
				// プログラム・公演・練習曲名称ID
				DigestDataInfo.BasicInfo.nameId = mProgramPerformanceObject.performance_name_id;
				// 最大レベル
				DigestDataInfo.BasicInfo.maxLevel = mProgramPerformanceObject.max_performance_level;
				// 属性
				DigestDataInfo.BasicInfo.attrType = uProgramPerformanceObject.attr_type;
				// レベル
				DigestDataInfo.BasicInfo.level = uProgramPerformanceObject.performance_level;
				////////////////////////////////////////////////////////////////////////////////
				// 公演固有項目
				// 公演カードのカードID
				DigestDataInfo.Digest.BasicInfo.cardId = mProgramPerformanceObject.card_id;
				// 公演の種別
				DigestDataInfo.Digest.BasicInfo.type = mProgramPerformanceObject.performance_type;
				// チーム種別
				DigestDataInfo.Digest.BasicInfo.teamType = mProgramPerformanceObject.team_type;
				// 満足度情報
				// 必要ポイント数
				DigestDataInfo.Digest.Point.need = uProgramPerformanceObject.need_satisfy_point;
				// 獲得ポイント数
				DigestDataInfo.Digest.Point.gave = uProgramPerformanceObject.performed_satisfy_point;
				// 残り必要ポイント
				DigestDataInfo.Digest.Point.remain = DigestDataInfo.Digest.Point.need - DigestDataInfo.Digest.Point.gave;

				// 限定日
				limitedDate = uProgramPerformanceObject.performance_limited_date;
			}
			break;
		// This branch sets no Digest.* fields, so EmergencyFlag reads whatever
		// Digest.BasicInfo.type already holds.
		case ProgramType.Etude:
			{
				MProgramEtudeObject mProgramEtudeObject = SysMaster.GetMProgramEtudeObject(programId, etudeId);
				if (mProgramEtudeObject == null)
				{
					App.LogFatal(Sys.GetLastScene() + "[programId][" + programId + "]m_mProgramEtudeObject is null");
				}
				UProgramEtudeObject uProgramEtudeObject = SysUser.GetProgramEtudeObject(programId, etudeId);
				if (uProgramEtudeObject == null)
				{
					App.LogFatal(Sys.GetLastScene() + "[programId][" + programId + "][etudeId][" + etudeId + "]SysUser.GetProgramEtudeObject is null");
				}
				else if (uProgramEtudeObject.etude_id != etudeId)
				{
					App.LogFatal(Sys.GetLastScene() + "[programId][" + programId + "][etude_id][" + etudeId + "]etude ID is not in the user data");
				}
                if(uProgramEtudeObject.showing_flag == 0)
                {
					App.LogFatal(Sys.GetLastScene() + "[programId][" + programId + "][etudeId][" + etudeId + "]showing_flag is false");
                }

				// 公演ID
				DigestDataInfo.BasicInfo.id = etudeId;
				// プログラム・公演・練習曲名称ID
				DigestDataInfo.BasicInfo.nameId = mProgramEtudeObject.etude_name_id;
				// 属性
				DigestDataInfo.BasicInfo.attrType = uProgramEtudeObject.attr_type;
				// レベル
				DigestDataInfo.BasicInfo.level = uProgramEtudeObject.etude_level;
				// 最大レベル
				DigestDataInfo.BasicInfo.maxLevel = mProgramEtudeObject.max_etude_level;
				///////////////////////////////////////////////////////////////////////////////////////
				// 練習曲固有項目
				// ライバルリーダーリソースパス
				DigestDataInfo.Etude.BasicInfo.rivalLeader = mProgramEtudeObject.boss_resource_string;
				// ライバルモブリソースパス
				DigestDataInfo.Etude.BasicInfo.rivalMob1 = mProgramEtudeObject.sdchara_resource_list[0];
				// Five rival mob paths are read by index 0–4, so sdchara_resource_list needs at
				// least five entries or the indexer throws.
				DigestDataInfo.Etude.BasicInfo.rivalMob2 = mProgramEtudeObject.sdchara_resource_list[1];
				DigestDataInfo.Etude.BasicInfo.rivalMob3 = mProgramEtudeObject.sdchara_resource_list[2];
				DigestDataInfo.Etude.BasicInfo.rivalMob4 = mProgramEtudeObject.sdchara_resource_list[3];
				DigestDataInfo.Etude.BasicInfo.rivalMob5 = mProgramEtudeObject.sdchara_resource_list[4];
				// 満足度情報
				// 必要ポイント数
				DigestDataInfo.Etude.Point.need = uProgramEtudeObject.need_clear_point;
				// 最大ポイント数
				DigestDataInfo.Etude.Point.max = uProgramEtudeObject.gauge_max_point;

				// 限定日
				limitedDate = uProgramEtudeObject.etude_limited_date;
			}
			break;
        // On this path limitedDate stays null and the per-type fields stay unset.
        case ProgramType.Dokuzen:
        default:
			App.LogFatal(
				Sys.GetLastScene()
				+ "[programId][" + programId + "]"
				+ "[" + mProgramObject.program_type + "]program_type Error ");
            // After the switch, the default deck number equals attrType, so the attribute value
            // picks the deck slot, and the boost choice defaults to 1.
            break;
        }
		////////////////////////////////////////////////////////////////////////////////
		// デッキ情報のデフォルト
		DigestDataInfo.PlayInfo.SelectedDeckNo = DigestDataInfo.BasicInfo.attrType;
		// ブーストのデフォルト：リーダー限定
		DigestDataInfo.PlayInfo.SelectedBoostNo = 1;

		////////////////////////////////////////////////////////////////////////////////
		// イベントの場合
		if (EventFlag)
		{
			// The event record is looked up by program id. EventFlag is true for Key, Pickup and
			// Etude programs, so every etude also goes through this block.
			MEventObject mEventObject = SysMaster.GetEventObject(DigestDataInfo.BasicInfo.programId);
			if (mEventObject == null)
			{
				App.LogFatal(Sys.GetLastScene() + "[programId][" + programId + "]m_event is null");
			}
			DigestDataInfo.EventInfo.eventId = mEventObject.event_id;
			DigestDataInfo.EventInfo.boostId = mEventObject.event_boost_id;
			DigestDataInfo.EventInfo.unit_name_id = mEventObject.unit_name_id;
			DigestDataInfo.EventInfo.item_icon_id = mEventObject.item_icon_id;
			DigestDataInfo.EventInfo.event_point_name_id = mEventObject.event_point_name_id;
			if (limitedDate != null)
			{
				// DateTime.Parse uses the current culture and throws FormatException on a string
				// it cannot parse; eventEndDate is only set when a limited date exists.
				DigestDataInfo.EventInfo.eventEndDate = DateTime.Parse(limitedDate);
			}
			//pt.
			DigestDataInfo.EventInfo.eventPointBefore = SysUser.GetEventPoint(DigestDataInfo.EventInfo.eventId);

			//GB情報取得（アイドルバトル）
			DigestDataInfo.EventInfo.boostCardList = SysMaster.GetBoostCardObjectList(DigestDataInfo.EventInfo.boostId);

			//練習曲の場合
			if (EtudeFlag)
			{
				// ライバル特定ボスF名称ID
				DigestDataInfo.Etude.EventInfo.m_rivalNameId = mEventObject.rival_name_id;
				//蓄積可能ポイント数
				DigestDataInfo.Etude.EventInfo.remainingPoint = SysUser.GetRemainingEventPoint(DigestDataInfo.EventInfo.eventId);
			}
		}
	}

	/// <summary>
	/// Jumping into this scene needs no setup here.
	/// </summary>
	public void FromJump(AppScreen.ScreenType screen)
	{
	}

	public void FromBack(int/*AppScreen.ScreenType*/ enumId)
	{
		ScreenType screen = (ScreenType)enumId;
		switch (screen)
		{
		default:
			break;
		}
	}

	/// <summary>
	/// DownloadResource runs in phases split by yield return false. The support list comes first,
	/// because the guest assets to fetch depend on which guests the response returns.
	/// </summary>
	public IEnumerator DownloadResource()
	{
		#region Addition 20150911 DigestUnitSel Support
		//チュートリアルへの影響を考慮し、同期で取得
		requestSupport();

		// yield return true repeats every frame until requestSupport's callback clears the flag.
		while(m_isRequest)	//通信が終わるまで回る
		{
			yield return true;
		}

		//ゲストのアイコン、ユニット表、タイトルパスは固定ではないので、載せ替え終了後にリストを作る
		setGuestDownloadList((path) => download(path));

		//チュートリアル途中なら先読みしておく
		TutorialSubDef.ScreenType subType = EtudeFlag ? TutorialSubDef.ScreenType.EventEtude_UnitSel : TutorialSubDef.ScreenType.Digest_UnitSel;
		// m_subTutorial stays null unless a sub-tutorial is pending for this screen type, and
		// later code checks it for null before use.
		if(SysRequestTutorial.IsSub(subType)) {
			m_subTutorial = new TutorialSubManager(subType, TagName);
			m_subTutorial.DownloadResource();
		}
		yield return false;
		#endregion

		////////////////
		// 共通
		// 開始
		IEnumerator preBg = m_appPreGBg.DownloadPreBg(DigestDataInfo.BasicInfo.programId, TagName);
		// The nested enumerator is stepped by hand and each of its values is passed up, so the
		// caller waits for the background download too.
		while (preBg.MoveNext())
		{
			yield return preBg.Current;
		}
		yield return false;

		// プレゼント受取数の先読み
		SysDownload.DialogMemberChange(TagName);
		// 習得したスキルの先読み
		SysDownload.DialogLPSPEXP(TagName);

		#region Change 20160301 Dialog Loading
		// ゲストSel
		download("Prefab/UI/DigestUnitSel/DialogContW_Scroll_GuestSel.prefab");
		#endregion

		#region Change 20150911
		// DigestUnitSel
		download("Prefab/UI/DigestUnitSel/DigestUnitSel.prefab");
		// DigestUnitSel_Unit_Item
		download("Prefab/UI/DigestUnitSel/DigestUnitSel_Unit_Item.prefab");

		// DigestUnitSel_Support_Member_Item
		download("Prefab/UI/DigestUnitSel/DialogContL_SupportMember.prefab");

		// DigestUnitSel_LinkSkill_Item
		download("Prefab/UI/DigestUnitSel/DialogContL_LinkSkill_Item.prefab");

		////// Lch用追加
		if (EtudeFlag)
		{
			//Boss
			download(SysPath.GetEtudeRival20(AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.BasicInfo.rivalLeader));
		}
		else
		{
			//Card
			download(SysPath.GetCard20(AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.BasicInfo.cardId));
		}


		#region Change 20150911 DigestUnitSel Support
		// StarSkill
		download(SkillStarAssetPath);

		// LinkSkill
		download(SkillLinkAssetPath);

		// AdlibSkill
		download(SkillAdlibAssetPath);
		#endregion
		#endregion

		////////////////
		// Digest BGM
		MonoSingleton<AppBgmManager>.Instance.MusicDownload();
		// The etude BGM asset is named by program id padded to three digits, for example program 7
		// gives ScriptableObject/EtudeBattle/007.asset. If the request fails, the cue fields stay
		// unset and Init plays with those values.
		if (EtudeFlag)
		{
			string fileName = string.Format("ScriptableObject/EtudeBattle/{0:000}.asset", DigestDataInfo.BasicInfo.programId);
			AppResourceManager.Request request = download(fileName);
			while (!request.IsDone)
			{
				yield return null;
			}
			if(!request.IsError)
			{
				EtudeDataSet etudeDataInfo = AppResourceManager.Load<EtudeDataSet>(fileName, TagName);
				int count = etudeDataInfo.etudeBgmData.Count;
				for (int i = 0; i < count; i++)
				{
					// Every entry keyed "unitBgm" overwrites the cue fields, so the last match
					// wins. A streaming cue also needs its .awb file next to the .acb.
					if (etudeDataInfo.etudeBgmData[i].mKey == "unitBgm")
					{
						DigestDataInfo.BasicInfo.cueSheetType = etudeDataInfo.etudeBgmData[i].mType;
						DigestDataInfo.BasicInfo.cueSheetName = etudeDataInfo.etudeBgmData[i].mCueSheet;
						DigestDataInfo.BasicInfo.cueName = etudeDataInfo.etudeBgmData[i].mCueName;
						download("Sound/"+ DigestDataInfo.BasicInfo.cueSheetType + "/" + DigestDataInfo.BasicInfo.cueSheetName + ".acb");
						if (etudeDataInfo.etudeBgmData[i].mStreaming == true)
						{
							download("Sound/" + DigestDataInfo.BasicInfo.cueSheetType + "/" + DigestDataInfo.BasicInfo.cueSheetName + ".awb");
						}
					}
				}
			}
		}
		else
		{
			// Program and performance ids are padded to three digits, for example 12 and 3 give
			// 012_003.asset; ids of four or more digits keep all their digits.
			string fileName = string.Format("ScriptableObject/Digest/{0:000}_{1:000}.asset", DigestDataInfo.BasicInfo.programId, DigestDataInfo.BasicInfo.id);	//ファイル名の修正
			AppResourceManager.Request request = download(fileName);
			while (!request.IsDone)
			{
				yield return null;
			}
			if(!request.IsError)
			{
				DigestDataSet digestDataInfo = AppResourceManager.Load<DigestDataSet>(fileName, TagName);
				// Both type and cue sheet must be non-null. cueName is not set here because the
				// non-etude PlayStart call in Init passes only the sheet name.
				if (digestDataInfo.digestUnitBgmData.mType != null && digestDataInfo.digestUnitBgmData.mCueSheet != null)
				{
					DigestDataInfo.BasicInfo.cueSheetType = digestDataInfo.digestUnitBgmData.mType;
					DigestDataInfo.BasicInfo.cueSheetName = digestDataInfo.digestUnitBgmData.mCueSheet;
					download("Sound/"+ DigestDataInfo.BasicInfo.cueSheetType + "/" + DigestDataInfo.BasicInfo.cueSheetName + ".acb");
					if (digestDataInfo.digestUnitBgmData.mStreaming == true)
					{
						download("Sound/" + DigestDataInfo.BasicInfo.cueSheetType + "/" + DigestDataInfo.BasicInfo.cueSheetName + ".awb");
					}
				}
			}
		}
		yield return null;
	}

	/// <summary>
	/// Every asset is tagged with TagName, so the single ReleaseTags call in UnloadResource frees
	/// all of them together.
	/// </summary>
	private AppResourceManager.Request download(string path, Action<string> action_ = null)
	{
		return AppResourceManager.Download(path, TagName, action_);
	}

	/// <summary>
	/// Stops the BGM, unloads the same string categories Init loaded, releases tagged assets and
	/// shows the menu background that Init hid.
	/// </summary>
	public void UnloadResource()
	{
		////////////////
		// 共通
		// BGM停止
		MonoSingleton<AppBgmManager>.Instance.PlayStop(DigestDataInfo.BasicInfo.cueSheetName);
		// String
		SysString.UnloadCategory(stringIdList);
		// 全てのAssetを開放
		AppTagManager.ReleaseTags(TagName);

		// メニュー背景を表示する
		if(MonoSingleton<StaticMenu>.Instance != null)
		{
			MonoSingleton<StaticMenu>.Instance.BgOn();
		}
	}

	public IEnumerator Init()
	{
		AppUICollider.On();

		// BGM再生
		if (EtudeFlag)
		{
			// Etude playback passes the cue name and a "type/sheet" path, while other programs
			// pass only the cue sheet name.
			MonoSingleton<AppBgmManager>.Instance.PlayStart(
				DigestDataInfo.BasicInfo.cueSheetName,
				DigestDataInfo.BasicInfo.cueName,
				DigestDataInfo.BasicInfo.cueSheetType + "/" + DigestDataInfo.BasicInfo.cueSheetName);
		}
		else
		{
			MonoSingleton<AppBgmManager>.Instance.PlayStart(DigestDataInfo.BasicInfo.cueSheetName);
		}

		// StringCategory利用開始、ロードが終わるのを待つ
		for (int i = 0, count = stringIdList.Length; i < count; ++i)
		{
			// Categories load one at a time, each waited on before the next one starts.
			FixedStringManager.Instance.LoadCategoryAsync(stringIdList[i]);
			while (!FixedStringManager.Instance.IsLoaded(stringIdList[i]))
			{
				yield return null;
			}
		}

		// スキルデータSki
		MonoSingleton<DigestUnitSelDataManager>.Instance.SetSkillStarData(SkillStarAssetPath, TagName);
		MonoSingleton<DigestUnitSelDataManager>.Instance.SetSkillLinkData(SkillLinkAssetPath, TagName);
		MonoSingleton<DigestUnitSelDataManager>.Instance.SetSkillAdlibData(SkillAdlibAssetPath, TagName);

		// 公演デッキ

		// 公演立ち回り画面用

        Dictionary<int, DigestData.DeckInfo> dic = new Dictionary<int, DigestData.DeckInfo>();
		// Five slots keyed 1–5 are created, with deckNo equal to the key, so lookups by deck_no
		// below find them.
		for (int i = 0; i < 5; i++)	//立ち回り5ターンを作成
		{
			DigestData.DeckInfo DeckSetInfo = new DigestData.DeckInfo();
			// プレイヤーとゲストを区別するフラグ
			DeckSetInfo.deckNo = i + 1;	//ディクショナリのキーと合わせる
			// 立ち回り設定情報（プレイヤーとゲスト兼用）
			DeckSetInfo.deckInfo = new UDeckPerformanceObject();
			// デッキハッシュ
			DeckSetInfo.deckHash = string.Empty;
            dic.Add(DeckSetInfo.deckNo, DeckSetInfo);
		}
        DigestDataInfo.DeckInfo = dic;

		// A user with no performance decks gets five empty ones numbered 1–5 before the copy
		// below.
		if(SysUser.Instance.u_deck_performance.Length<=0)
		{
			SysUser.Instance.u_deck_performance = new UDeckPerformanceObject[5];
			for (int i = 0; i < 5; i++)
			{
				var performance_insert = new UDeckPerformanceObject();
				performance_insert.deck_no = i + 1;
				SysUser.Instance.u_deck_performance[i]=performance_insert;
			}
		}
		if (SysUser.Instance.u_deck_performance != null)
		{
			int count = SysUser.Instance.u_deck_performance.Length;
			for (int i = 0; i < count; i++)
			{
				string unitNumHash = GetUnitNumString(i);
				int deckNo = SysUser.Instance.u_deck_performance[i].deck_no;
				// Slots are indexed by deck_no, so a deck_no outside 1–5 throws
				// KeyNotFoundException. The hash comes from array position i, not from deck_no.
				DigestDataInfo.DeckInfo[deckNo].deckInfo = SysUser.Instance.u_deck_performance[i];
				DigestDataInfo.DeckInfo[deckNo].deckHash = unitNumHash;
			}
		}

		if (m_subTutorial != null) {
			m_subTutorial.Init();
		}

		//先に生成すると読み込みタイミングがフォントと被るため、ここで行う。
		m_appPreGBg.CreateInstancePrepBg(TagName);

		// メニュー背景を非表示
		MonoSingleton<StaticMenu>.Instance.BgOff();
		// This yield ends the setup phase before the panel is created.
		yield return false;

		// 公演確認
		Action onAwakeAction = () => {
			// Passed to the panel's OnAwake; it starts the sub-tutorial only when DownloadResource
			// created one.
			if (m_subTutorial != null) {
				m_subTutorial.In(()=> {}, true);
			}
		};
		// The prefab was queued in DownloadResource under the same tag.
		GameObject digestUnitSel = AppUIManager.CreateInstancePanel("Prefab/UI/DigestUnitSel/DigestUnitSel.prefab", TagName);
		m_digestUnitSelMain = digestUnitSel.GetComponent<DigestUnitSelMain>();
		IEnumerator unitSelAwake = m_digestUnitSelMain.OnAwake(onAwakeAction);
		while (unitSelAwake.MoveNext())
		{
			yield return unitSelAwake.Current;
		}
		yield return false;

		////////////////
		//「ステージ公演のゲスト立ち回りでの戻り処理」戻り処理を登録
		AppSceneActing.AddBack(DigestDataInfo.BasicInfo.programId);//Lch用
		// The program id is registered so that leaving through the acting flow can come back to
		// this program.
		yield return false;

		// Background number 0 with a null target screen type.
		MonoSingleton<StaticMenu>.Instance.AddBack(
			0, //戦術背景の番号
			null //遷移先の画面Type
		);

		//背景左下のサブライザーに戻った場合
		MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(
			() =>
			{
				// Input is blocked, then AddDelegate saves any deck changes before the panel
				// leaves and the menu finishes.
				AppUICollider.On();

				AddDelegate(
				() => {
					//ユニットの背景を消し
					m_digestUnitSelMain.OnOut(
					() => {
						MonoSingleton<StaticMenu>.Instance.Finish();	//戻る際はまた、公演選択前の状態に戻す
					});
				});
			});

		//背景のトップページへのボタンを押した場合
		MonoSingleton<StaticMenu>.Instance.SetPageTop(
			() =>
			{
				// Same save-then-leave sequence as above, but it moves to Acting_Main once the
				// panel is out.
				AppUICollider.On();

				AddDelegate(
				() => {
					m_digestUnitSelMain.OnOut(
					() => {
						//戦術トップへ画面遷移
						AppSceneManager.Next(AppScreen.ScreenType.Acting_Main);
					});
				});
			});

		#region Addition 20151112
		// 使うライブの画面に戻る
		MonoSingleton<StaticMenu>.Instance.AddDelegate(
			() => {
				// This delegate and the SetPageTop call below call OnOut directly, without going
				// through the deck-save step in AddDelegate.
				m_digestUnitSelMain.OnOut(
					() => {
						MonoSingleton<StaticMenu>.Instance.Finish();	//戻る際はまた、公演選択前の状態に戻す
					});
			});

		// 戦術トップに戻る
		MonoSingleton<StaticMenu>.Instance.SetPageTop(
			() => {
				m_digestUnitSelMain.OnOut(
					() => {
						AppSceneManager.Next(AppScreen.ScreenType.Acting_Main);
					});
			});
		#endregion

		yield return null;
	}

	/// <summary>
	/// Depends on Init having created m_digestUnitSelMain; collider level 1 is turned off once
	/// guest selection reports back.
	/// </summary>
	public void UpdateStart()
	{
		// ゲスト選択開始
		m_digestUnitSelMain.OnGuestSelect(() => {
			AppUICollider.Off(1);
		});
	}

	/// <summary>
	/// When the panel reports changed units, they are sent first, and action_ runs only after an OK
	/// status. On an error a dialog opens and action_ is never called. With no changes action_ runs
	/// at once.
	/// </summary>
	public void AddDelegate(Action action_)
	{
		List<int> changeList = m_digestUnitSelMain.GetChangeUnit();

		//公演デッキに変更があった場合
		if (changeList.Count > 0)
		{
			SysRequestUnit.DeckPerformance(changeList, (statusCode) =>
			{
				if (statusCode != enStatusCode.OK )
				{
					DialogNetworkError.OpenTop(statusCode);
					return;
				}

				App.Log("公演デッキ変更");
				action_();
			});
		}
		else
		{
			action_();
		}
	}

	#region Addition 20150911 DigestUnitSel Support
	/// <summary>
	/// requestSupport
	/// </summary>
	private void requestSupport()
	{
		// The flag is raised before the request so that waiting loops started right after this
		// call see it.
		m_isRequest = true;
		SysRequestPerformance.Support(
			(statusCode) =>
			{
				if (statusCode != enStatusCode.OK )
				{
					DialogNetworkError.OpenTop(statusCode);
					return;
				}

				// The friend and guest lists from the response are stored together with EventFlag,
				// and setGuestDownloadList reads GuestInfoList afterwards.
				MonoSingleton<DigestUnitSelDataManager>.Instance.SetGuestList(
					m_performanceSupport.body.friend_list,
					m_performanceSupport.body.guest_list,
					EventFlag);

				m_isRequest = false;
			});
	}

	/// <summary>
	/// setGuestDownloadList
	/// </summary>
	private void setGuestDownloadList(Action<string> action)
	{
		// Each guest adds four paths (icon, card 02, card 03, title) and a fifth for a sub title
		// when titleIdSub has a value.
		for(int i = 0, count = MonoSingleton<DigestUnitSelDataManager>.Instance.GuestInfoList.Count; i < count; ++i) {
			action(SysPath.GetCardIcon(MonoSingleton<DigestUnitSelDataManager>.Instance.GuestInfoList[i].cardId));
			action(SysPath.GetCard02(MonoSingleton<DigestUnitSelDataManager>.Instance.GuestInfoList[i].cardId));
			action(SysPath.GetCard03(MonoSingleton<DigestUnitSelDataManager>.Instance.GuestInfoList[i].cardId));
			action(SysPath.GetTitle(MonoSingleton<DigestUnitSelDataManager>.Instance.GuestInfoList[i].titleId));
			if(MonoSingleton<DigestUnitSelDataManager>.Instance.GuestInfoList[i].titleIdSub != null)
				action(SysPath.GetTitle((int)MonoSingleton<DigestUnitSelDataManager>.Instance.GuestInfoList[i].titleIdSub));	//GuestInfoListのリストのIntは全てNullを許容した変数だった
		}
	}

	/// <summary>
	/// ReRequestSupport
	/// </summary>
	public IEnumerator ReRequestSupport(Action onDownloadAfterAction)
	{
		//データ取得は同期処理で行う
		requestSupport();

		// Waits the same way as DownloadResource before reading the refreshed guest list.
		while(m_isRequest)	//通信が終わるまで回る
		{
			yield return true;
		}

		//ゲストのアイコン等を取得
		List<string> m_downloadList = new List<string>();
		// The paths are collected first and downloaded below, so this method can track every
		// request.
		setGuestDownloadList((path) => { m_downloadList.Add(path); });

		bool isError = false;

		//ダウンロード開始
		var requestList = new List<AppResourceManager.Request>();
		int count = m_downloadList.Count;
		for (int i = 0; i < count; i++)
		{
			// All downloads start before any wait, and then each one is awaited in list order.
			requestList.Add(AppResourceManager.Download(m_downloadList[i], TagName));
		}
		yield return false;

		// 待機
		for (int i = 0; i < count; i++)
		{
			while(requestList[i].keepWaiting)
			{
				yield return false;
			}
			// The first failed request stops the wait, and onDownloadAfterAction is then skipped.
			// With no guests the list is empty and the action runs at once.
			if(requestList[i].IsError)
			{
				isError = true;
				break;
			}
		}

		// ダウンロード成功の場合
		if (!isError)
		{
			onDownloadAfterAction.Invoke();
		}

		yield return true;
	}
	#endregion

	/// <summary>
	/// 緊急公演か
	/// </summary>
	public bool EmergencyFlag
	{
		get
		{
			// Compares the performance type that FromNext set with 3.
			return DigestDataInfo.Digest.BasicInfo.type == 3;
		}
	}

	/// <summary>
	/// イベント開催中か
	/// </summary>
	public bool EventFlag
	{
		// Etude programs count as events as well, so EtudeFlag implies EventFlag.
		get
		{
            //MintDB化
            return (
				DigestDataInfo.BasicInfo.programType == ProgramType.Key
				|| DigestDataInfo.BasicInfo.programType == ProgramType.Pickup
				|| DigestDataInfo.BasicInfo.programType == ProgramType.Etude
				);
		}
	}

	public bool EtudeFlag
	{
		// True only for the Etude program type.
		get
		{
            //MintDB化
			return (DigestDataInfo.BasicInfo.programType == ProgramType.Etude);
		}
	}
	/// <summary>
	/// ブースト付きカード情報取得
	/// </summary>
	public MEventBoostCardObject GetBoostCardInfo(int cardId_)
	{
		// Reads the scene through the static Instance, not this, and returns null for non-event
		// programs or when no boost card matches.
		MEventBoostCardObject boostCard = null;
		if(AppScene<AppSceneDigest>.Instance.EventFlag)
		{
			if (AppScene<AppSceneDigest>.Instance.DigestDataInfo != null || AppScene<AppSceneDigest>.Instance.DigestDataInfo.EventInfo != null)
			{
				boostCard = SysMaster.GetBoostCardObject(AppScene<AppSceneDigest>.Instance.DigestDataInfo.EventInfo.boostCardList, cardId_);
			}
		}
		return boostCard;
	}

	public UICardIcon.SeasonBadge CheckBestSeason(int cardId_)
	{
		// The card id is resolved to a boost card before the badge is chosen.
		MEventBoostCardObject boostCard = GetBoostCardInfo(cardId_);

		return CheckBestSeason(boostCard);
	}

	public UICardIcon.SeasonBadge CheckBestSeason(MEventBoostCardObject mEventBoostCardObject)
	{
		// boost_type is cast straight to SeasonBadge; a null card gives None.
		var IconType = UICardIcon.SeasonBadge.None;
		if (mEventBoostCardObject != null)
		{
			IconType = (UICardIcon.SeasonBadge)mEventBoostCardObject.boost_type;
		}

		return IconType;
	}
	/// <summary>
	/// デッキ番号取得
	/// </summary>
	public string GetUnitNumString(int index_)
	{
		// The five card numbers of deck array entry index_ are joined with underscores, for
		// example 10, 20, 30, 0, 0 gives "10_20_30_0_0"; index_ is the array position, not
		// deck_no.
		string numString = string.Empty;
		numString = numString + SysUser.Instance.u_deck_performance[index_].card_no_1;
		numString = numString + "_" + SysUser.Instance.u_deck_performance[index_].card_no_2;
		numString = numString + "_" + SysUser.Instance.u_deck_performance[index_].card_no_3;
		numString = numString + "_" + SysUser.Instance.u_deck_performance[index_].card_no_4;
		numString = numString + "_" + SysUser.Instance.u_deck_performance[index_].card_no_5;
		return numString;
	}
	#endregion
}
