/*
 * Drives the lesson-unit-selection scene through its lifecycle. FromNext reads the program and
 * lesson ids and the deck index. DownloadResource queues icons, prefabs, sound sheets and the
 * background under TagName, so FromNext must run first. Init loads the string tables, builds the
 * UI, registers sounds and starts BGM. SetArgData joins the chosen deck's cards with the lesson
 * asset to build unitChrSpriteDecalList. UpdateStart runs the opening animation, and
 * UnloadResource restores the menu background and releases everything under the tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PrideRia;
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master.MProgramLesson;
using Comm.Core.Api.GenericObjects.User.UCard;

/// <summary>
/// 稽古
/// </summary>
public partial class AppSceneLessonUnitSel : AppScene<AppSceneLessonUnitSel>, IAppScene
{
    /// <summary>
    /// Passed to every download, UI instance and dialog this scene creates, so one ReleaseTags call
    /// in UnloadResource frees them together.
    /// </summary>
    public const string TagName = "LessonUnitSel";

    public GameObject touchScreen
    {
        get;
        private set;
    }

    public GameObject lessonUnitSel
    {
        get;
        private set;
    }

    public GameObject footer
    {
        get;
        private set;
    }

    public GameObject titleBar
    {
        get;
        private set;
    }

    public GameObject header
    {
        get;
        private set;
    }

    public GameObject prepBg
    {
        get;
        private set;
    }


	public GameObject lessonResult
	{
		get;
		private set;
	}

    /// <summary>
    /// Read live from the data store on each access. DownloadSweepCardResource takes the reward
    /// item list from this response.
    /// </summary>
    public Comm.Core.Api.Lesson.Sweep.Response.Root LessonSweep
    {
        get { return Comm.ApiCommManager.Instance.DataStoreReader.LessonSweep; }
    }

    bool _downloadWaitFlag = true;

    /// <summary>
    /// Created in onAwake and used by both DownloadResource and Init, so onAwake must run before
    /// either.
    /// </summary>
    private AppPreGBg m_appPreGBg;

    protected override void onAwake ()
	{
        App.Log ("稽古ユニット選択");

		m_appPreGBg		= new AppPreGBg();
	}

    public int programId;
    public int lessonId;
    //引数は前画面保持情報
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
        if (args != null)
        {
            // Keys and Values of one dictionary enumerate in matching order, so index ii pairs
            // each key with its own value.
            List<string> argKeys = new List<string>(args.Keys);
            List<object> argValues = new List<object>(args.Values);

            int i, ii;

            for (i = argKeys.Count, ii = 0; ii < i; ++ii)
            {
                switch (argKeys[ii])
                {
                    case "program_id":
                        this.programId = (int)argValues[ii];
                        break;
                    case "lesson_id":
                        this.lessonId = (int)argValues[ii];
                        break;
                }
            }

            // The deck index changes only when every listed continue field is non-null. Otherwise
            // it keeps its previous value. Example: use_deck_no 3 gives lessonUnitNumber 2, the
            // third entry of u_deck_lesson.
            if (SysUser.Instance.u_continue != null
                && SysUser.Instance.u_continue.continue_main != null
                && SysUser.Instance.u_continue.continue_main.program_id != null
                && SysUser.Instance.u_continue.continue_main.lesson_id != null
                && SysUser.Instance.u_continue.continue_main.use_deck_no != null)
            {
                lessonUnitNumber = SysUser.Instance.u_continue.continue_main.use_deck_no.Value - 1;//Dataはdeck_numberc_numberだが、SysUSerで1加算するためここでは減算してcountにあわせる
                App.Log("lessonUnitNumber : " + lessonUnitNumber);
            }
            else
            {
                App.Log("u_continue NULL");
            }
        }
    }

    public void FromJump(AppScreen.ScreenType screen)
    {
        App.Assert(false, "FromJumpが未設定");
    }

    //引数は同一画面へのバック時に使用
    public void FromBack(int enumId)
    {
    }

    /// <summary>
    /// Coroutine that queues downloads under TagName and needs programId and lessonId already set.
    /// Only the background step yields, so the caller's enumeration waits on that step alone.
    /// </summary>
    public System.Collections.IEnumerator DownloadResource()
    {
        // カードアイコンまたは任意の画像＆立ち絵＆詳細BG
        {
            // ダウンロードと同時にメモリにあげる
            UCardObject[] list = SysUser.Instance.u_card;
            // One icon per owned card, so the download count grows with the user's collection.
            int cnt = list.Length;
            for(int ii=0; ii<cnt; ++ii) 
            {
                download(SysPath.GetCardIcon(list[ii].card_id));
            }
            download("Img/Card01/Card01_000_000.png"); // PrepBgDetailPanelの替わりの動物画像
        }

        download("ScriptableObject/Lesson/LessonMain.asset");

        // prefab
        {
            download("Prefab/UI/CardIcon/CardIcon.prefab");
            download("Prefab/UI/LessonUnitSel/LessonUnitSel_Unit_Item.prefab");
            download("Prefab/UI/LessonUnitSel/LessonUnitSel.prefab");
            download("Prefab/UI/LessonUnitSel/LessonMain_Sweep_Result.prefab");
            download("Prefab/UI/Dialog/DialogContL_Scroll_V.prefab");
            download("Prefab/UI/LessonUnitSel/DialogContL_Sweep_Result.prefab");
            download("Prefab/UI/LessonUnitSel/DialogContL_MissionInfo.prefab");
            download("Prefab/UI/LessonUnitSel/LessonUnitSel_TapArea.prefab");
            download("Prefab/UI/Dialog/DialogContS_Text.prefab");
            download("Prefab/UI/Dialog/TouchScreen.prefab");
            download("Prefab/UI/RankUp/RankUp.prefab");
            download("Prefab/UI/LessonUnitSel/DialogContL_Reward_Item.prefab");
        }

        SysDownload.DialogMemberChange(AppSceneLessonUnitSel.TagName);
        SysDownload.DialogLPSPEXP     (AppSceneLessonUnitSel.TagName);


        // 稽古選択SE
		{
			SysSound.CueSheetInfo seSheetData = SysSound.GetLessonSe();		// 稽古SEキューシートの取得
			// The returned sheet is stored now and replaced when Init registers the same sheet
			// info again.
			lessonSeCueSheet = AppCueSheetManager.Instance.addCueSheetList( seSheetData.cueSheetName , false , 
				seSheetData.cueSheetPath , null);


			SysSound.CueSheetInfo seResultSheetData = SysSound.GeResultSe();		// 結果SEキューシートの取得
			lessonResultCueSheet = AppCueSheetManager.Instance.addCueSheetList( seResultSheetData.cueSheetName , false , seResultSheetData.cueSheetPath , null);
		
		
			// The sheet needs both its .acb and .awb files, so both paths of each sheet are
			// queued.
			download(seSheetData.cueSheetAcbDownloadPath);
			download(seSheetData.cueSheetAwbDownloadPath);

			download(seResultSheetData.cueSheetAcbDownloadPath);
			download(seResultSheetData.cueSheetAwbDownloadPath);

		}


        // The master row for the selected program and lesson. Its card_id names the program's own
        // card, used again in SetArgData as slot 0.
        MProgramLessonObject programLesson = SysMaster.GetProgramLessonObject(programId, lessonId);
        int programCardId = programLesson.card_id;

        download(SysPath.GetCardIcon(programCardId));
        download(SysPath.GetCardIcon(programLesson.card_id));

		// PreGBgダウンロード
        System.Collections.IEnumerator preBgDownload = m_appPreGBg.DownloadPreBg(programId, TagName);
        // Forwards each yielded value of the nested enumerator, so the BGM downloads below are
        // queued only after the background download coroutine finishes.
        while (preBgDownload.MoveNext())
        {
            yield return preBgDownload.Current;
        }

		download(SysSound.GetBasicBgm().cueSheetAcbDownloadPath);
		download(SysSound.GetBasicBgm().cueSheetAwbDownloadPath);
    }

    /// <summary>
    /// Queues Card20 images for the program card and the five deck cards at lessonUnitNumber. These
    /// are the same paths SetArgData stores as decal textures. Each card_no_N must be non-null,
    /// since .Value on an empty nullable throws InvalidOperationException.
    /// </summary>
    public void DownloadSweepCardResource()
    {
        // カードアイコンまたは任意の画像＆立ち絵＆詳細BG
        {
			MProgramLessonObject programLesson = SysMaster.GetProgramLessonObject(programId, lessonId);

			int programCardId = programLesson.card_id;

			download(SysPath.GetCard20(programLesson.card_id));

            download(SysPath.GetCard20(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_1.Value).card_id));
            download(SysPath.GetCard20(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_2.Value).card_id));
            download(SysPath.GetCard20(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_3.Value).card_id));
            download(SysPath.GetCard20(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_4.Value).card_id));
            download(SysPath.GetCard20(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_5.Value).card_id));

            // Reward icons are queued only when the sweep response has a clear block and an item
            // list, one per entry keyed by type and option_id.
            if (Instance.LessonSweep.body.lesson_clear != null)
            {
                if (Instance.LessonSweep.body.lesson_clear.item_event_info != null)
                {
                    for (int i = 0; i < Instance.LessonSweep.body.lesson_clear.item_event_info.Length; ++i)
                    {
                        download(SysPath.GetIcon(Instance.LessonSweep.body.lesson_clear.item_event_info[i].type, Instance.LessonSweep.body.lesson_clear.item_event_info[i].option_id));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Queues the path under TagName with no completion callback.
    /// </summary>
    void download(string path)
    {
        AppResourceManager.Download(path, TagName, null);
    }

    /// <summary>
    /// Turns the static menu background back on, which UpdateStart turned off, and skips that when
    /// no StaticMenu exists. Then it frees every resource under TagName.
    /// </summary>
    public void UnloadResource()
    {
        if (MonoSingleton<StaticMenu>.Instance != null)
        {
            MonoSingleton<StaticMenu>.Instance.BgOn();
        }

        AppTagManager.ReleaseTags(TagName);
    }

    /// <summary>
    /// Coroutine that builds the scene after the resources are downloaded. The string categories
    /// load one after another, each polled once per frame until loaded.
    /// </summary>
    public System.Collections.IEnumerator Init()
    {
        //UICollider ON
        AppUICollider.On();

        MonoSingleton<StaticMenu>.Instance.AddBack(0);

        PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.LessonUnitSel);
		while(PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.LessonUnitSel) == false) yield return null;

        PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.D_Lesson);
        while(PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.D_Lesson) == false) yield return null;

        PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.LessonMain);
        while(PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.LessonMain) == false) yield return null;

        PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.D_Mission);
        while(PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.D_Mission) == false) yield return null;

		string path = "Prefab/UI/LessonUnitSel/LessonUnitSel.prefab";
		// The main panel goes on the Main layer first. The touch screen goes on Front so it sits
		// above it.
		lessonUnitSel = AppUIManager.CreateInstance(path, App.UI.Main, TagName);

		m_appPreGBg.CreateInstancePrepBg(TagName);

        touchScreen = AppUIManager.CreateInstance("Prefab/UI/Dialog/TouchScreen.prefab", App.UI.Front, TagName);

		AppUIManager.CreateInstance("Prefab/UI/LessonUnitSel/LessonUnitSel_TapArea", App.UI.Main, TagName);

		// MainInit runs after the background, touch screen and tap area instances already exist.
		var main = lessonUnitSel.GetComponent<LessonUnitSelMain>();
		main.MainInit();

        // The sweep result panel is instanced after MainInit and kept in lessonResult for later
        // use.
        lessonResult = AppUIManager.CreateInstance("Prefab/UI/LessonUnitSel/LessonMain_Sweep_Result.prefab", App.UI.Main, TagName);

		//---SE-------------------------------
		SysSound.CueSheetInfo seSheetData = SysSound.GetLessonSe();		// 稽古SEキューシートの取得
		lessonSeCueSheet = AppCueSheetManager.Instance.addCueSheetList( seSheetData.cueSheetName , false , seSheetData.cueSheetPath , null);

		SysSound.CueSheetInfo seResultSheetData = SysSound.GeResultSe();		// 結果SEキューシートの取得
		lessonResultCueSheet = AppCueSheetManager.Instance.addCueSheetList( seResultSheetData.cueSheetName , false , seResultSheetData.cueSheetPath , null);

		//---BGM------------------------------
		MonoSingleton<AppBgmManager>.Instance.PlayStop();
		SysSound.CueSheetInfo bgmSheetData = SysSound.GetBasicBgm();
		AppCueSheet bgmCueSheet = AppCueSheetManager.Instance.addCueSheetList( bgmSheetData.cueSheetName , false , bgmSheetData.cueSheetPath , null);
		bgmCueSheet.setFadeOutTime(1f);
		bgmCueSheet.playBgm("4", null);

        yield return null;
	}

	/// <summary>
	/// // 内部保持引数セット
	/// </summary>
	public void SetArgData()
	{
		_argDataSet = AppResourceManager.Load<LessonMainDataScriptableObject>("ScriptableObject/Lesson/LessonMain.asset","Lesson");
			
		// If the asset has no argDataList, the method returns without creating or changing
		// unitChrSpriteDecalList.
		if(ReferenceEquals(_argDataSet.argDataList, null) == false)
		{
			MProgramLessonObject programLessonObg = SysMaster.GetProgramLessonObject(programId,lessonId);

			//---データ作り
			int[]						chrID		  = new int[]{SysMaster.GetCardObject(programLessonObg.card_id).chara_id,
				SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_1.Value).card_id).chara_id,
				SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_2.Value).card_id).chara_id,
				SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_3.Value).card_id).chara_id,
				SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_4.Value).card_id).chara_id,
				SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_5.Value).card_id).chara_id};
				
			int[]						cardID		  = new int[]{programLessonObg.card_id,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_1.Value).card_id,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_2.Value).card_id,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_3.Value).card_id,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_4.Value).card_id,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_5.Value).card_id};
				
			string[]					chrByName	  = new string[]{string.Empty, 
				SysString.GetD_CardName(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_1.Value).card_id).card_name_id),
				SysString.GetD_CardName(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_2.Value).card_id).card_name_id),
				SysString.GetD_CardName(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_3.Value).card_id).card_name_id),
				SysString.GetD_CardName(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_4.Value).card_id).card_name_id),
				SysString.GetD_CardName(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_5.Value).card_id).card_name_id)};
					
			string[]					chrName		  = new string[]{SysString.GetD_FirstName(SysMaster.GetCharaObject(SysMaster.GetCardObject(programLessonObg.card_id).chara_id).chara_first_name_id)
				,SysString.GetD_FirstName(SysMaster.GetCharaObject(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_1.Value).card_id).chara_id).chara_first_name_id),
				SysString.GetD_FirstName(SysMaster.GetCharaObject(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_2.Value).card_id).chara_id).chara_first_name_id),
				SysString.GetD_FirstName(SysMaster.GetCharaObject(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_3.Value).card_id).chara_id).chara_first_name_id),
				SysString.GetD_FirstName(SysMaster.GetCharaObject(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_4.Value).card_id).chara_id).chara_first_name_id),
				SysString.GetD_FirstName(SysMaster.GetCharaObject(SysMaster.GetCardObject(SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_5.Value).card_id).chara_id).chara_first_name_id)};
				
			int[]						chrLevel	  = new int[]{0,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_1.Value).card_level,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_2.Value).card_level,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_3.Value).card_level,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_4.Value).card_level,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_5.Value).card_level};
				
			uint[]						chrExp		  = new uint[]{0,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_1.Value).card_exp,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_2.Value).card_exp,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_3.Value).card_exp,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_4.Value).card_exp,
				SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_5.Value).card_exp};
				
			int[]						chrCloseness  = new int[]{0,
				SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_1.Value),
				SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_2.Value),
				SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_3.Value),
				SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_4.Value),
				SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[lessonUnitNumber].card_no_5.Value)};
				
			// Rebuilt from empty on each call, so repeated calls do not append to earlier results.
			unitChrSpriteDecalList		  = new List<unitChrSpriteDecal>();
			
			// Every asset row whose chrID matches a slot's character adds one decal. A character
			// with no row adds none, and two rows add two. Example: chrID {7,3,3,...} with rows
			// only for 3 gives decals for slots 1 and 2 and none for slot 0.
			for(int i=0; i<chrID.Length; ++i)
			{
				for(int j = 0; j < _argDataSet.argDataList.Count; ++j)
				{
					if(chrID[i] == _argDataSet.argDataList[j].chrID)
					{
						unitChrSpriteDecal decal = new unitChrSpriteDecal();
							
						if(ReferenceEquals(unitChrSpriteDecalList, null) == true)
						{
							unitChrSpriteDecalList = new List<unitChrSpriteDecal>();
						}
							
						// The twelve slide-in messages are kept in their numbered order.
						string[] test = { _argDataSet.argDataList[j].SlideInMessage01,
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
							_argDataSet.argDataList[j].SlideInMessage12 };
							
							decal.cardID = cardID[i];
							decal.chrByName = chrByName[i];
							decal.chrName = chrName[i];
							decal.chrLevel = chrLevel[i];
							decal.chrExp = chrExp[i];
							decal.slideInWord = test;
							decal.LessonStartWord = _argDataSet.argDataList[j].LessonStartWord;
							decal.LessonEndWord = _argDataSet.argDataList[j].LessonEndWord;
							decal.texture = SysPath.GetCard20(cardID[i]);
							// Closeness comes from SysUser.GetIntimacy on the deck's card number,
							// and the program card's slot stays 0.
							decal.crosenessValue = chrCloseness[i];
							
							unitChrSpriteDecalList.Add(decal);
					}
				}
			}
		}
	}

    //開始演出用
    public void UpdateStart()
    {
        MonoSingleton<StaticMenu>.Instance.BgOff();

        LessonUnitSelMain lessonUnitSelMain = lessonUnitSel.GetComponent<LessonUnitSelMain>();
        lessonUnitSelMain.StartAnimation();
    }
}
