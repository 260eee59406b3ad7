/*
 * Runs the lesson screen scene in a fixed order of calls. FromNext reads program_id, lesson_id and
 * the resume flag from the previous screen's arguments, takes the save hash from the resume or
 * start response, and takes the deck index from the user's continue data. DownloadResource
 * registers every illustration, voice cue sheet, graffiti image, prefab and sound asset under
 * TagName. Init loads the fixed-string categories, creates the prefab instances, registers cue
 * sheets and builds unitChrSpriteDecalList from the boss card and the five deck cards. FromNext
 * must run first, because the later steps read programId, lessonId and lessonUnitNumber, and
 * UnloadResource releases everything registered under the tag.
 */
using XLua;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Comm.Core.Api.GenericObjects.User.UDeckLesson;
using Comm.Core.Api.GenericObjects.Master.MProgramLesson;
using Comm.Core.Api.GenericObjects.Master.MProgramEtude;

/// <summary>
/// 稽古シーン
/// </summary>
[Hotfix]
public class AppSceneLesson : AppScene<AppSceneLesson>, IAppScene
{
	/// <summary>
	/// Every download, resource load and UI instance in this class is registered under this tag, so
	/// UnloadResource can release them all with one ReleaseTags call.
	/// </summary>
	public const string TagName = "Lesson";

	//稽古のGraffitiの個数
	public const int GraffitiCount = 21;
	public const int SetActiveGraffitiCount = 35;


	/// <summary>
	/// Display data for one lesson character, built in Init. It holds the boss card or one deck
	/// card together with the dialogue lines matched to that character in the LessonMain asset.
	/// </summary>
	public class unitChrSpriteDecal
	{
		public int cardID;				//カードID

		public string chrByName;		//キャラ名

		public string chrName;			//姓+名

		public int chrLevel;			//キャラレベル

		public uint chrExp;             //キャラの絆レベル

		public int crosenessValue;		//親密度

		public string[] slideInWord;	//発言内容

		public string LessonStartWord;	//発言内容

		public string LessonEndWord;	//発言内容

		public Texture texture;         // 画像
	}
	/// <summary>
	/// Created on Init's first character match and only appended to in the code shown. It stays
	/// null when no character matches the asset data.
	/// </summary>
	public List<unitChrSpriteDecal> unitChrSpriteDecalList;

	/// <summary>
	/// Each of these is assigned in Init from a prefab instance. The two cut-in objects and the
	/// rival object are created only for certain program types, so for other programs they stay
	/// null.
	/// </summary>
	public UnityEngine.GameObject lessonMain{ get; private set; }
	public UnityEngine.GameObject lessonResult{ get; private set; }
	public UnityEngine.GameObject tapArea{ get; private set; }
	public UnityEngine.GameObject lessonBg{ get; private set; }
	public UnityEngine.GameObject lessonChr{ get; private set; }
	public UnityEngine.GameObject touchScreen{ get; private set; }
	public UnityEngine.GameObject lessonMainEvCutin{ get; private set; }
	public UnityEngine.GameObject lessonMainEtudeCutin{ get; private set; }
	public UnityEngine.GameObject lessonMainRival{ get; private set; }

	/// <summary>
	/// Each getter reads the shared data store on every access and keeps no copy. FromNext reads
	/// either LessonResume or LessonStart, depending on lessonReturnFlag.
	/// </summary>
	public Comm.Core.Api.Lesson.Start.Response.Root LessonStart { get { return Comm.ApiCommManager.Instance.DataStoreReader.LessonStart; } }
	public Comm.Core.Api.Lesson.Resume.Response.Root LessonResume { get { return Comm.ApiCommManager.Instance.DataStoreReader.LessonResume; } }
	public Comm.Core.Api.Lesson.Step.Response.Root LessonStep { get { return Comm.ApiCommManager.Instance.DataStoreReader.LessonStep; } }
	public Comm.Core.Api.Lesson.End.Response.Root LessonEnd { get { return Comm.ApiCommManager.Instance.DataStoreReader.LessonEnd; } }

	private LessonMainDataScriptableObject _argDataSet;

	private UDeckLessonObject[] userUnitLessonData;

	/// <summary>
	/// True when a lesson is being resumed. In that case the hash comes from the resume response,
	/// the basic BGM cue sheet is downloaded, and Init plays that BGM.
	/// </summary>
	public bool lessonReturnFlag;
	/// <summary>
	/// Zero-based index into u_deck_lesson, taken from the one-based use_deck_no; for example,
	/// use_deck_no 3 gives index 2. It keeps its previous value, 0 on a new instance, when the
	/// continue data is incomplete.
	/// </summary>
	public int lessonUnitNumber;

	private bool _downloadWaitFlag=true;
	public int programId;
	public int lessonId;
	public string hash=string.Empty;

	/// <summary>
	/// Copied in Init from the mission1/2/3 clear flags of the user's record for this program and
	/// lesson.
	/// </summary>
	public int mission01ClearFlag;
	public int mission02ClearFlag;
	public int mission03ClearFlag;

	/// <summary>
	/// Voice cue sheets: appCueSheet0 belongs to the boss card's character, and appCueSheet1 to
	/// appCueSheet5 belong to deck slots 1 to 5.
	/// </summary>
	public AppCueSheet appCueSheet0;
	public AppCueSheet appCueSheet1;
	public AppCueSheet appCueSheet2;
	public AppCueSheet appCueSheet3;
	public AppCueSheet appCueSheet4;
	public AppCueSheet appCueSheet5;

	public AppCueSheet lessonSeCueSheet;	//稽古画面　SE
	public AppCueSheet lessonResultCueSheet;//演出画面　SE

	/// <summary>
	/// Background helper created in onAwake, then used for the lesson background download and for
	/// the prep background instance in Init.
	/// </summary>
	AppPreGBg m_appPreGBg;

	/// <summary>
	/// Creates the background helper here so that it already exists when DownloadResource and Init
	/// use it.
	/// </summary>
	protected override void onAwake()
	{
		App.Log("稽古画面");
		m_appPreGBg = new AppPreGBg();
	}

	// @Override
	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
		// With null args nothing is updated, so programId, lessonId, lessonReturnFlag and hash
		// keep whatever values they held before.
		if (args != null)
		{
			// A Dictionary lists Keys and Values in the same order, so key[i] and val[i] always
			// come from the same entry.
			List<string> key = new List<string>(args.Keys);
			List<object> val = new List<object>(args.Values);


			int size = key.Count;
			for (int i = 0; i < size; i++)
			{
				switch (key[i])
				{
				case "program_id":
					// Unboxing cast: the value must be a boxed int, or the cast throws.
					programId = (int)val[i];
					break;
				case "lesson_id":
					lessonId = (int)val[i];
					break;
				//稽古再開パラメータは、
				//前の画面でStartかResumeどちらの場合でも返ってくる
				case "lessonReturnFlag":
					lessonReturnFlag = (bool)val[i];
					break;
				// Keys other than the three above are ignored.
				default:
					break;
				}
					
			}

			//Hash
			if (lessonReturnFlag)
			{
				hash = LessonResume.body.hash;
			}
			else
			{
				hash = LessonStart.body.hash;
			}


			// Each link of the chain is checked in turn, so a missing continue record or a missing
			// field only logs a message and leaves lessonUnitNumber unchanged.
			if(SysUser.Instance.u_continue != null
				&& SysUser.Instance.u_continue.continue_main != null
				&& SysUser.Instance.u_continue.continue_main.program_id != null
				&& SysUser.Instance.u_continue.continue_main.lesson_id != null
				&& SysUser.Instance.u_continue.continue_main.use_deck_no != null)
			{
				lessonUnitNumber = (int)SysUser.Instance.u_continue.continue_main.use_deck_no-1;
				App.Log("lessonUnitNumber : " + lessonUnitNumber);
			}
			else
			{
				App.Log("u_continue NULL");
			}
		}
	}

	// @Override
	public void FromJump(AppScreen.ScreenType screen)
	{
		// Reaching this scene by jump is not supported: the scene depends on the arguments passed
		// through FromNext.
		App.Assert(false, "FromJumpが未設定");
	}

	// @Override
	public void FromBack(int enumId)
	{
	}

	/// <summary>
	/// リソースのダウンロード
	/// </summary>
	// @Override
	public IEnumerator DownloadResource()
	{
		// The master program-lesson record gives the boss card_id, which is used for its icon, its
		// illustration and its voice.
		var giftData = SysMaster.GetProgramLessonObject(AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId);
		download(SysPath.GetCardIcon(giftData.card_id));	//指定カードIDのアイコン

		// BOSSカードのイラスト
		download(SysPath.GetCard20(giftData.card_id));

		// 編成ボーカルキャラの組に応じて該当するカードのイラストをダウンロードする
		download(SysPath.GetCard20(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_1.Value).card_id));
		// Together with the lines around it, this fetches one illustration per deck slot. Each
		// line indexes u_deck_lesson with lessonUnitNumber, so FromNext must have set that index
		// within the deck array's range.
		download(SysPath.GetCard20(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_2.Value).card_id));
		download(SysPath.GetCard20(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_3.Value).card_id));
		download(SysPath.GetCard20(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_4.Value).card_id));
		download(SysPath.GetCard20(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_5.Value).card_id));

		var masterProgramEtude = SysMaster.Instance.m_program_etude;
		// Every etude entry whose program_id matches adds one boss image. No match adds none, and
		// several matches add several.
		if (masterProgramEtude != null)
		{
			int size = masterProgramEtude.Length;
			for (int i = 0; i < size; i++)
			{
				if (masterProgramEtude[i].program_id == programId)
				{
					// The file name is built from boss_resource_string, for example
					// Img/Chr10/Chr10_ followed by that string and .png.
					download("Img/Chr10/Chr10_" + masterProgramEtude[i].boss_resource_string + ".png");	//稽古BOSSキャラクター(3枚目stage05:Dシーンと4枚目gift01:Fシーン)
				}
			}
		}

		//効果音
		//稽古のSE
		download(SysSound.GetLessonSe().cueSheetAcbDownloadPath);
		download(SysSound.GetLessonSe().cueSheetAwbDownloadPath);

		//結果のSE
		download(SysSound.GeResultSe().cueSheetAcbDownloadPath);
		download(SysSound.GeResultSe().cueSheetAwbDownloadPath);

		//劇場リザルトのSE
		download(SysSound.GetRankUpSe().cueSheetAcbDownloadPath);
		download(SysSound.GetRankUpSe().cueSheetAwbDownloadPath);

		// The basic BGM is fetched only when resuming, which matches Init, where it is played only
		// in that case.
		if (lessonReturnFlag)
		{
			download(SysSound.GetBasicBgm().cueSheetAcbDownloadPath);
			download(SysSound.GetBasicBgm().cueSheetAwbDownloadPath);
		}

		//Cast
		download(SysSound.GetInGameVoice(SysMaster.GetCardObject(giftData.card_id).chara_id).cueSheetAcbDownloadPath);
		download(SysSound.GetInGameVoice(SysMaster.GetCardObject(giftData.card_id).chara_id).cueSheetAwbDownloadPath);
		download(SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_1.Value).card_id).chara_id).cueSheetAcbDownloadPath);
		download(SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_1.Value).card_id).chara_id).cueSheetAwbDownloadPath);
		download(SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_2.Value).card_id).chara_id).cueSheetAcbDownloadPath);
		download(SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_2.Value).card_id).chara_id).cueSheetAwbDownloadPath);
		download(SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_3.Value).card_id).chara_id).cueSheetAcbDownloadPath);
		download(SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_3.Value).card_id).chara_id).cueSheetAwbDownloadPath);
		download(SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_4.Value).card_id).chara_id).cueSheetAcbDownloadPath);
		download(SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_4.Value).card_id).chara_id).cueSheetAwbDownloadPath);
		download(SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_5.Value).card_id).chara_id).cueSheetAcbDownloadPath);
		download(SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_5.Value).card_id).chara_id).cueSheetAwbDownloadPath);

		// The format pads to two digits, so i = 1 gives Img/Graffiti/Graffiti_01.png and i = 21
		// gives Graffiti_21.png.
		for (int i = 1; i <= GraffitiCount; i++)
		{
			string graffitiName = string.Format("Img/Graffiti/Graffiti_{0:00}.png", i);
			download(graffitiName);
		}

		//背景画像
		download("Img/StoryBg01/StoryBg01_028_01.png");
		download("Img/Item01/Item01_001.png");

		// Prefab.
		download("Prefab/UI/CardIcon/CardIcon.prefab");
		download("Prefab/UI/LessonMain/LessonMain.prefab");
		download("Prefab/UI/LessonMain/LessonMain_Result.prefab");
		download("Prefab/UI/LessonMain/LessonMain_TapArea.prefab");
		download("Prefab/UI/LessonMain/LessonMain_EvCutin.prefab");
		download("Prefab/UI/LessonMain/LessonMain_EtudeCutin.prefab");
		download("Prefab/UI/LessonMain/LessonMain_Rival.prefab");
		download("Prefab/3D/LessonMain/Lesson_Bg.prefab");
		download("Prefab/3D/LessonMain/Lesson_Chr.prefab");
		download("Prefab/UI/Dialog/TouchScreen.prefab");
		download("Prefab/Effect/LessonMain/Eff_Tension.prefab");
		download("Prefab/UI/LessonMain/DialogContM_Menu.prefab");
		download("Prefab/UI/LessonMain/DialogContL_Log_Item.prefab");
		download("Prefab/UI/LessonUnitSel/DialogContL_MissionInfo.prefab");
		//キャラセリフ
		download("ScriptableObject/Lesson/LessonMain.asset");

		// 劇場階級アップ.
		SysDownload.CreateRankUp(TagName);

		//背景
		yield return m_appPreGBg.DownloadLessonBg(programId, TagName);
	}

	/// <summary>
	/// ダウンロード
	/// </summary>
	void download(string path)
	{
		// Registers the path for download under TagName, so UnloadResource releases it with the
		// rest.
		AppResourceManager.Download(path, TagName);
	}

	/// <summary>
	/// アンロード
	/// </summary>
	// @Override
	public void UnloadResource()
	{
		// The tag release frees everything registered by download and by the Init loads. The
		// rank-up resources from SysDownload.CreateRankUp are unloaded by their own call.
		AppTagManager.ReleaseTags(TagName);
		SysDownload.UnloadCreateRankUp();
	}

	/// <summary>
	/// 画面の初期化
	/// </summary>
	// @Override
	public IEnumerator Init()
	{
		MonoSingleton<StaticMenu>.Instance.BgOff();

		// The categories load one after another. Each loop yields one frame at a time until
		// IsLoaded reports that the category is ready, and only then is the next category
		// requested.
		PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.LessonMain);

		while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.LessonMain))
		{
			yield return null;
		}
		PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.D_Lesson);

		while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.D_Lesson))
		{
			yield return null;
		}
		PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.D_Mission);

		while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.D_Mission))
		{
			yield return null;
		}
		PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.LessonUnitSel);

		while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.LessonUnitSel))
		{
			yield return null;
		}
		PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.D_Rival);

		while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.D_Rival))
		{
			yield return null;
		}
		PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.D_RivalText);

		while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.D_RivalText))
		{
			yield return null;
		}
			
		// These paths match the prefab paths in DownloadResource with the .prefab extension
		// removed.
		const string lessonMainPath = "Prefab/UI/LessonMain/LessonMain";
		const string lessonResultPath = "Prefab/UI/LessonMain/LessonMain_Result";
		const string lessonTapAreaPath = "Prefab/UI/LessonMain/LessonMain_TapArea";
		const string lessonChrPath = "Prefab/3D/LessonMain/Lesson_Chr";
		const string TouchScreenPath = "Prefab/UI/Dialog/TouchScreen";

		const string LessonMainEvCutinPath = "Prefab/UI/LessonMain/LessonMain_EvCutin";
		const string LessonMainEtudeCutinPath = "Prefab/UI/LessonMain/LessonMain_EtudeCutin";
		const string LessonMainRivalPath = "Prefab/UI/LessonMain/LessonMain_Rival";

		// The prep background is created before the UI instances. Main-screen UI goes to
		// App.UI.Main, the character model to App.UI.D3D and the touch screen to App.UI.Front.
		m_appPreGBg.CreateInstancePrepBg(TagName);
		lessonMain = AppUIManager.CreateInstance(lessonMainPath, App.UI.Main, TagName);
		lessonResult = AppUIManager.CreateInstance(lessonResultPath, App.UI.Main, TagName);
		tapArea = AppUIManager.CreateInstance(lessonTapAreaPath, App.UI.Main, TagName);
		lessonChr = AppUIManager.CreateInstance(lessonChrPath, App.UI.D3D, TagName);
		touchScreen = AppUIManager.CreateInstance(TouchScreenPath, App.UI.Front, TagName);
		var programW = SysMaster.GetProgramObject(programId);
		// Program types 3 and 4 get the event cut-in, and type 5 gets the etude cut-in and the
		// rival panel. Any other type gets none of the three, so code that uses them must allow
		// for null.
		if (programW.program_type == 3 || programW.program_type == 4)
		{	//秘蔵映像
			lessonMainEvCutin = AppUIManager.CreateInstance(LessonMainEvCutinPath, App.UI.Main, TagName);
		}
		else if (programW.program_type == 5)
		{   //劇場ミニステージ
			lessonMainEtudeCutin = AppUIManager.CreateInstance(LessonMainEtudeCutinPath, App.UI.Main, TagName);
			lessonMainRival = AppUIManager.CreateInstance(LessonMainRivalPath, App.UI.Main, TagName);
		}

		//劇場特訓再開の場合
		if (lessonReturnFlag)
		{
			// This is the same BGM that DownloadResource fetched only when resuming. It is faded
			// out over 1.0 and cue "4" is played.
			var info = SysSound.GetBasicBgm();
			{
				AppCueSheet bgmCueSheet = AppCueSheetManager.Instance.addCueSheetList(info.cueSheetName, false, info.cueSheetPath);
				bgmCueSheet.setFadeOutTime(1.0f);
				bgmCueSheet.playBgm("4");
			}
		}

		// If argDataList is null, the whole block below is skipped: the mission flags stay unset,
		// the SE and voice cue sheets are not registered, and unitChrSpriteDecalList stays null.
		_argDataSet = AppResourceManager.Load<LessonMainDataScriptableObject>("ScriptableObject/Lesson/LessonMain.asset", TagName);
		if (_argDataSet.argDataList != null)
		{
			//ユーザーの編成データを受取る
			userUnitLessonData = SysUser.Instance.u_deck_lesson;

			//マスタのGiftのスコアを拾ってくる。
			var info = SysMaster.GetProgramLessonObject(AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId);
			// The user's own record for this program and lesson. It supplies the mission clear
			// flags and the learning value used as the boss's closeness.
			var info2 = SysUser.GetProgramLessonObject(AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId);

			mission01ClearFlag = info2.mission1_clear_flag;
			mission02ClearFlag = info2.mission2_clear_flag;
			mission03ClearFlag = info2.mission3_clear_flag;

			//効果音
			//稽古のSE
			var SeInfo = SysSound.GetLessonSe();
			{
				// The lesson and result SE cue sheets are registered here and kept in fields for
				// the lesson screen to use later.
				lessonSeCueSheet = AppCueSheetManager.Instance.addCueSheetList(SeInfo.cueSheetName, false, SeInfo.cueSheetPath);
			}


			//結果のSE
			var ResultSe = SysSound.GeResultSe();
			{
				lessonResultCueSheet = AppCueSheetManager.Instance.addCueSheetList(ResultSe.cueSheetName, false, ResultSe.cueSheetPath);
			}


			//CueSheet
			var info0 = SysSound.GetInGameVoice(SysMaster.GetCardObject(info.card_id).chara_id);
			// info0 to info5 line up with appCueSheet0 to appCueSheet5: the boss character first,
			// then deck slots 1 to 5.
			var info1 = SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_1.Value).card_id).chara_id);
			var info2_ = SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_2.Value).card_id).chara_id);
			var info3 = SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_3.Value).card_id).chara_id);
			var info4 = SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_4.Value).card_id).chara_id);
			var info5 = SysSound.GetInGameVoice(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_5.Value).card_id).chara_id);
			{
				appCueSheet0 = AppCueSheetManager.Instance.addCueSheetList(info0.cueSheetName, false, info0.cueSheetPath);
				appCueSheet1 = AppCueSheetManager.Instance.addCueSheetList(info1.cueSheetName, false, info1.cueSheetPath);
				appCueSheet2 = AppCueSheetManager.Instance.addCueSheetList(info2_.cueSheetName, false, info2_.cueSheetPath);
				appCueSheet3 = AppCueSheetManager.Instance.addCueSheetList(info3.cueSheetName, false, info3.cueSheetPath);
				appCueSheet4 = AppCueSheetManager.Instance.addCueSheetList(info4.cueSheetName, false, info4.cueSheetPath);
				appCueSheet5 = AppCueSheetManager.Instance.addCueSheetList(info5.cueSheetName, false, info5.cueSheetPath);
			}


			//ドラマパートのキャラ発言設定
			int[] CharaId = new int[6] { SysMaster.GetCardObject(info.card_id).chara_id,
				SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_1.Value).card_id).chara_id,
				SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_2.Value).card_id).chara_id,
				SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_3.Value).card_id).chara_id,
				SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_4.Value).card_id).chara_id,
				SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_5.Value).card_id).chara_id
			};

			// The six arrays built here share one layout: index 0 is the boss card and indexes 1
			// to 5 are deck slots 1 to 5.
			int[] CardId = new int[6] { info.card_id,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_1.Value).card_id,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_2.Value).card_id,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_3.Value).card_id,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_4.Value).card_id,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_5.Value).card_id
			};

			// The boss entry at index 0 has no card name, so its chrByName is an empty string.
			string[] CharaName = new string[6] { string.Empty,
				SysString.GetD_CardName(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_1.Value).card_id).card_name_id),
				SysString.GetD_CardName(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_2.Value).card_id).card_name_id),
				SysString.GetD_CardName(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_3.Value).card_id).card_name_id),
				SysString.GetD_CardName(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_4.Value).card_id).card_name_id),
				SysString.GetD_CardName(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_5.Value).card_id).card_name_id)
			};

			// All six entries, the boss included, are built from chara_first_name_id through
			// GetD_FirstName.
			string[] CharaSeiMei = new string[6] { 
				SysString.GetD_FirstName(SysMaster.GetCharaObject(SysMaster.GetCardObject(info.card_id).chara_id).chara_first_name_id),
				SysString.GetD_FirstName(SysMaster.GetCharaObject(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_1.Value).card_id).chara_id).chara_first_name_id),
				SysString.GetD_FirstName(SysMaster.GetCharaObject(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_2.Value).card_id).chara_id).chara_first_name_id),
				SysString.GetD_FirstName(SysMaster.GetCharaObject(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_3.Value).card_id).chara_id).chara_first_name_id),
				SysString.GetD_FirstName(SysMaster.GetCharaObject(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_4.Value).card_id).chara_id).chara_first_name_id),
				SysString.GetD_FirstName(SysMaster.GetCharaObject(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_5.Value).card_id).chara_id).chara_first_name_id)
			};

			//bossは解放されているので0でOK
			int[] CharaLv = new int[6] { 0,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_1.Value).card_level,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_2.Value).card_level,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_3.Value).card_level,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_4.Value).card_level,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_5.Value).card_level
			};

			//bossは解放されているので0でOK
			uint[] CharaExpLv = new uint[6] { 0,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_1.Value).card_exp,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_2.Value).card_exp,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_3.Value).card_exp,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_4.Value).card_exp,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_5.Value).card_exp
			};

			// The boss's closeness is the user's learning value for this lesson, while each deck
			// card's closeness comes from GetIntimacy of its card number.
			int[] Closeness = new int[6] {
				info2.learning,
				SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_1.Value),
				SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_2.Value),
				SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_3.Value),
				SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_4.Value),
				SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[(int)lessonUnitNumber].card_no_5.Value)
			};

			// For each of the six characters, every argData entry with the same chrID adds one
			// item to the list. A character with no entry adds nothing, so list positions need not
			// match slot positions: if slot 2 has no match, the list holds five items and slot 3
			// ends up at index 2.
			for (int i = 0; i < CharaId.Length; i++)
			{
				for (int j = 0; j < _argDataSet.argDataList.Count; j++)
				{
					if (CharaId[i] == _argDataSet.argDataList[j].chrID)
					{
						unitChrSpriteDecal addChrSpriteDecalList = new unitChrSpriteDecal();
						if (unitChrSpriteDecalList == null)
						{
							unitChrSpriteDecalList = new List<unitChrSpriteDecal>();
						}
						// The twelve slide-in lines of the matched entry are copied into one
						// array, in order from SlideInMessage01 to SlideInMessage12.
						string[] words = new string[12] {
										_argDataSet.argDataList[j].SlideInMessage01,
										_argDataSet.argDataList[j].SlideInMessage02,
										_argDataSet.argDataList[j].SlideInMessage03,
										_argDataSet.argDataList[j].SlideInMessage04,
										_argDataSet.argDataList[j].SlideInMessage05,
										_argDataSet.argDataList[j].SlideInMessage06,
										_argDataSet.argDataList[j].SlideInMessage07,
										_argDataSet.argDataList[j].SlideInMessage08,
										_argDataSet.argDataList[j].SlideInMessage09,
										_argDataSet.argDataList[j].SlideInMessage10,
										_argDataSet.argDataList[j].SlideInMessage11,
										_argDataSet.argDataList[j].SlideInMessage12
										};
						addChrSpriteDecalList.cardID = CardId[i];									//カードID
						addChrSpriteDecalList.chrByName = CharaName[i];								//キャラ名
						addChrSpriteDecalList.chrName = CharaSeiMei[i];								//姓+名
						addChrSpriteDecalList.chrLevel = CharaLv[i];								//キャラレベル
						addChrSpriteDecalList.chrExp = CharaExpLv[i];								//経験値
						addChrSpriteDecalList.slideInWord = words;                                  //発言内容
						addChrSpriteDecalList.LessonStartWord = _argDataSet.argDataList[j].LessonStartWord;					//発言内容
						addChrSpriteDecalList.LessonEndWord = _argDataSet.argDataList[j].LessonEndWord;						//発言内容
						// Loads the Card20 illustration of this card under TagName.
						// DownloadResource registered that illustration for the boss card and for
						// each of the five deck cards.
						addChrSpriteDecalList.texture = AppResourceManager.Load<Texture>(SysPath.GetCard20(CardId[i]), TagName);										// 画像
						// Uses the closeness value at the same index as the character, so the boss
						// gets learning and deck cards get their intimacy.
						addChrSpriteDecalList.crosenessValue = Closeness[i];						//親密度
						unitChrSpriteDecalList.Add(addChrSpriteDecalList);
					}
				}
			}
		}
	}

	//途中遷移用
	// @Override
	public void UpdateStart()
	{
	}
}
