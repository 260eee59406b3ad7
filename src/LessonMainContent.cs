/*
 * Runs the lesson's turn-by-turn playback as Unity coroutines. lessonMainStart plays the intro
 * animations and then starts lessonMainLoop, except on a fresh start with the tutorial not yet
 * cleared. On a tap, or in auto mode, each turn of the loop fades the memo text, sends
 * progressCommunication, turns the memo page with nextTurn and shows that turn's log messages
 * before moving _lessonLogCount on. An event scene stops the loop until a tap hands it to
 * eventSceneNext. After the last turn the loop sends the end request, and on success it starts
 * lessonEndAnimation.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class LessonMain{
	#region lessonContentPlay
	/// <summary>
	/// lesson 内容
	/// </summary>
	/// <returns>The main loop.</returns>
	IEnumerator lessonMainLoop(){
        // Reset the tap so that a tap made before the loop began does not advance the first turn.
        _tapFlag = false;
        // The saved auto-scroll state defaults to Manual when nothing is stored.
        int _autoScrollState = AppGlobalManager.GetInt("LessonMain_AutoScrollState", (int)AutoScroll.Manual);
		// The button sprite and _autoScrollFlag are both set from the same saved state, so the
		// button and the loop agree.
		if(_autoScrollState == (int)AutoScroll.Auto){
            ctrlInfoBtnAutoBase.GetComponent<UISprite>().spriteName = endStringRemove(ctrlInfoBtnAutoBase.GetComponent<UISprite>().spriteName, 1);
			_autoScrollFlag = true;
		}
		else{
            ctrlInfoBtnAutoBase.GetComponent<UISprite>().spriteName = endStringRemove(ctrlInfoBtnAutoBase.GetComponent<UISprite>().spriteName, 0);
			_autoScrollFlag = false;
		}
		if(AppScene<AppSceneLesson>.Instance.lessonReturnFlag){
				// This runs when returning to a lesson that has a pending event scene. The auto
				// and menu buttons are locked and the touch prompt is shown, and the loop waits
				// for a tap before handing off to eventSceneNext.
				if(_eventSceneType != 0){
					AnimatorHelper.Get(AppScene<AppSceneLesson>.Instance.touchScreen.GetComponent<TouchScreen>().Anime.gameObject).Play("In");
					ctrlInfoBtnAutoBase.GetComponent<PrideRia.WidgetColorContainer>().ApplyColorIndex = 1;
					ctrlInfoBtnAuto.GetComponent<BoxCollider>().enabled = false;
					ctrlInfoBtnMenuBase.GetComponent<PrideRia.WidgetColorContainer>().ApplyColorIndex = 1;
					ctrlInfoBtnMenu.GetComponent<BoxCollider>().enabled = false;
					while (!_tapFlag)
					{
                        yield return null;
					}

					eventSceneNext(_eventSceneType);
					yield break;
				}
				// When returning to a lesson that has already reached its end value, the loop
				// waits for auto mode or a tap before going on to the end request.
				if (_myRestLessonValue >= _lessonEndValue)
				{
					while (true)
					{
						if (_autoScrollFlag || _tapFlag)
							break;
						yield return null;
					}
				}
		}

		// In auto mode with no tap yet, the first automatic turn waits one second.
		if (!_tapFlag && _autoScrollState == (int)AutoScroll.Auto)
			yield return new WaitForSeconds(1.0f);

        while (_myRestLessonValue < _lessonEndValue)
        {
            // In manual mode a turn runs only after a tap. Otherwise the loop only yields a frame
            // and checks again.
            if (_autoScrollFlag || _tapFlag)
            {
                // Hide the item drop popup before the next turn if it is showing.
                if(_itemDropFlag){
                    AnimatorHelper.Get(ctrlDrop).PlaySetSpeed("Out",speed);
                    _itemDropFlag = false;
                }
                yield return gameObjectUISpriteFadeOut(ctrlMemoChgtxtBase);

                // A missing or empty hash is fatal, and the loop stops before any progress request
                // is sent.
                if (AppScene<AppSceneLesson>.Instance.hash == null || AppScene<AppSceneLesson>.Instance.hash == string.Empty)
                {
                    App.AssertFatal("ハッシュ値がおかしいためFaitalエラー発生");
                    yield break;
                }

                // While _logScrollStopFlag is set, progress pauses frame by frame and
                // AppIdleTimerDisabled.Off is called each frame. Auto mode calls On again before
                // each message.
                while (true)
                {
                    if (!_logScrollStopFlag)
                    {
                        break;
                    }
                    AppIdleTimerDisabled.Off();
                    yield return 0;
                }
                // If progressCommunication sets _errorFlag, the loop ends without turning the page
                // or showing the messages.
                yield return progressCommunication();
                if (_errorFlag)
                {
                    yield break;
                }
                yield return nextTurn();
                // _lessonLogCount picks this turn's list in _multiLogList. Each message is
                // created, counted in _displayLogCount (which logDisplay uses to cut off the
                // history) and then animated.
                int logNumb = _multiLogList[_lessonLogCount].Count;
                for (int i = 0; i < logNumb; i++)
                {
                    while (true)
                    {
                        if (!_logScrollStopFlag)
                        {
                            break;
                        }
                        AppIdleTimerDisabled.Off();
                        yield return 0;
                    }
                    if (_autoScrollFlag)
                    {
                        AppIdleTimerDisabled.On();
                    }
					yield return logCreate (i);
                    _displayLogCount++;
                    logContentAnimation(i);
                    // The delay shrinks as speed grows. At speed 1 each message takes 0.4 seconds, and
                    // at speed 2 it takes 0.2.
                    yield return new WaitForSeconds(0.4f / speed);
                }
				yield return gameObjectUISpriteFadeIn(ctrlMemoChgtxtBase);

                // Clearing the tap after every turn means manual mode needs a new tap per turn.
                // _lessonLogCount moves on to the next turn's messages.
                _tapFlag = false;
                _lessonLogCount++;
				// A nonzero _eventSceneType interrupts the loop after this turn.
				if(_eventSceneType != 0)
                {
                    // For an etude event, the rival panel is filled from master data with the
                    // name, the image and the appearance line. The cut-in Out and the rival In
                    // animations are chained, and wait is cleared only in the second callback.
                    if(_eventSceneType == (int)EventSceneNextType.kEtude)
                    {
						bool wait = true;

						int etudeId = AppScene<AppSceneLesson>.Instance.LessonStep.body.etude_event_info.etude_id;
                        var eObj = SysMaster.GetEventObject(AppScene<AppSceneLesson>.Instance.programId);

                        var pEObj = SysMaster.GetMProgramEtudeObject(AppScene<AppSceneLesson>.Instance.programId, etudeId);
                        var eRL = AppScene<AppSceneLesson>.Instance.lessonMainRival.GetComponent<LessonEtudeRival>();

                        var eString = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Rival, eObj.rival_name_id.Value);

                        eRL.rivalName.text = eString;
                        eRL.imgChr.mainTexture = AppResourceManager.Load<Texture>("Img/Chr10/Chr10_" + pEObj.boss_resource_string + ".png", "Lesson");

                        var serifString = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_RivalText, pEObj.appearance_serif_id.Value);

                        eRL.balloonText.text = serifString;

						AnimatorHelper.Get(AppScene<AppSceneLesson>.Instance.lessonMainEtudeCutin.GetComponent<LessonEtudeCutin>().ctrlCutin)
							.PlaySetSpeed("Cutin_Out", speed, obj =>
							{
								AnimatorHelper.Get(AppScene<AppSceneLesson>.Instance.lessonMainRival.GetComponent<LessonEtudeRival>().main)
									.PlaySetSpeed("In", speed, obj2 =>
									{
										wait = false;
									});
							});

                        while(wait)
                        {
                            yield return null;
                        }
                    }
					// The buttons are then locked and the touch prompt is shown. A tap hands off
					// to eventSceneNext and ends the loop. If _eventSceneType drops to 0 first,
					// the loop carries on with the next turn.
					AnimatorHelper.Get(AppScene<AppSceneLesson>.Instance.touchScreen.GetComponent<TouchScreen>().Anime.gameObject).Play("In");
					ctrlInfoBtnAutoBase.GetComponent<PrideRia.WidgetColorContainer>().ApplyColorIndex = 1;
					ctrlInfoBtnAuto.GetComponent<BoxCollider>().enabled = false;
					ctrlInfoBtnMenuBase.GetComponent<PrideRia.WidgetColorContainer>().ApplyColorIndex = 1;
					ctrlInfoBtnMenu.GetComponent<BoxCollider>().enabled = false;
					AppIdleTimerDisabled.Off();

					while (_eventSceneType != 0)
					{
						if (_tapFlag)
						{
							eventSceneNext(_eventSceneType);
							yield break;
						}
						yield return null;
					}
				}
            }
			// Yielding a frame per pass keeps the wait for a tap from blocking the frame.
			yield return 0;
	    }
		App.Log("終了");

		// After the last turn, the loop waits for the log scroll stop to clear before ending the
		// lesson.
		while(true){
			if(!_logScrollStopFlag){
				break;
			}
			AppIdleTimerDisabled.Off();
			yield return 0;
		}
		// The step sent is one more than _myRestLessonValue, so a value of 9 sends step 10.
		int step = _myRestLessonValue + 1;

		// A non-OK status opens the network error dialog and lessonEndAnimation is never started.
		SysRequestLesson.End(AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId, AppScene<AppSceneLesson>.Instance.hash, step, (statusCode) =>
		{
			if (statusCode != Comm.Api.enStatusCode.OK)
			{
				DialogNetworkError.OpenTop(statusCode);
				return;
			}

				StartCoroutine(lessonEndAnimation());
		});

		yield return 0;
    }
	#endregion
	#region lessonStartAnimation
	/// <summary>
	/// lesson 開始
	/// </summary>
	/// <returns>The main.</returns>
	public IEnumerator lessonMainStart(){
		int charIndex = SysUser.Instance.main_tutorial_id;

		// The title, info and memo panels slide in together with the start sound.
		AnimatorHelper.Get(ctrlTitleAnimation).Play("In");
		AnimatorHelper.Get(ctrlInfoAnimation).Play("In");
		AnimatorHelper.Get(ctrlMemoAnimation).Play("In");
        
        AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson06");

		// The character gets the first decal's texture. After its In animation, a fresh start puts
		// the start word in the balloon. Without a cleared tutorial it opens tutorial navi 13;
		// otherwise the balloon plays In and sets _ballonAnimationFlag, which nextTurn reads to
		// hide the balloon.
		LessonChr.instance.lessonChr.GetComponent<SpriteTexture>().Texture = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[0].texture;
		AnimatorHelper.Get(AppScene<AppSceneLesson>.Instance.lessonChr).Play("In", (go)=>
		{
			if (!AppScene<AppSceneLesson>.Instance.lessonReturnFlag)
			{
				ctrlBallonBaseColor.spriteName = endStringRemove(ctrlBallonBaseColor.spriteName, 1);
				ctrlBallonLabelTextColor.ApplyColorIndex = 0;
				ctrlBallonLabelText.text = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[0].LessonStartWord;

				if (SysUser.Instance.main_tutorial_clear_flag == 0)
				{
					if (!AppScene<AppSceneLesson>.Instance.lessonReturnFlag)
						MonoSingleton<TutorialMainManager>.Instance.InNavi(13,
																							inNaviDelegate);
				}
				else
				{
					AnimatorHelper.Get(ctrlBallonAnimation).Play("In", (go2) =>
					{
						_ballonAnimationFlag = true;
						AppScene<AppSceneLesson>.Instance.appCueSheet0.playVoice("lesson04");
					});
				}
			}
		});

		// The loop is not started here on a fresh start with the tutorial not yet cleared.
		if(SysUser.Instance.main_tutorial_clear_flag == 0){
			if(AppScene<AppSceneLesson>.Instance.lessonReturnFlag){
				StartCoroutine(lessonMainLoop());
			}
		}
		else{
			StartCoroutine(lessonMainLoop());
		}

		yield return 0;

		yield break;
	}
	#endregion

	#region characterSlideMotion
	/// <summary>
	/// 次のターン
	/// </summary>
	/// <returns>The main.</returns>
	public IEnumerator nextTurn(){
		// Next(1, 100) returns 1 to 99, and values below 35 (34 of 99) show a graffiti image
		// numbered 1 to 20. The back texture is set now and the front one when the Turn animation
		// ends.
		var random = new System.Random();
		int setTexture = random.Next (1, 100);

		if (setTexture < 35) {
			graffitiNumber = random.Next (1, 21);
			ctrlMemoRaffiti2.mainTexture = AppResourceManager.Load<Texture> (getGraffitiPath (graffitiNumber), "Lesson");
		} else {
			ctrlMemoRaffiti2.mainTexture = null;
		}

        AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson05");
		bool wait=true;
		// When Turn ends, the memo returns to its Base animation and wait is cleared.
		AnimatorHelper.Get(ctrlMemoTurnAnimation).PlaySetSpeed("Turn", speed, (go) =>
		{
			if (setTexture < 35)
			{
				ctrlMemoRaffiti.mainTexture = AppResourceManager.Load<Texture>(getGraffitiPath(graffitiNumber), "Lesson");
			}
			else
			{
				ctrlMemoRaffiti.mainTexture = null;
			}
			AnimatorHelper.Get(ctrlMemoTurnAnimation).PlaySetSpeed("Base", speed);
			wait = false;
		});

		// On a fresh start the balloon is hidden if it is showing. After a return, the flag is
		// cleared so that only this first turn skips hiding it.
		if(!AppScene<AppSceneLesson>.Instance.lessonReturnFlag){
			if(_ballonAnimationFlag){
				_ballonAnimationFlag = false;
				AnimatorHelper.Get(ctrlBallonAnimation).PlaySetSpeed("Out", speed);
			}
		}
		else{
			AppScene<AppSceneLesson>.Instance.lessonReturnFlag = false;
		}

		// The alpha step is fixed at 2 × deltaTime of the first frame; at 60 fps that is about
		// 0.033 per frame, roughly 30 frames. The original colour is restored after Off so the
		// next slide-in is visible.
		Color _oldColor = LessonChr.instance.lessonChr.GetComponent<SpriteRenderer>().color;
		Color _newColor = new Color(0f, 0f, 0f, 2.0f * Time.deltaTime);
		while(LessonChr.instance.lessonChr.GetComponent<SpriteRenderer>().color.a > 0){
            LessonChr.instance.lessonChr.GetComponent<SpriteRenderer>().color -= _newColor;
			yield return 0;
		}
		AnimatorHelper.Get(AppScene<AppSceneLesson>.Instance.lessonChr).PlaySetSpeed("Off", speed);
		LessonChr.instance.lessonChr.GetComponent<SpriteRenderer>().color = _oldColor;

		// charactorSlideIn starts only after the page turn has finished.
		while (wait)
		{
			yield return 0;
		}

		yield return charactorSlideIn();
	}
	#endregion

	#region gameObjectUISpriteFade
	/// <summary>
	/// UISprite フェードアウト
	/// </summary>
	IEnumerator gameObjectUISpriteFadeOut(UISprite obj){
		// The step is 3 × deltaTime of the first frame; at 60 fps that is 0.05 per frame, about 20
		// frames from full alpha. The loop stops once alpha is 0 or below, and the last yield adds
		// one more frame.
		Color _subColor = new Color(0f, 0f, 0f, 3.0f * Time.deltaTime);
		while(obj.color.a > 0){
			obj.color -= _subColor;
			yield return 0;
		}
		yield return 0;
	}

	/// <summary>
	/// UISprite フェードイン
	/// </summary>
	IEnumerator gameObjectUISpriteFadeIn(UISprite obj){
		// This mirrors the fade-out and stops once alpha reaches 1 or more.
		Color _addColor = new Color(0f, 0f, 0f, 3.0f * Time.deltaTime);
		while(obj.color.a < 1){
			obj.color += _addColor;
			yield return 0;
		}
	}
	#endregion
}
