/*
 * Coroutines for the end of a lesson. endChr raises one unit character's closeness gauge one point
 * per frame. lessonClearAnimation fills the result screen from the lesson-end response, plays the
 * result belts, mission icon effects and reward dialogs, then the drop items and an overflow
 * notice, and moves to the Acting_Main screen after a final tap. Both run as Unity coroutines and
 * share _tapFlag, which they reset before a step and poll each frame to jump that step to its end
 * state. Animation callbacks only clear local wait flags, and the coroutine polls those flags to
 * move on.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.Master;
using PrideRia;



/// <summary>
/// レッスンメイン.（スターピース・ネーム表示等）
/// </summary>
public partial class LessonMain : MonoBehaviour
{
	/// <summary>
	/// Animates a gain of addValue_ closeness points for the character at unitChrNumber_, calling
	/// crossenesGaugeUp with running totals 1, 2, 3 and so on. It stops at the card's maximum, and
	/// then sets _crossnesGaugeUpEndFlag[number_] so the caller can tell that this gauge has
	/// finished.
	/// </summary>
	IEnumerator endChr(int number_, int unitChrNumber_, int addValue_)
	{
		int CR;
		int CRMAX;
		int addValue;
		// Starting value and card maximum are read once, so the cap check below compares against
		// the value from before the animation, not against any updated value.
		CR = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[unitChrNumber_].crosenessValue;
		CRMAX = SysMaster.GetIntimacyMax_01(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[unitChrNumber_].cardID);
		// addValue is the running amount added so far. It is passed as a total, not as a one-point
		// step.
		addValue = 1;
		// If addValue_ is zero or negative the loop never runs and the end flag is set at once.
		while (addValue_>= addValue) {
			// Stops before passing the maximum. For example, with CR=95, CRMAX=100 and
			// addValue_=10, totals 1 to 5 are shown, and at total 6 the check 100 < 101 ends the
			// loop.
			if (CRMAX < CR + addValue) {
				break;
			}
			crossenesGaugeUp(number_, unitChrNumber_, addValue, false);
			addValue++;
			// On a tap the rest of the animation is skipped. count becomes min(addValue_, CRMAX -
			// CR), or 0 when CR is already at or above CRMAX, and that total is applied in one
			// call with the last argument true.
			if(_tapFlag){
				int count = 0;
				for(;addValue_ > count;count++){
					// With CR=95, CRMAX=100 and addValue_=10, the count loop breaks at count=5,
					// because 100 <= 100.
					if(CRMAX <= CR + count){
						break;
					}
				}
				crossenesGaugeUp(number_, unitChrNumber_, count, true);
				break;
			}
			// Waits one frame between gauge steps, so a gain of N points takes about N frames
			// unless tapped.
			yield return 0;
		}
		// Set after a normal finish, a cap or a tap, so every exit path marks this gauge done.
		_crossnesGaugeUpEndFlag [number_] = true;
	}
	/// <summary>
	/// Runs the whole lesson-result sequence in a fixed order: setup, mission icon states, merged
	/// drop list, belt animations, mission effects and reward dialogs, drop "Change" animations,
	/// overflow notice, tap wait, then the scene change. The three mission arguments are replaced
	/// from master data before any use.
	/// </summary>
	IEnumerator lessonClearAnimation(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject mission01object, Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject mission02object, Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject mission03object)
	{
		// itemExists turns true only when at least one mission effect object is played. It decides
		// whether the reward dialogs open.
		bool itemExists = false;
		// Reused handshake flag: set true before an animation, cleared by its end callback, polled
		// once per frame.
		bool wait = false;
		//===設定用の情報をセットアップ===//
		LessonResult.instance.ctrlInfoBeltSetCtrlMasterLabelTitle.GetComponent<UILabel>().text = ctrlStartLabelName.text;
		// The result-belt icon always uses the card at index 0 of the unit list.
		LessonResult.instance.ctrlInfoBeltSetCtrlMasterImgChr.GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCardIcon(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[0].cardID), "Lesson");
		// Level icons switch on at closeness thresholds 30, 60 and 100 of _crosenessList[0]. For
		// example, 65 lights icons 1 and 2, and 100 lights all three.
		if(_crosenessList[0]>= 30)
		{
			LessonResult.instance.ctrlInfoBeltSetCtrlMasterIcon01.GetComponent<UISprite>().spriteName = "IconLv_1";
		}
		if(_crosenessList[0]>= 60)
		{
			LessonResult.instance.ctrlInfoBeltSetCtrlMasterIcon02.GetComponent<UISprite>().spriteName = "IconLv_1";
		}
		if(_crosenessList[0]>= 100)
		{
			LessonResult.instance.ctrlInfoBeltSetCtrlMasterIcon03.GetComponent<UISprite>().spriteName = "IconLv_1";
		}
		// The label's current text serves as the format template, with {0} taking common string 41
		// and {1} the closeness value, so the template must still hold its placeholders when this
		// runs.
		LessonResult.instance.ctrlInfoBeltSetCtrlMasterLabelNum.GetComponent<UILabel>().text = string.Format(LessonResult.instance.ctrlInfoBeltSetCtrlMasterLabelNum.GetComponent<UILabel>().text
		                                                                                                      ,PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 41),_crosenessList[0].ToString());
		
		//指定のミッション情報を取得しておく
		mission01object = SysMaster.GetProgramLessonMissionObject(AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId, 1);
		mission02object = SysMaster.GetProgramLessonMissionObject(AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId, 2);
		mission03object = SysMaster.GetProgramLessonMissionObject(AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId, 3);
		
		//レッスン終了時のミッションクリア情報の取得
		int mission01LessonEndClearFlag = 0;
		int mission02LessonEndClearFlag = 0;
		int mission03LessonEndClearFlag = 0;
		
		
		Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject uprogramLessonObject;
		// Stored per-lesson mission flags. They are compared with the scene's flags further down
		// to choose which icons get an effect, and all three must be 1 for the second reward
		// dialog.
		uprogramLessonObject = SysUser.GetProgramLessonObject(AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId);
		
		mission01LessonEndClearFlag = uprogramLessonObject.mission1_clear_flag;
		mission02LessonEndClearFlag = uprogramLessonObject.mission2_clear_flag;
		mission03LessonEndClearFlag = uprogramLessonObject.mission3_clear_flag;
		
		// Icons whose scene clear flag is 1 are put straight into their "On" state.
		if(AppScene<AppSceneLesson>.Instance.mission01ClearFlag == 1){
			AnimatorHelper.Get(LessonResult.instance.ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation).Play("On");
		}
		if(AppScene<AppSceneLesson>.Instance.mission02ClearFlag == 1){
			AnimatorHelper.Get(LessonResult.instance.ctrlInfoBeltSetCtrlMissionCtrlIcon02Animation).Play("On");
		}
		if(AppScene<AppSceneLesson>.Instance.mission03ClearFlag == 1){
			AnimatorHelper.Get(LessonResult.instance.ctrlInfoBeltSetCtrlMissionCtrlIcon03Animation).Play("On");
		}

		
		//ドロップアイテムを一旦全て非表示にしておく
		LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop01.SetActive(false);
		// All eight drop slots are hidden first, so slots beyond the number of merged items stay
		// hidden.
		LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop02.SetActive(false);
		LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop03.SetActive(false);
		LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop04.SetActive(false);
		LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop05.SetActive(false);
		LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop06.SetActive(false);
		LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop07.SetActive(false);
		LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop08.SetActive(false);
		
		/**今回のドロップアイテム**/
		List<lessonClearItem> lessonClearItemList = new List<lessonClearItem>();

		// With no lesson_clear or no item_event_info the list stays empty, and no drop slots or
		// drop animations follow.
		if(AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear != null && AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear.item_event_info != null){
			int missionLength = AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear.item_event_info.Length;
			App.Log("mission length : " + missionLength);
			// Each received entry is copied into a lessonClearItem. The coroutine yields once per
			// entry and once per comparison, so the merge is spread over several frames.
			for(int count =0; missionLength > count; count++){
				lessonClearItem lessonClearItemWork = new lessonClearItem();
				lessonClearItemWork.type = AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear.item_event_info[count].type;
				lessonClearItemWork.num = AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear.item_event_info[count].num;
				lessonClearItemWork.optionId = AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear.item_event_info[count].option_id;
				App.Log("type : " + lessonClearItemWork.type);
				App.Log("num : " + lessonClearItemWork.num);
				App.Log("option_id : " + lessonClearItemWork.optionId);
				//既に格納してある際に合算する為
				int listLength = lessonClearItemList.Count;
				// opflag ends true only when no stored entry matched. A match adds the quantity to
				// that stored entry in place and adds nothing. For example, a stored (type 1,
				// option 5, num 2) plus an incoming (1, 5, 3) becomes num 5.
				if(listLength != 0){
					// Later entries are merged by type and optionId; a null optionId is merged
					// by type alone.
						bool opflag = false;
						for(int listLengthCount =0; listLength > listLengthCount; listLengthCount++){
							if(lessonClearItemList[listLengthCount].type == lessonClearItemWork.type && lessonClearItemList[listLengthCount].optionId == lessonClearItemWork.optionId){
								opflag = false;
								//数量加算
								lessonClearItemList[listLengthCount].num += lessonClearItemWork.num;
								break;
							//格納
							}else{
								opflag = true;
							}
							yield return null;
						}
						if(opflag){
							lessonClearItemList.Add(lessonClearItemWork);
						}
				}else{
					lessonClearItemList.Add(lessonClearItemWork);
				}
				yield return null;
			}
		}else{
			App.Log("lesson_clear item_event_info NULL");
		}
		
		/**ドロップアニメーション用のゲームオブジェクトの取得**/
		List<GameObject> ctrlInfoBeltSetCtrlDropItemDrop = new List<GameObject>();
		List<GameObject> ctrlInfoBeltSetCtrlDropItemDropImgDrop = new List<GameObject>();
		List<GameObject> ctrlInfoBeltSetCtrlDropItemDropLabelNum = new List<GameObject>();
		
		// At most eight slots exist on the result screen, so any merged entries past the eighth
		// are not shown.
		int lessonClearItemListLength = Mathf.Min(lessonClearItemList.Count, 8);
		
		// Slot numbers 1 to 8 each map to a fixed set of result-screen objects, in list order; only
		// the first eight entries are shown.
		for(int count =1; count <= lessonClearItemListLength; count++){
			// The three lists are filled in slot order, so index count-1 in each list refers to
			// the same slot and the same merged item.
			switch(count){
			case 1:
				ctrlInfoBeltSetCtrlDropItemDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop01);
				ctrlInfoBeltSetCtrlDropItemDropImgDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop);
				ctrlInfoBeltSetCtrlDropItemDropLabelNum.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop01LabelNum);
				break;
			case 2:
				ctrlInfoBeltSetCtrlDropItemDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop02);
				ctrlInfoBeltSetCtrlDropItemDropImgDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop);
				ctrlInfoBeltSetCtrlDropItemDropLabelNum.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop02LabelNum);
				break;
			case 3:
				ctrlInfoBeltSetCtrlDropItemDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop03);
				ctrlInfoBeltSetCtrlDropItemDropImgDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop);
				ctrlInfoBeltSetCtrlDropItemDropLabelNum.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop03LabelNum);
				break;
			case 4:
				ctrlInfoBeltSetCtrlDropItemDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop04);
				ctrlInfoBeltSetCtrlDropItemDropImgDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop);
				ctrlInfoBeltSetCtrlDropItemDropLabelNum.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop04LabelNum);
				break;
			case 5:
				ctrlInfoBeltSetCtrlDropItemDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop05);
				ctrlInfoBeltSetCtrlDropItemDropImgDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop);
				ctrlInfoBeltSetCtrlDropItemDropLabelNum.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop05LabelNum);
				break;
			case 6:
				ctrlInfoBeltSetCtrlDropItemDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop06);
				ctrlInfoBeltSetCtrlDropItemDropImgDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop);
				ctrlInfoBeltSetCtrlDropItemDropLabelNum.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop06LabelNum);
				break;
			case 7:
				ctrlInfoBeltSetCtrlDropItemDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop07);
				ctrlInfoBeltSetCtrlDropItemDropImgDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop);
				ctrlInfoBeltSetCtrlDropItemDropLabelNum.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop07LabelNum);
				break;
			case 8:
				ctrlInfoBeltSetCtrlDropItemDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop08);
				ctrlInfoBeltSetCtrlDropItemDropImgDrop.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop);
				ctrlInfoBeltSetCtrlDropItemDropLabelNum.Add(LessonResult.instance.ctrlInfoBeltSetCtrlDropItemDrop08LabelNum);
				break;
			}
			ctrlInfoBeltSetCtrlDropItemDrop[count-1].SetActive(true);
			
			// The icon comes from the item's type and option id.
			ctrlInfoBeltSetCtrlDropItemDropImgDrop[count-1].GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetIcon(lessonClearItemList[count-1].type,lessonClearItemList[count-1].optionId), "Lesson");
			// The quantity label is shown only for amounts above 1. For a single item the label
			// object is deactivated.
			if(lessonClearItemList[count-1].num > 1){
				ctrlInfoBeltSetCtrlDropItemDropLabelNum[count-1].GetComponent<UILabel>().text = string.Format(SysString.GetCommon(FixedStringAppStringCmn.ID.Quantity), lessonClearItemList[count-1].num);
			}else{
				ctrlInfoBeltSetCtrlDropItemDropLabelNum[count-1].SetActive(false);
			}
		}
		
		// The character belt plays "Out". In the tutorial (main_tutorial_clear_flag 0) the info
		// belt is then deactivated and the wait ends; otherwise the info belt plays "In" and the
		// wait ends in its callback.
		wait = true;
		AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson06", null);
		AnimatorHelper.Get(LessonResult.instance.ctrlChrBeltSetAnimation).Play("Out", gameObject =>
		      {
				int tutorialId = SysUser.Instance.main_tutorial_id;
				if(SysUser.Instance.main_tutorial_clear_flag == 0)
				{
					LessonResult.instance.ctrlInfoBeltSetAnimation.SetActive(false);
					wait = false;
				}
			else
				{
			AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson06", null);
		AnimatorHelper.Get(LessonResult.instance.ctrlInfoBeltSetAnimation).Play("In", gameObject2 =>
		      {
			wait = false;
		});
				}
		});

		// Polls once per frame until one of the belt callbacks above clears wait.
		while(wait){
			App.Log("アニメーション待ち34");
			yield return 0;
        }
		
		// The balloon "In" animation is not waited for. When it ends, the "lesson05" voice plays
		// on the cue sheet matching _sileInChrNumber (0 to 5). Other values, or a null cue sheet,
		// play nothing.
		AnimatorHelper.Get(ctrlBallonAnimation).Play("In", gameObject3 =>
		{
			switch(_sileInChrNumber){
			case 0:
				if(AppScene<AppSceneLesson>.Instance.appCueSheet0 != null){
					AppScene<AppSceneLesson>.Instance.appCueSheet0.playVoice("lesson05");
				}
				break;
			case 4:
				if(AppScene<AppSceneLesson>.Instance.appCueSheet4 != null){
					AppScene<AppSceneLesson>.Instance.appCueSheet4.playVoice("lesson05");
				}
				break;
			case 2:
				if(AppScene<AppSceneLesson>.Instance.appCueSheet2 != null){
					AppScene<AppSceneLesson>.Instance.appCueSheet2.playVoice("lesson05");
				}
				break;
			case 1:
				if(AppScene<AppSceneLesson>.Instance.appCueSheet1 != null){
					AppScene<AppSceneLesson>.Instance.appCueSheet1.playVoice("lesson05");
				}
				break;
			case 3:
				if(AppScene<AppSceneLesson>.Instance.appCueSheet3 != null){
					AppScene<AppSceneLesson>.Instance.appCueSheet3.playVoice("lesson05");
				}
				break;
			case 5:
				if(AppScene<AppSceneLesson>.Instance.appCueSheet5 != null){
					AppScene<AppSceneLesson>.Instance.appCueSheet5.playVoice("lesson05");
				}
				break;
			}
		});
	
		AnimatorHelper.Get(AppScene<AppSceneLesson>.Instance.touchScreen.GetComponent<TouchScreen>().Anime.gameObject).Play("In");
		
		/***ミッションクリアのエフェクト***/
		List<GameObject> missionIconEffects = new List<GameObject>();
		
		// An icon effect is queued only where the stored flag and the scene flag differ.
		if(mission01LessonEndClearFlag != AppScene<AppSceneLesson>.Instance.mission01ClearFlag){
			missionIconEffects.Add(LessonResult.instance.ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation);
		}
		
		if(mission02LessonEndClearFlag != AppScene<AppSceneLesson>.Instance.mission02ClearFlag){
			missionIconEffects.Add(LessonResult.instance.ctrlInfoBeltSetCtrlMissionCtrlIcon02Animation);
		}
		
		if(mission03LessonEndClearFlag != AppScene<AppSceneLesson>.Instance.mission03ClearFlag){
			missionIconEffects.Add(LessonResult.instance.ctrlInfoBeltSetCtrlMissionCtrlIcon03Animation);
		}
		/***チュートリアル時は、エフェクトをかけない***/
		int id = SysUser.Instance.main_tutorial_id;
		// Everything from here to the overflow notice runs only after the main tutorial is
		// cleared: mission effects, reward dialogs, drop "Change" animations and the overflow
		// belt. In the tutorial the drop slots stay as set up above.
		if(SysUser.Instance.main_tutorial_clear_flag != 0)
		{
		int effectCount = missionIconEffects.Count;
		itemExists = false;
		// _tapFlag is not reset between icons, so after one tap every remaining icon jumps to "On"
		// without waiting.
		_tapFlag = false;
		wait = true;
		for(int cnt =0;effectCount > cnt;cnt++){
			// The check uses Unity object truthiness, so a null or destroyed icon object is
			// skipped and leaves wait true for the next icon.
			if(missionIconEffects[cnt]){
				itemExists = true;
				AnimatorHelper.Get(missionIconEffects[cnt]).Play("In",gameobject=>{
					wait = false;
				});
			// Waits for the "In" callback. A tap instead stops the animation and plays "On", which
			// shows the final state at once.
			while(wait){
				App.Log("アニメーション待ち44");
				//タップが終了している場合は、見た目上だけの終了にする
				if(_tapFlag){
					//アニメーションを止める
					AnimatorHelper.Get(missionIconEffects[cnt]).Stop();
					//アニメーションを最終地点に変更する
					AnimatorHelper.Get(missionIconEffects[cnt]).Play("On");
					
					wait = false;
				}
				yield return null;
			}
			wait=true;
			}
		}
		//ウィンドウ開く
		if(itemExists){
		// Cleared only when the last dialog of the chain closes. The coroutine waits on this flag
		// after setting up the first dialog.
		bool windowOpenwaitFlag = true;
		// First reward dialog. Its button plays the dialog's "Out". After that, it either opens a
		// second dialog when all three stored mission flags are 1, or it ends the wait, and it
		// destroys the first dialog in both cases.
		_appDialog = UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.Reward, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 1740), "Prefab/UI/Dialog/DialogContS_Reward", UIDialog.Button.S_Po, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919), obj =>
		        {
			App.Log(obj.name + "を押しました");
			
			_appDialog.Out(obj2 =>
			{
				if(mission01LessonEndClearFlag == 1 &&
				   mission02LessonEndClearFlag == 1 &&
				   mission03LessonEndClearFlag == 1)
				{
					_app2ndDialog = UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.Reward, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 1741), "Prefab/UI/Dialog/DialogContS_Reward", UIDialog.Button.S_Po, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919), obj3 =>
					{
						_app2ndDialog.Out(obj5 =>
						{
							windowOpenwaitFlag = false;
							
							GameObject.Destroy(_app2ndDialog.gameObject);
						});
					}, App.UI.Front, "Lesson");
					
					_app2ndDialog.In(obj3=>{App.Log("アニメ終了時のデリゲートが呼ばれました");});
					
					// Second dialog total: the sum of num over
					// lesson_mission_all_achievement.item_event_info, or 0 when either part is
					// null.
					int numWork =0;
					
					if(AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_mission_all_achievement != null){
						if(AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_mission_all_achievement.item_event_info != null){
							int missionLength = AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_mission_all_achievement.item_event_info.Length;
							App.Log("mission length : " + missionLength);
							for(int count =0; missionLength > count; count++){
								App.Log("mission : " + AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_mission_all_achievement.item_event_info[count].num);
								numWork = numWork + AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_mission_all_achievement.item_event_info[count].num;
							}
						}else{
							App.Log("lesson_mission_all_achievement item_event_info NULL");
						}
					}else{
						App.Log("lesson_mission_all_achievement NULL");
					}
					
					// The [RRGGBBAA] prefixes are NGUI colour tags that colour the item name and
					// the count separately.
					_app2ndDialog.ui.GetComponent<UIDialogRewardItem>().labelItem.text = "[323232FF]" + SysString.GetCommon(FixedStringAppStringCmn.ID.Diamond) + "[FF0099FF]" + string.Format(SysString.GetCommon(FixedStringAppStringCmn.ID.NumPiece),numWork);
					_app2ndDialog.ui.GetComponent<UIDialogRewardItem>().textureItem.mainTexture = AppResourceManager.Load<Texture>("Img/Item01/Item01_001.png", "Lesson");
				}else{
					windowOpenwaitFlag = false;
				}
				GameObject.Destroy(_appDialog.gameObject);
			});
		}, App.UI.Front, "Lesson");
		
		_appDialog.In(obj=>{App.Log("アニメ終了時のデリゲートが呼ばれました");});
		
		// First dialog total, summed the same way from lesson_mission_achievement. The label is
		// filled after Create and In are called, while the dialog is already shown.
		int rewardNum = 0;
		
		if(AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_mission_achievement != null){
			if(AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_mission_achievement.item_event_info != null){
				int missionLength = AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_mission_achievement.item_event_info.Length;
				App.Log("mission length : " + missionLength);
				for(int count =0; missionLength > count; count++){
					App.Log("mission : " + AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_mission_achievement.item_event_info[count].num);
					rewardNum = rewardNum + AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_mission_achievement.item_event_info[count].num;
				}
			}else{
				App.Log("lesson_mission_achievement item_event_info NULL");
			}
		}else{
			App.Log("lesson_mission_achievement NULL");
		}
		
		_appDialog.ui.GetComponent<UIDialogRewardItem>().labelItem.text = "[323232FF]" + SysString.GetCommon(FixedStringAppStringCmn.ID.Diamond) + "[FF0099FF]" + string.Format(SysString.GetCommon(FixedStringAppStringCmn.ID.NumPiece),rewardNum);
		_appDialog.ui.GetComponent<UIDialogRewardItem>().textureItem.mainTexture = AppResourceManager.Load<Texture>("Img/Item01/Item01_001.png", "Lesson");
		
		while(windowOpenwaitFlag){
			yield return 0;
		}
		
		}
		// Tap state is reset so a tap from the mission step does not skip the drop animations. A
		// tap during this loop moves every remaining slot to "After" immediately.
		_tapFlag = false;
		wait = true;
		for(int count =1; count <= lessonClearItemListLength; count++){
			// Drop slots play "Change" one after another, each waiting for its callback or a tap.
			AnimatorHelper.Get(ctrlInfoBeltSetCtrlDropItemDrop[count-1]).Play("Change",gameobject=>{
				wait = false;
			});
			while(wait){
				App.Log("アニメーション待ち44");
				//タップが終了している場合は、見た目上だけの終了にする
				if(_tapFlag){
					//アニメーションを止める
					AnimatorHelper.Get(ctrlInfoBeltSetCtrlDropItemDrop[count-1]).Stop();
					//アニメーションを最終地点に変更する
					AnimatorHelper.Get(ctrlInfoBeltSetCtrlDropItemDrop[count-1]).Play("After");
					
					wait = false;
				}
				yield return null;
			}
			wait=true;
		}
		
		if(AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear != null){
			if(AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear.item_event_info != null){
				// When over_flag is 1, a belt notice with dialog string 2665 is shown. The
				// coroutine waits for its "In" callback or a tap.
				if(AppScene<AppSceneLesson>.Instance.LessonEnd.body.lesson_clear.over_flag == 1){
					_tapFlag = false;
					wait = true;
					UIDialogBelt uIDialogBelt = UIDialogManager.CreateBelt(App.UI.Front, "Lesson");
					string ctrlDialogBeltLabel = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 2665);
					uIDialogBelt.In(ctrlDialogBeltLabel, obj =>
					{wait = false;});
					while(wait){
						App.Log("アニメーション待ち55");
						//タップが終了している場合は、見た目上だけの終了にする
						if(_tapFlag){
							wait = false;
						}
						yield return null;
					}
				}
			}else{
				App.Log("lesson_clear item_event_info NULL");
			}
		}else{
			App.Log("lesson_clear NULL");
		}
		}
		
		AnimatorHelper.Get(AppScene<AppSceneLesson>.Instance.touchScreen.GetComponent<TouchScreen>().Anime.gameObject).Play("In");
		
		// The final wait is reset so only a new tap leaves the result screen. "Out" is played on
		// the touch prompt each frame until then.
		_tapFlag = false;
		while (!_tapFlag)
		{
			App.Log("タップ待ち34");
			AnimatorHelper.Get(AppScene<AppSceneLesson>.Instance.touchScreen.GetComponent<TouchScreen>().Anime.gameObject).Play("Out");
			yield return 0;
		}
	
		// Stops the BGM and removes SE and voice before the scene change.
		stopBGM(); 
		removeSeVoice();
		//チュートリアルID 20未満の時はprogram_idを渡さない
		int id2 = SysUser.Instance.main_tutorial_id;
		// Tutorial ids below 20 go to Acting_Main with no arguments. Otherwise the current
		// programId is passed as "program_id".
		if(id2 < 20)
		{
			AppSceneManager.Next(AppScreen.ScreenType.Acting_Main);
		}
		else
		{
			var args = new KeyValuePair<string, object>[]
			{
				new KeyValuePair<string, object> ("program_id", AppScene<AppSceneLesson>.Instance.programId)
			};
			AppSceneManager.Next(AppScreen.ScreenType.Acting_Main, args);
		}
		yield return 0;
	}
}
