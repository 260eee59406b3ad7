/*
 * Coroutines that run the lesson screen's animations: the character slide-in with a speech balloon
 * and voice, the memo log lines, the tension gauge fill, and the end-of-lesson sequence that hands
 * off to lessonResultEffect. They share fields of the partial class. _sileInChrNumber picks both
 * the character entry and its voice cue sheet. _ballonAnimationFlag and _itemDropFlag record what
 * is on screen, so the end sequence plays Out only for those. _myTensionGaugeLevel keeps gauge
 * progress between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PrideRia;
using Comm.Api;

public partial class LessonMain : MonoBehaviour
{
	/// <summary>
	/// The coroutine does not finish when the character animation ends. It polls the wait flag each
	/// frame, and that flag is cleared only inside the balloon animation's completion callback,
	/// which is itself nested in the character's callback.
	/// </summary>
	IEnumerator characterSlideInAnimation()
	{
		bool wait = true;

		AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson06",null);
		
		LessonChr.instance.lessonChr.GetComponent<SpriteTexture> ().Texture = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList [_sileInChrNumber].texture;
		
		AnimatorHelper.Get(AppScene<AppSceneLesson>.Instance.lessonChr).PlaySetSpeed("In", speed,
			(go) => {
				// Character 0 gets a different balloon skin and label colour index from every
				// other character.
				if(_sileInChrNumber != 0)
				{
					ctrlBallonBaseColor.spriteName = endStringRemove(ctrlBallonBaseColor.spriteName,2);
					
					ctrlBallonLabelTextColor.ApplyColorIndex = 1;
				}
				else
				{
					ctrlBallonBaseColor.spriteName = endStringRemove(ctrlBallonBaseColor.spriteName,1);
					
					ctrlBallonLabelTextColor.ApplyColorIndex = 0;
				}
				
				
				// The word count is the exclusive upper bound for Next, so the index falls in
				// 0..count-1.
				int random = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList [_sileInChrNumber].slideInWord.Length;
				System.Random randam = new System.Random();
				ctrlBallonLabelText.text = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList [_sileInChrNumber].slideInWord[randam.Next(random)];
				// An empty word is redrawn until a non-empty one comes up.
				if(ctrlBallonLabelText.text == string.Empty)
				{
					string stringEntity = string.Empty;
					while(ctrlBallonLabelText.text == stringEntity)
					{
						ctrlBallonLabelText.text = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList [_sileInChrNumber].slideInWord[randam.Next(random)];
					}
				}

				AnimatorHelper.Get(ctrlBallonAnimation).PlaySetSpeed("In", speed,
				                                                     (go2) => {
					_ballonAnimationFlag = true;
					// Clearing wait releases the loop at the bottom, so callers resume only after
					// the balloon has finished animating in.
					wait = false;
					
					// The integer Range excludes its upper bound, so the voice is lesson01,
					// lesson02 or lesson03.
					int randomID = UnityEngine.Random.Range(0,3);
					string voiceID = "lesson0";
					switch(randomID)
					{
					case 0:
						voiceID += "1";
						break;
					case 1:
						voiceID += "2";
						break;
					case 2:
						voiceID += "3";
						break;
					}
					
					
					// Each character index from 0 to 5 has its own cue sheet. A null sheet is
					// skipped, and any other index plays no voice.
					switch(_sileInChrNumber) 
					{
					case 0:
						if(AppScene<AppSceneLesson>.Instance.appCueSheet0 != null) {
							AppScene<AppSceneLesson>.Instance.appCueSheet0.playVoice(voiceID);
						}
						break;
						
					case 4:
						if(AppScene<AppSceneLesson>.Instance.appCueSheet4 != null) {
							AppScene<AppSceneLesson>.Instance.appCueSheet4.playVoice(voiceID);
						}
						break;
						
					case 2:
						if(AppScene<AppSceneLesson>.Instance.appCueSheet2 != null) {
							AppScene<AppSceneLesson>.Instance.appCueSheet2.playVoice(voiceID);
						}
						break;
						
					case 1:
						if(AppScene<AppSceneLesson>.Instance.appCueSheet1 != null) {
							AppScene<AppSceneLesson>.Instance.appCueSheet1.playVoice(voiceID);
						}
						break;
						
					case 3:
						if(AppScene<AppSceneLesson>.Instance.appCueSheet3 != null) {
							AppScene<AppSceneLesson>.Instance.appCueSheet3.playVoice(voiceID);
						}
						break;
						
					case 5:
						if(AppScene<AppSceneLesson>.Instance.appCueSheet5 != null) {
							AppScene<AppSceneLesson>.Instance.appCueSheet5.playVoice(voiceID);
						}
						break;
					}
					return;
				});
				return;
			   }
			);
		
		while(wait) {
			yield return null;
		}
		yield return 0;
	}

	/// <summary>
	/// The six memo labels form one page, and count_ % 6 picks the label. For example, count_ 7
	/// writes to label 02. At count_ 6, 12 and so on, the page is full, so all six labels are
	/// cleared and held empty for 0.4s before label 01 gets the new line. Count 0 writes without
	/// clearing.
	/// </summary>
	IEnumerator memoAnimation(int count_)
	{
		int repeat_ = count_ % 6;
		switch(repeat_)
		{
			case 0:
				if(count_ >= 6)
				{
					ctrlMemoLabelText01.text = string.Empty;
					ctrlMemoLabelText02.text = string.Empty;
					ctrlMemoLabelText03.text = string.Empty;
					ctrlMemoLabelText04.text = string.Empty;
					ctrlMemoLabelText05.text = string.Empty;
					ctrlMemoLabelText06.text = string.Empty;

					yield return new WaitForSeconds(0.4f);
				}
				ctrlMemoLabelText01.text = _multiLogList[_lessonLogCount][count_];						
				break;

			case 1:
				ctrlMemoLabelText02.text = _multiLogList[_lessonLogCount][count_];						
				break;

			case 2:
				ctrlMemoLabelText03.text = _multiLogList[_lessonLogCount][count_];						
				break;

			case 3:
				ctrlMemoLabelText04.text = _multiLogList[_lessonLogCount][count_];						
				break;

			case 4:
				ctrlMemoLabelText05.text = _multiLogList[_lessonLogCount][count_];
				break;

			case 5:
				ctrlMemoLabelText06.text = _multiLogList[_lessonLogCount][count_];
				break;

		}
		AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson12",null);
		yield return 0;
	}
	
	/// <summary>
	/// The level counts half steps across five gauges, two per gauge: odd levels fill a gauge half
	/// and even levels fill it fully. initFlag_ true keeps the full-gauge sound silent, but the
	/// reaction animation still plays.
	/// </summary>
	IEnumerator addTensionGauge(int addLevel_ ,Boolean initFlag_) 
	{
		for(int i =0;i<addLevel_;i++)
		{
			// Before the last step, a level that is even is raised without drawing or waiting.
			// Trace from level 0 with addLevel_ 3: step 0 goes silently to level 1, step 1 goes to
			// level 2 and fills gauge 01 with sound, and step 2 goes to level 3 and half-fills
			// gauge 02.
			if(i <= addLevel_ - 2 && _myTensionGaugeLevel % 2 == 0)
			{
				_myTensionGaugeLevel++;
				continue;
			}

			_myTensionGaugeLevel++;
			switch(_myTensionGaugeLevel)
			{
				case 1:
					ctrlInfoCtrlTensionGauge01.fillAmount = 0.5f;
					break;
					
				case 2:
					ctrlInfoCtrlTensionGauge01.fillAmount = 1.0f;
					if(initFlag_ == false)
					{
						AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson04",null);
					}
					AnimatorHelper.Get(ctrlInfoCtrlTensionGauge01Animation).Play("Mark_Reaction",null,null);
					break;
					
				case 3:
					ctrlInfoCtrlTensionGauge02.fillAmount = 0.5f;
					break;
					
				case 4:
					ctrlInfoCtrlTensionGauge02.fillAmount = 1.0f;
					if(initFlag_ == false)
					{
						AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson04",null);
					}
					AnimatorHelper.Get(ctrlInfoCtrlTensionGauge02Animation).Play("Mark_Reaction",null,null);
					break;
					
				case 5:
					ctrlInfoCtrlTensionGauge03.fillAmount = 0.5f;
					break;
					
				case 6:
					ctrlInfoCtrlTensionGauge03.fillAmount = 1.0f;
					if(initFlag_ == false)
					{
						AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson04",null);
					}
					AnimatorHelper.Get(ctrlInfoCtrlTensionGauge03Animation).Play("Mark_Reaction",null,null);
					break;
					
				case 7:
					ctrlInfoCtrlTensionGauge04.fillAmount = 0.5f;
					break;
					
				case 8:
					ctrlInfoCtrlTensionGauge04.fillAmount = 1.0f;
					if(initFlag_ == false)
					{
						AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson04",null);
					}
					AnimatorHelper.Get(ctrlInfoCtrlTensionGauge04Animation).Play("Mark_Reaction",null,null);
					break;
					
				case 9:
					ctrlInfoCtrlTensionGauge05.fillAmount = 0.5f;
					break;
					
				case 10:
					ctrlInfoCtrlTensionGauge05.fillAmount = 1.0f;
					if(initFlag_ == false)
					{
						AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson04",null);
					}
					AnimatorHelper.Get(ctrlInfoCtrlTensionGauge05Animation).Play("Mark_Reaction",null,null);
					break;
					
				default: 
					
					
					break;
			}
			
			yield return new WaitForSeconds(0.3f);
			// The level is clamped here after a drawn step. Levels above 10 reached through silent
			// steps fall to default and are pulled back to 10.
			if(10 <= _myTensionGaugeLevel)
			{
				_myTensionGaugeLevel = 10;
				break;
			}
		}
		// A full gauge switches the whole tension display to its looping colour animation.
		if(_myTensionGaugeLevel == 10)
		{
			AnimatorHelper.Get(ctrlInfoCtrlTensionAnimation).Play("Color_Loop",null,null);
			yield return new WaitForSeconds(0.3f);
		}
		yield return 0;
	}

	IEnumerator lessonEndAnimation()
	{
		AppIdleTimerDisabled.Off();
		
		// Out is played only for the drop and the balloon that are shown. Their flags are reset so
		// the animation is not played twice.
		if(_itemDropFlag)
		{
			AnimatorHelper.Get(ctrlDrop).Play("Out",null,null);
			_itemDropFlag = false;
		}
		
		AnimatorHelper.Get(ctrlTitleAnimation).Play("Out",null,null);
		AnimatorHelper.Get(ctrlInfoAnimation).Play("Out",null,null);
		AnimatorHelper.Get(ctrlMemoAnimation).Play("Out",null,null);
		
		if(_ballonAnimationFlag)
		{
			_ballonAnimationFlag = false;
			AnimatorHelper.Get(ctrlBallonAnimation).Play("Out",null,null);
		}

		// The one-second pause lets the Out animations run before the end banner takes their
		// place.
		yield return new WaitForSeconds(1f);

		ctrlStartLabelTitle.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 1425);

		ctrlStartBaseColor.ApplyColorIndex = 1;

		ctrlBallonLabelText.text = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[_sileInChrNumber].LessonEndWord;

		AnimatorHelper.Get(ctrlStartAnimation).Play("In",null,null);

		AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson09",null);

		yield return new WaitForSeconds(1f);
		
		AnimatorHelper.Get(ctrlStartAnimation).Play("Out",null,null);

		yield return new WaitForSeconds(0.2f);

		int main_tutorial_id = SysUser.Instance.main_tutorial_id;
		// When the main tutorial id is below 20, the server is asked to advance it first. The
		// result effect starts only when the status is OK; otherwise an error dialog opens and the
		// sequence stops there.
		if(main_tutorial_id < 20)
		{
			SysRequestTutorial.SetMainTutorialID((int)TutorialMainDef.ID.Acting_Navi_After, (statusCode)=>
			                                     {
				if(statusCode != Comm.Api.enStatusCode.OK) {
					DialogNetworkError.OpenTop(statusCode);
					return;
				}
				StartCoroutine(lessonResultEffect());
			});
		}
		else
		{
			StartCoroutine(lessonResultEffect());
		}
		yield return 0;
	}
}
