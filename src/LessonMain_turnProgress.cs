using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/*
 * @file        LessonMain.cs
 * @brief       Lessonメイン画面制御
 */
public partial class LessonMain : MonoBehaviour 
{
	#region method

	/********************
     * 各種イベントシーン遷移
     * @param programid_    プログラムID
	 * @param performanceid_公演ID
     * @return void
     ********************/
	void nextEventPerformance(int programid_, int		performanceid_ )
	{
		// The receiving screen reads these key/value pairs; they carry the program and performance
		// ids.
		KeyValuePair<string, object>[]	keyValues_ = new KeyValuePair<string, object>[]
		{
			new KeyValuePair<string, object>("program_id",		programid_		),
			new KeyValuePair<string, object>("performance_id",	performanceid_	),
		};

		// The basic BGM is stopped and the lesson's SE and voice cue sheets are removed before the
		// scene change, so no lesson audio carries over into the next screen.
		stopBGM	();
		removeSeVoice();
		AppSceneManager	.Next(AppScreen.ScreenType.Acting_Digest_Top,	keyValues_	);
	}

	/// <summary>
	/// Goes to the same Acting_Digest_Top screen as nextEventPerformance. Only the second key
	/// differs (etude_id instead of performance_id), so the target screen can tell the two apart by
	/// key name.
	/// </summary>
	void nextEventEtude(int programid_, int					etudeId_ )
	{
		KeyValuePair<string, object>[] keyValues_ = new KeyValuePair<string, object>[]
		{
			new KeyValuePair<string, object>("program_id",	programid_	),
			new KeyValuePair<string, object>("etude_id",	etudeId_	),
		};

		stopBGM();
		removeSeVoice();
		AppSceneManager	.Next(AppScreen.ScreenType.Acting_Digest_Top, 	keyValues_	);
	}

	/// <summary>
	/// eventSceneType_ 1 reads lesson_adv_event_info and 2 reads special_lesson_adv_event_info. Any
	/// other value leaves program, lesson and episode ids at 0, and the story screen is still
	/// opened with those zeros.
	/// </summary>
	void nextShortStory(int eventSceneType_ )
	{
		int	programid	=	0;
		int lessonId	=	0;
		int	episodeId	=	0;

		if (eventSceneType_	==	1)
		{
			// When lessonReturnFlag is set, the ids come from the resumed lesson data
			// (LessonResume). Otherwise they come from the latest step response (LessonStep).
			if (AppScene<AppSceneLesson>.Instance.lessonReturnFlag)
			{
				programid	=	AppScene<AppSceneLesson>	.Instance.LessonResume.body.lesson_adv_event_info.program_id;
				lessonId	=	AppScene<AppSceneLesson>	.Instance.LessonResume.body.lesson_adv_event_info.lesson_id;
				episodeId	=	AppScene<AppSceneLesson>	.Instance.LessonResume.body.lesson_adv_event_info.lesson_episode_id;
			}
			else
			{
				programid	=	AppScene<AppSceneLesson>	.Instance.LessonStep  .body.lesson_adv_event_info.program_id;
				lessonId	=	AppScene<AppSceneLesson>	.Instance.LessonStep  .body.lesson_adv_event_info.lesson_id;
				episodeId	=	AppScene<AppSceneLesson>	.Instance.LessonStep  .body.lesson_adv_event_info.lesson_episode_id;
			}
		}
		else if (eventSceneType_	==	2)
		{
			if (AppScene<AppSceneLesson>.Instance.lessonReturnFlag)
			{
				programid	=	AppScene<AppSceneLesson>	.Instance.LessonResume.body.special_lesson_adv_event_info.program_id;
				lessonId	=	AppScene<AppSceneLesson>	.Instance.LessonResume.body.special_lesson_adv_event_info.lesson_id;
				episodeId	=	AppScene<AppSceneLesson>	.Instance.LessonResume.body.special_lesson_adv_event_info.lesson_episode_id;
			}
			else
			{
				programid	=	AppScene<AppSceneLesson>	.Instance.LessonStep  .body.special_lesson_adv_event_info.program_id;
				lessonId	=	AppScene<AppSceneLesson>	.Instance.LessonStep  .body.special_lesson_adv_event_info.lesson_id;
				episodeId	=	AppScene<AppSceneLesson>	.Instance.LessonStep  .body.special_lesson_adv_event_info.lesson_episode_id;
			}
		}

		// storyReturn "lesson" and storyType 4 are passed unchanged to the Story_Game screen along
		// with the three ids.
		KeyValuePair<string, object>[] keyValues_ = new KeyValuePair<string, object>[]
		{
			new KeyValuePair<string, object>("storyType",			4			),
			new KeyValuePair<string, object>("storyProgramId",		programid	),
			new KeyValuePair<string, object>("storyId",				lessonId	),
			new KeyValuePair<string, object>("storyEpisodeId",		episodeId	),
			new KeyValuePair<string, object>("storyReturn",			"lesson"	),

		};

		stopBGM();
		removeSeVoice();
		AppSceneManager	.Next(AppScreen.ScreenType.Story_Game, 	keyValues_	);
	}

	/********************
     * ログをリセットする
     * @return void
     ********************/
	void logReset()
	{
		// Empties the six memo labels, the effect-id list and the displayed-line counter.
		// _multiLogList is not touched, so earlier turns' pages stay in it.
		ctrlMemoLabelText01.text	= string.Empty;
        ctrlMemoLabelText02.text	= string.Empty;
        ctrlMemoLabelText03.text	= string.Empty;
        ctrlMemoLabelText04.text	= string.Empty;
        ctrlMemoLabelText05.text	= string.Empty;
        ctrlMemoLabelText06.text	= string.Empty;
		_logPerformanceList	.Clear();
		_displayLogCount	=	0;
	}

	/********************
     * 少し待ってから画面の入力無効を解除する
     * @return IEnumerator
     ********************/
    IEnumerator progressCommunication()
    {
		// The turn's progress goes out as step _myRestLessonValue + 1, as End sends it. An OK answer
		// clears the last turn's memo and builds the turn's log page; an error sets _errorFlag,
		// which ends the main loop.
		bool	wait	=	true;
		SysRequestLesson.Step(AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId, AppScene<AppSceneLesson>.Instance.hash, _myRestLessonValue + 1, (statusCode) =>
		{
			wait	=	false;
			if (statusCode != Comm.Api.enStatusCode.OK)
			{
				_errorFlag	=	true;
				DialogNetworkError.OpenTop(statusCode);
				return;
			}
			logReset();
			responseLogAdd();
		});
		// Polls once per frame until the request callback clears wait. There is no timeout, so the
		// coroutine waits as long as the callback takes.
		while (wait)
		{
			yield return null;
		}

		yield	return	new	WaitForSeconds(.3f);

		// Reached on both the OK and the error path, because the callback only clears wait. The
		// screen input is re-enabled 0.3 seconds after the answer either way.
		AppScreenCollider.Off();
    }

	/********************
     * レッスン終了後の進行報告画面を作成する
     * @return void
     ********************/
	void responseLogAdd()
	{		
		// A new page is appended for this turn, but every line below goes to
		// _multiLogList[_lessonLogCount]. Each text line is followed at once by exactly one
		// _logPerformanceList.Add, so text index n and effect id n describe the same entry for
		// logContentAnimation.
		List<string> _childList	=	new List<string>();
		_multiLogList.Add(_childList);
		string		normalString	=	string.Empty;
		
		/**	レッスン回数	**/
		_multiLogList[_lessonLogCount].Add(string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1481),_myRestLessonValue+1));
		// The turn number is _myRestLessonValue + 1, because the counter is only advanced later by
		// lessonGaugeUp when effect 1 plays. Effect 2 has no action.
		_logPerformanceList	.		  Add(2);	//	演出ID
		
		/**	担当相手	**/
		_multiLogList[_lessonLogCount].Add(string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1482),AppScene<AppSceneLesson>	.Instance.unitChrSpriteDecalList[_sileInChrNumber]	.chrName));
		// The partner line's effect (1) is what advances the lesson counter and can raise the
		// special-event popup.
		_logPerformanceList	.		  Add(1);	//	演出ID

		/**	信頼度	**/
		if (AppScene<AppSceneLesson>.Instance.LessonStep.body.add_point	!=	0)
		{
			// Character 0 gets effect ids 7 and 10, which drive the closeness gauge. The other
			// branch logs ids 9 and 11, which have no case in logContentAnimation, so those lines
			// show text only.
			if (_sileInChrNumber	==	0)//	PROなら
			{
				_multiLogList[_lessonLogCount].Add(string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1484),AppScene<AppSceneLesson>.Instance.LessonStep.body.add_point));
				_logPerformanceList	.		  Add(7);	//	演出ID

				if (AppScene<AppSceneLesson>.Instance.LessonStep.body.add_point_actorshigh	!=	0)	//	追い込み補正が入っている場合
				{
					_multiLogList[_lessonLogCount].Add(string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1498),AppScene<AppSceneLesson>.Instance.LessonStep.body.add_point_actorshigh));
					_logPerformanceList	.		  Add(10);	//	演出ID
				}
				
				/**	条件ポイントを通過していた場合	**/
				if (AppScene<AppSceneLesson>.Instance	.LessonStep.body.lesson_adv_flag	==	1)
				{
					// Runs while the text is built, before crosenessGaugeUp adds the points, so it
					// compares against the closeness value from before this turn.
					lessonAdvFlagCrosenessValue();

				}
			}
			else	//	PROじゃないなら
			{
				_multiLogList[_lessonLogCount].Add(string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1483),AppScene<AppSceneLesson>.Instance.LessonStep.body.add_point));
				_logPerformanceList	.		  Add(9);	//	演出ID

				if (AppScene<AppSceneLesson>.Instance.LessonStep.body.add_point_actorshigh	!=	0)	//	追い込み補正が入っている場合
				{
					_multiLogList[_lessonLogCount].Add(string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1497),AppScene<AppSceneLesson>.Instance.LessonStep.body.add_point_actorshigh));
					_logPerformanceList	.		  Add(11);	//	演出ID
				}
			}
		}
		/**	レッスンEXP	**/
		if (AppScene<AppSceneLesson>.Instance.LessonStep.body.add_player_exp	!=	0)	//	EXP取得レッスンの場合
		{
			// The EXP line and its follow-ups are all skipped when add_player_exp is 0.
			_multiLogList[_lessonLogCount].Add(string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1485), AppScene<AppSceneLesson>.Instance.LessonStep.body.add_player_exp));
			_logPerformanceList	.		  Add(3);	//	演出ID

			if (AppScene<AppSceneLesson>.Instance.LessonStep.body.add_player_exp_actorshigh	!=	0)	//	追い込み補正が入っている場合
			{
				_multiLogList[_lessonLogCount].Add(string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1499),AppScene<AppSceneLesson>.Instance.LessonStep.body.add_player_exp_actorshigh));
				_logPerformanceList	.		  Add(4);	//	演出ID
			}

			/**	ランクアップした場合	**/
			if (AppScene<AppSceneLesson>.Instance.LessonStep.body.rank_up_flag	==	1)
			{
				// The rank-up line is nested under the EXP check, so rank_up_flag is ignored on a
				// turn with no EXP gain.
				_multiLogList[_lessonLogCount].Add(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1487));
				_logPerformanceList	.		  Add(5);	//	演出ID
			}
		}
		/**アイテムドロップ**/
		if (AppScene<AppSceneLesson>.Instance.LessonStep.body.drop_item_flag	==	1)
		{
			_multiLogList[_lessonLogCount].Add(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 1489));
			_logPerformanceList	.		  Add(12);	//	演出ID

			// Each drop flag rewrites the drop icon's sprite name through endStringRemove with its
			// own argument (1 for items, 2 for cards). When both flags are set, the card rewrite
			// works on the name the item rewrite left.
			normalString			=	endStringRemove(ctrlDropIcon.GetComponent<UISprite>().spriteName,1);
			ctrlDropIcon.GetComponent<UISprite>().spriteName	=	normalString;
		}
		/**カードドロップ**/
		if (AppScene<AppSceneLesson>.Instance.LessonStep.body.drop_card_flag	==	1)
		{
			_multiLogList[_lessonLogCount].Add(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 1488));
			_logPerformanceList	.		  Add(13);	//	演出ID

			normalString			=	endStringRemove(ctrlDropIcon.GetComponent<UISprite>().spriteName,2);
			ctrlDropIcon.GetComponent<UISprite>().spriteName	=	normalString;
		}

		/**	テンションUP	**/
		if (AppScene<AppSceneLesson>.Instance.LessonStep.body.add_tension	!=	0)
		{
			// At most one of three tension outcomes is logged. A gain gives 6, plus 14 if the
			// gauge maxed. With no gain, remaining_actorshigh != 0 gives 15, and otherwise
			// add_point_actorshigh >= 1 gives 16.
			_multiLogList[_lessonLogCount].Add(string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1490),AppScene<AppSceneLesson>.Instance.LessonStep.body.add_tension));
			_logPerformanceList	.		  Add(6);	//	演出ID
			
			/**	テンションゲージが最大になった場合	**/
			if (AppScene<AppSceneLesson>.Instance.LessonStep.body.actorshigh_flag	==	1)
			{
				_multiLogList[_lessonLogCount].Add(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 1491));
				_logPerformanceList	.		  Add(14);	//	演出ID
			}
		}
		/**	テンションゲージ消費	**/
		else if (AppScene<AppSceneLesson>.Instance.LessonStep.body.remaining_actorshigh	!=	0)
		{
			// Effects 15 and 16 both call tensionGaugeSub, which reads remaining_actorshigh. They
			// differ only in the text line shown.
			_multiLogList[_lessonLogCount].Add(string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1492),AppScene<AppSceneLesson>	.Instance.LessonStep.body.remaining_actorshigh));
			_logPerformanceList	.		  Add(15);	//	演出ID
		}
		else if (AppScene<AppSceneLesson>.Instance.LessonStep.body.add_point_actorshigh	>=	1)
		{
			_multiLogList[_lessonLogCount].Add(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 1493));
			_logPerformanceList	.		  Add(16);	//	演出ID
		}
		
		/**	公演習得		**/
		if (AppScene<AppSceneLesson>	.Instance.LessonStep.body.performance_flag	==	1)
		{
			// Performance acquisition (17) and etude acquisition (18) use the same text id 3890
			// but start different cutins.
			_multiLogList[_lessonLogCount]	.Add(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 3890));
			_logPerformanceList	.		  Add(17);	//	演出ID
		}

		/**	習得会獲得		**/
		if (AppScene<AppSceneLesson>	.Instance.LessonStep.body.etude_flag	==	1)
		{
			_multiLogList[_lessonLogCount]	.Add(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 3890));
			_logPerformanceList	.		  Add(18);	//	演出ID
		}
		
		/**	レッスン回数	**/
		_multiLogList[_lessonLogCount].Add(string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1494),_myRestLessonValue+1));
		// The closing line repeats the same turn number as the first line of the page.
		_logPerformanceList	.		  Add(2);	//	演出ID

		// Example: with _myRestLessonValue 4 and _lessonEndValue 5, the turn number is 5, 5 >= 5
		// holds, and id 19 is logged. Id 19 has no action in logContentAnimation.
		if (_myRestLessonValue+1	>=	_lessonEndValue)	//	ラス前の場合
		{
			_multiLogList[_lessonLogCount].Add(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1495));
			_logPerformanceList	.		  Add(19);	//	演出ID
		}		
	}

	/********************
     * 条件ポイントを通過していた場合
     * @return void
     ********************/
	void lessonAdvFlagCrosenessValue()
	{
		// tempValue is add_point plus add_point_actorshigh. The != 0 checks do not change the sum.
		int tempValue	=	0;
		int	value		=	0;
		if (AppScene<AppSceneLesson>	.Instance.LessonStep.body.add_point	!=	0)
		{
			tempValue	+=	AppScene<AppSceneLesson>	.Instance.LessonStep.body.add_point;
		}
		if (AppScene<AppSceneLesson>	.Instance.LessonStep.body.add_point_actorshigh	!=	0)
		{
			tempValue	+=	AppScene<AppSceneLesson>	.Instance.LessonStep.body.add_point_actorshigh;
		}
		// The first threshold crossed wins, checked in the order 30, 60, 100. Example: closeness
		// 25 with tempValue 40 reaches 65 and crosses both 30 and 60, but only 30 is reported.
		if (_crosenessList[0]	<	30	&&	_crosenessList[0]+tempValue	>=	30)
		{
			value	=	30;
		}
		else if (_crosenessList[0]	<	60	&&	_crosenessList[0]+tempValue	>=	60)
		{
			value	=	60;
		}
		else if (_crosenessList[0]	<	100	&&	_crosenessList[0]+tempValue	>=	100)
		{
			value	=	100;
		}
		
		// If no threshold was crossed, value stays 0 and nothing is logged.
		if (value	!=	0)
		{
			_multiLogList[_lessonLogCount].Add(string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1486),value));
			_logPerformanceList	.		  Add(8);	//	演出ID
		}
	}

	/********************
     * キャラクター登場ロジック
     * @return IEnumerator
     ********************/
	IEnumerator charactorSlideIn()
	{			
		// Waits 0.5 seconds before sliding the character in. ChangeState is called when the
		// Move_In animation ends; the turn's character and balloon then slide in.
		yield	return	new	WaitForSeconds(.5f);
		headerMasterButtonPress		(0);
		AnimatorHelper	.Get(ctrlMaster)	.Play("Move_In",		ChangeState);
		AppScene<AppSceneLesson>.Instance.lessonSeCueSheet	.playSe("se_Lesson04",	null);
		// Yields on the slide-in animation, so a caller that yields on charactorSlideIn resumes
		// only after the character has slid in.
		yield	return	characterSlideInAnimation();
	}

	/********************
     * ログアニメーションをコントロールする
     * @return IEnumerator
     ********************/
	IEnumerator logCreate(int count_)
	{
		App.Log("ログメソッド呼ばれた");
		// Waits one second before each log entry's memo line; the caller then plays its effect.
		yield	return	new	WaitForSeconds(1f);
		// count_ is the entry index. A caller that yields on logCreate resumes after the memo line
		// has shown.
		yield	return	memoAnimation(count_);
	}

	/********************
     * 演出コンテンツアニメーションを実行する
     * @param count_		演出の章番号
     * @return void
     ********************/
	void logContentAnimation(int count_)
	{
		// temp becomes the reward count shown in the closeness-reward dialog (case 8).
		int temp = 0;
		int final = 0;

		// count_ must be a valid index into _logPerformanceList. Ids without a case (9, 11, and
		// anything unknown) fall to default and do nothing.
		switch (_logPerformanceList[count_])
		{
			case	1://	対象キャラ
				lessonGaugeUp		();
				// When special_lesson_adv_flag is 1, the Pop02 popup is shown and _eventSceneType
				// becomes 2. 2 is the value nextShortStory maps to the special lesson event info.
				if (AppScene<AppSceneLesson>.Instance.LessonStep.body.special_lesson_adv_flag	==	1)
				{
					ctrlPopBase						.spriteName	=	"Pop02"															;
					AnimatorHelper					.Get(ctrlPop)										.Play("In",		null);
					_eventSceneType								=	2																;
				}
				break;

			case	2://	レッスン回数
				break;

			// Cases 3 and 4 pass different amounts, but expGaugeUp redraws from the refreshed user
			// status. Both calls end up showing the same current progress.
			case	3://	レッスンEXP
				expGaugeUp						(	AppScene<AppSceneLesson>	.Instance.LessonStep.body.add_player_exp		)	;	//	演出動作
				break;

			case	4://	レッスンEXP
				expGaugeUp						(	AppScene<AppSceneLesson>	.Instance.LessonStep.body.add_player_exp_actorshigh	)	;	//	演出動作
				break;

			// tensionGaugeUp only starts a coroutine, so the gauge keeps animating after this
			// switch returns.
			case	6://	テンション
				tensionGaugeUp					(																	)	;	//	演出動作
				break;

			// Ids 7 and 10, the only callers of crosenessGaugeUp here, are logged only when
			// _sileInChrNumber is 0.
			case	7://	PRO信頼度
				crosenessGaugeUp				(	AppScene<AppSceneLesson>	.Instance.LessonStep.body.add_point			)	;	//	演出動作
				break;

			case	10://	PRO信頼度
				crosenessGaugeUp				(	AppScene<AppSceneLesson>	.Instance.LessonStep.body.add_point_actorshigh	)	;	//	演出動作
				break;

			// Closeness-threshold reward. _eventSceneType 1 is the value nextShortStory maps to
			// lesson_adv_event_info. _logScrollStopFlag holds the log scroll until the dialog's
			// button closes it.
			case	8://	PRO信頼度到達
				AnimatorHelper					.Get(ctrlPop)										.Play("In",		null);
				_eventSceneType								=	1																;
				_logScrollStopFlag							=	true															;
				_appDialog									=	UIDialogManager.Create
						(
							 UIDialog.Window			.Small																	,
							 UIDialog.Icon				.Reward																	,
							 PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain,1853),
							"Prefab/UI/Dialog/DialogContS_Reward"																	,
							 UIDialog.Button			.S_Po																	,
							 PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,919),
							(obj) =>
							{
								App				.Log(obj.name + "を押しました");
								// The flag is cleared and the dialog object destroyed only after
								// the Out animation finishes, so scrolling resumes once the dialog
								// has left the screen.
								_appDialog		.Out((obj_2) =>{_logScrollStopFlag	=	false	;Destroy(_appDialog.gameObject);},null);
							}																										,
							 App						.UI.Front																,
						 "Lesson"																										);

				_appDialog	.In((obj)=>{App.Log("アニメ終了時のデリゲートが呼ばれました");},null);

				temp	=	0;
				// Only the last entry of item_event_info is counted. If lesson_learning or
				// item_event_info is null, the shown count stays 0.
				if (AppScene<AppSceneLesson>	.Instance.LessonStep.body.lesson_learning						!=	null	)	//	楽曲の場合
				{
					if (AppScene<AppSceneLesson>.Instance.LessonStep.body.lesson_learning.item_event_info		!=	null)
					{
						final	=	AppScene<AppSceneLesson>	.Instance.LessonStep.body.lesson_learning.item_event_info.Length;

						App.Log	("item_event_info.Length : "	+	final	);
						App.Log	("item_event_info.num : "		+	AppScene<AppSceneLesson>	.Instance.LessonStep.body.lesson_learning.item_event_info[final-1].num	);
						temp		+=	AppScene<AppSceneLesson>	.Instance.LessonStep.body.lesson_learning.item_event_info[final-1].num;
					}			
				}
				// The bracketed hex codes are NGUI color tags: the heading is drawn in dark grey
				// and the formatted count in pink.
				_appDialog	.ui.GetComponent<UIDialogRewardItem>().labelItem	.text					=	"[323232FF]" + PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,1476) + "[FF0099FF]"+string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,894),temp);
				_appDialog	.ui.GetComponent<UIDialogRewardItem>().textureItem	.mainTexture			=	AppResourceManager		.Load<Texture>	("Img/Item01/Item01_001.png","Lesson");
				break;

			// Card drop: plays the drop animation and sound, stores the card count, and raises
			// _itemDropFlag for code elsewhere that reads it.
			case	13://	PROカードドロップ
				AnimatorHelper					.Get(ctrlDrop).Play("In",											null);
				AppScene<AppSceneLesson>	.Instance.lessonSeCueSheet.playSe("se_Lesson03",										null);
				_dropCardCount	=	AppScene<AppSceneLesson>	.Instance.LessonStep.body.drop_card_count;
				_itemDropFlag	=	true;
				break;

			// The dialog gets the rank held before this turn (_playerRank) and the rank from the
			// refreshed status, together with the unlock flags from the response. Its close
			// callback clears _logScrollStopFlag.
			case	5://	PROランクアップ
				MonoSingleton<AppUser>	.Instance.RefreshStatus();
				_rankUpDialog		=	UIDialogManager.CreateRankUp("Lesson");
				_rankUpDialog		.In						
					(
						()	=>	{_logScrollStopFlag	=	false;}																	,
						_playerRank																									,
						SysUser						.Instance.u_status.player_rank													,							
						AppScene<AppSceneLesson>	.Instance.LessonStep.body.rank_up_event_info.story_open_flag	,
						AppScene<AppSceneLesson>	.Instance.LessonStep.body.rank_up_event_info.program_open_flag	,
						AppScene<AppSceneLesson>	.Instance.LessonStep.body.rank_up_event_info.spot_open_flag		,
						AppScene<AppSceneLesson>	.Instance.LessonStep.body.rank_up_event_info.friend_open_flag	,
						AppScene<AppSceneLesson>	.Instance.LessonStep.body.rank_up.item_event_info
					)																												;
				headerNumListTexChange			(_rankNumObjList												,
												 SysUser						.Instance.u_status.player_rank					,
												 ctrlNumRank							)											;
				// Set after the dialog is started, so the log scroll stays held until the rank-up
				// dialog's close callback clears it.
				_logScrollStopFlag	=	true;
				break;

			// Same as the card drop but stores drop_item_count. Both drops share the ctrlDrop
			// animation and _itemDropFlag.
			case	12://	プロアイテム
				AnimatorHelper					.Get(ctrlDrop).Play("In",											null);
				AppScene<AppSceneLesson>	.Instance.lessonSeCueSheet.playSe("se_Lesson03",										null);
				_dropItemCount	=	AppScene<AppSceneLesson>	.Instance.LessonStep.body.drop_item_count;
				_itemDropFlag	=	true;
				break;

			
			// Plays the maxed-gauge cutin and sound.
			case	14://	テンションゲージ最大
				AnimatorHelper					.Get(ctrlCutinAnimation)							.Play("Cutin_InOut",	null);
				AppScene<AppSceneLesson>	.Instance.lessonSeCueSheet				.playSe	("se_Lesson01"	,	null);
				break;

			case	15://	テンションゲージ消費
				tensionGaugeSub();
				break;

			case	16://	テンションゲージ消費
				tensionGaugeSub();
				break;

			// Effects 17 and 18 each start their own cutin and record 3 or 4 in _eventSceneType.
			case	17://	公演習得
				_eventSceneType								=	3;
				AnimatorHelper	.Get(AppScene<AppSceneLesson>.Instance.lessonMainEvCutin.GetComponent<LessonEvCutin>().ctrlCutin)		.Play("Cutin_In",	null);
				AppScene<AppSceneLesson>	.Instance.lessonSeCueSheet	.playSe("se_Lesson13"		,	null);
				break;		

			case	18://	習得会獲得
				_eventSceneType								=	4;
				AnimatorHelper	.Get(AppScene<AppSceneLesson>.Instance.lessonMainEtudeCutin.GetComponent<LessonEtudeCutin>().ctrlCutin)	.Play("Cutin_In",	null);
				AppScene<AppSceneLesson>	.Instance.lessonSeCueSheet.playSe("se_Lesson13",										null);
				break;	

			case	19://	ラス前
				break;	

			default:
				break;
		}
	}

	/********************
     * レッスンゲージアップ
     * @return void
     ********************/
	void lessonGaugeUp	()
	{
		// Advances the used-lesson counter and shows the remainder. Example: _lessonEndValue 10
		// and _myRestLessonValue 3 become 4, and the header shows 6.
		_myRestLessonValue	++																				;
		headerNumListTexChange			(_lessonNumObjList,_lessonEndValue-_myRestLessonValue,ctrlNumLesson);
		AnimatorHelper.Get(ctrlNumLesson).Play("On");
	}

	/********************
     * EXPゲージアップ
     * @param addValue_		EXP增加分
     * @return void
     ********************/
	void expGaugeUp	(int addValue_)
	{
		float			value		=	0f		;
		int				value_num	=	0		;

		// Status is refreshed first so that player_rank and player_exp already include this turn's
		// gain.
		MonoSingleton<AppUser>.Instance.RefreshStatus();
		if (SysUser	.NeedEXP	!=	0)//	To lvup
		{
			int rank	=	SysUser	.Instance.u_status.player_rank;
			// Progress is measured within the current rank. Example: rank thresholds 1000 and 1500
			// with player_exp 1250 give limit 500 and progress 250, so value 0.5 and value_num 50.
			_myExpLimitValue							=	SysMaster	.GetPlayerRankObject(rank+1).exp - SysMaster.GetPlayerRankObject(rank).exp;
			_myExpValue									=	SysUser	.Instance.u_status.player_exp - SysMaster	.GetPlayerRankObject(rank).exp;

			value	=	(float)_myExpValue / (float)_myExpLimitValue;
			value_num			=	(int)(value	*	100);
			// A full bar (100% or more) is wrapped down by one whole bar and 100 percent, e.g.
			// 1.2/120 becomes 0.2/20.
			if (value_num >= 100)
			{
				value--;
				value_num -= 100;
				MonoSingleton<AppUser>.Instance.RefreshStatus();
			}
		}
		// When no further EXP is needed, the gauge and the number are both shown as 0.
		if (SysUser	.NeedEXP	==	0)//	max lv
		{
			_myExpLimitValue							=	0;
			_myExpValue									=	0;
			value	=	0;
			value_num			=	0;
		}

		ctrlInfoCtrlExpGauge				.GetComponent<UISprite>()	.fillAmount			=	value											;
		
		if (value_num !=	0)
		{
			ctrlInfoCtrlExpGauge.SetActive(true);
		}
		else
		{
			ctrlInfoCtrlExpGauge.SetActive(false);
		}
		headerNumListTexChange			(_expNumObjList,value_num,ctrlNumExp);
		ctrlInfoCtrlExpGauge			.SetActive(true);
	}

	/********************
     * テンションゲージアップ
     * @return void
     ********************/
	void tensionGaugeUp()
	{
		// Runs only when add_tension is non-zero. The stored tension is capped at 100.
		int tempValue			=	0;
		// soto is the current tension modulo 10, found by repeated subtraction. uti is how many
		// tens boundaries the gain crosses. Example: tension 27 plus 15 gives soto 7, uti
		// (7+15)/10 = 2 and final value 42.
		int soto				=	0;
		int uti					=	0;

		if (AppScene<AppSceneLesson>.Instance.LessonStep.body.add_tension	!=	0)
		{
			tempValue			=	_myTensionValue	+	AppScene<AppSceneLesson>.Instance.LessonStep.body.add_tension;
			if (tempValue	>	100)
			{
				tempValue	=	100;
			}
			
			soto	=	_myTensionValue;
			while	(soto	>=	10)
			{
				soto	-=	10;
			}
			uti		=	(soto	+	AppScene<AppSceneLesson>	.Instance.LessonStep.body.add_tension)/10;

			StartCoroutine(tensionGaugeUpAnimation(uti, tempValue));
		}		
	}

	/********************
     * テンションゲージアニメーション後に値を確定する
     * @param addLevel_		テンション追加分
     * @param finalValue_	確定するテンション値
     * @param initFlag_		テンション初期化フラグ
     * @return IEnumerator
     ********************/
	private IEnumerator tensionGaugeUpAnimation(int addLevel_, int finalValue_, bool initFlag_ = false)
	{
		// The animation moves _myTensionValue in steps as it runs. Afterwards the value is
		// overwritten with the capped final value, so the stepwise value never stays.
		yield	return	StartCoroutine(tensionGaugeAnimation(addLevel_, initFlag_));
		_myTensionValue	=	finalValue_;
	}

	/********************
     * テンションメーターアニメーションの処理
     * @param addLevel_		テンション追加分
     * @param initFlag_		テンション初期化フラグ
     * @return
     ********************/
	IEnumerator tensionGaugeAnimation(int addLevel_,bool initFlag_	=	false)
	{
		// Each pass of the outer loop animates one tens step over about 0.4 seconds. It stops once
		// the tens digit reaches 8 (value 80 or more) or addLevel_ runs out.
		float time					=	0.4f;
		float myTime				=	0f;
		float oldGaugeValue			=	0f;
		float	newGaugeValue		=	0f;

		int		addGauge			=	0;
		int		magicNumber			=	0;
		bool	flag				=	false;

		AnimatorHelper.Get(ctrlInfoCtrlTensionAnimation).Play("Color_Base",null);
		// oldGaugeValue is the fill of the current ten, e.g. 27 gives 0.7.
		oldGaugeValue				=	(_myTensionValue%10) * 0.1f;

		// The gain sound is skipped when the gauge level is already 8 or when called with
		// initFlag_.
		if (_myTensionGaugeLevel !=8 && initFlag_==false)
		{
			AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson02",null);
		}
		while	(_myTensionValue/10	< 8 && addLevel_>0 )
		{			
			if (_myTensionValue/10 == 0)
			{
				ctrlInfoCtrlTensionGauge01.fillAmount			=	0.0f;
				ctrlInfoCtrlTensionGauge02.fillAmount			=	0.0f;
				ctrlInfoCtrlTensionGauge03.fillAmount			=	0.0f;
				ctrlInfoCtrlTensionGauge04.fillAmount			=	0.0f;
				ctrlInfoCtrlTensionGauge05.fillAmount			=	0.0f;

				uiSpritePerformaceParameterList[0].fillAmount	=	0.0f;
				uiSpritePerformaceParameterList[1].fillAmount	=	0.0f;
				uiSpritePerformaceParameterList[2].fillAmount	=	0.0f;
			}

			/****	1レベル分アニメーションが完了時	****/
			while	(_myTensionValue/10	== _myTensionGaugeLevel)
			{
				// The gauge level moves in steps of 2 (0, 2, 4, 6, 8) while the tens digit equals
				// it. Each step empties the next gauge, and reaching 8 also plays the maxed cutin
				// and sound.
				_myTensionGaugeLevel	=	_myTensionGaugeLevel	+	2;

				if (_myTensionGaugeLevel	==	2)
				{
					ctrlInfoCtrlTensionGauge02.fillAmount			=	0.0f;
					newGaugeValue	=	1f;
				}
				if (_myTensionGaugeLevel	==	4)
				{
					ctrlInfoCtrlTensionGauge03.fillAmount			=	0.0f;
					newGaugeValue	=	1f;
				}
				if (_myTensionGaugeLevel	==	6)
				{
					ctrlInfoCtrlTensionGauge04.fillAmount			=	0.0f;
					newGaugeValue	=	1f;
				}
				if (_myTensionGaugeLevel	==	8)
				{
					ctrlInfoCtrlTensionGauge05.fillAmount			=	0.0f;
					newGaugeValue	=	1f;
					AnimatorHelper.Get(ctrlCutinAnimation).Play("Cutin_InOut",null);
					AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson01",null);
				}
			}
			
			if (_myTensionValue/10 !=	8 && addLevel_>0)
			{
				if (1	<=	addLevel_)
				{
					// Because the loop requires addLevel_ > 0, this branch rounds the value up to
					// the next multiple of ten, e.g. 27 becomes 30, and uses one level.
					_myTensionValue			+=	10-_myTensionValue%10;
					flag					=	true;
				}
				else
				{
					_myTensionValue			+=	(addLevel_*10)%10;
					flag					=	true;
				}
				addLevel_=addLevel_-1;
			}

			myTime	=	0f;
			while	(myTime<time)
			{
				myTime			=	myTime	+	Time	.deltaTime		;
				addGauge		=	(int)((myTime / time) * 100f		);
				// magicNumber is 0 until the elapsed time reaches 0.4 seconds and 1 from then on.
				// So the fill stays at oldGaugeValue and jumps on the last frame, e.g. at exactly
				// 0.4 s: 100 * 1 * 10 * 0.0001 = 0.1 is added.
				magicNumber		=	(int)(		((myTime / time) * 100f	/10f)/10	%10);
				if (flag==false)
				{
					if (_myTensionValue/10%2 ==0)
					{
						AnimatorHelper.Get(ctrlInfoCtrlTensionAnimation).Play("Color_Base",null);
					}
					newGaugeValue	=	_myTensionValue%10 * 0.1f;
				}
				else
				{
					newGaugeValue	=	oldGaugeValue + (((addGauge * magicNumber) * 10) * 0.0001f);
				}
				
				// Tens digits 0, 2, 4 and 6 write gauges 01 to 04, and 8 fills gauge 05. Odd tens
				// digits (10–19, 30–39, …) update no gauge on these frames.
				if (_myTensionValue/10	==	0)
				{
					ctrlInfoCtrlTensionGauge01.fillAmount				=	newGaugeValue;
				}
				else if (_myTensionValue/10	==	2)
				{
					ctrlInfoCtrlTensionGauge02.fillAmount				=	newGaugeValue;
				}
				else if (_myTensionValue/10	==	4)
				{
					ctrlInfoCtrlTensionGauge03.fillAmount				=	newGaugeValue;
				}
				else if (_myTensionValue/10	==	6)
				{
					ctrlInfoCtrlTensionGauge04.fillAmount				=	newGaugeValue;
				}
				else if (_myTensionValue/10	==	8)
				{
					ctrlInfoCtrlTensionGauge05.fillAmount				=	1.0f;
				}

				yield	return	null;
			}
			// Resets per step so that a pass which adds nothing shows the plain fill of the
			// current ten.
			flag	=	false;			
			oldGaugeValue					=	newGaugeValue;				
			yield	return	null;
		}
	}

	/********************
     * テンションゲージが消費されたときの処理
     * @return
     ********************/
	void tensionGaugeSub()
	{
		// Maps remaining_actorshigh 4, 3, 2, 1 to gauge level 8, 6, 4, 2 and empties gauge 05, 04,
		// 03, 02 in turn. For example, 2 sets level 4 and empties gauge 03. Values above 4 or
		// below 0 are ignored.
		switch (AppScene<AppSceneLesson>.Instance.LessonStep.body.remaining_actorshigh)
		{
		case 4:
			_myTensionGaugeLevel						=	8;
			ctrlInfoCtrlTensionGauge05.fillAmount		=	0.0f;
			break;

		case 3:
			_myTensionGaugeLevel						=	6;
			ctrlInfoCtrlTensionGauge04.fillAmount		=	0.0f;
			break;

		case 2:
			_myTensionGaugeLevel						=	4;
			ctrlInfoCtrlTensionGauge03.fillAmount		=	0.0f;
			break;

		case 1:
			_myTensionGaugeLevel						=	2;
			ctrlInfoCtrlTensionGauge02.fillAmount		=	0.0f;
			break;

		// At 0, tension itself is also reset to 0 along with the first gauge and the base color.
		case 0:
			ctrlInfoCtrlTensionGauge01.fillAmount		=	0.0f;
			_myTensionGaugeLevel						=	0;

			AnimatorHelper.Get(ctrlInfoCtrlTensionAnimation).Play("Color_Base",null);
			_myTensionValue		=	0;
			break;

		default:
				break;
		}
	}

	/********************
     * 仲良し度増加時の処理
     * @param addValue_		仲良し度増加分
     * @return void
     ********************/
	void crosenessGaugeUp	(int addValue_)
	{		
		// Thresholds are checked from the highest down, and a mark lights only when the old value
		// was below it. Example: 55 + 10 = 65 lights mark 02. From 25 + 40 = 65 only mark 02
		// lights, while lessonAdvFlagCrosenessValue reports 30 for the same numbers.
		if	(_crosenessList[0]	+	addValue_	>=	100)
		{
			if (_crosenessList[0]	<	100)
			{
				ctrlInfoCtrlMasterGauge03									.SetActive(true);
				AnimatorHelper.Get(ctrlInfoCtrlMasterGauge03Animation)		.Play("Mark_Reaction",null);
				AppScene<AppSceneLesson>.Instance.lessonSeCueSheet			.playSe("se_Lesson10",null);
			}
		}
		else	if	(_crosenessList[0]	+	addValue_	>=	60)
		{
			if (_crosenessList[0]	<	60)
			{
				ctrlInfoCtrlMasterGauge02									.SetActive(true);
				AnimatorHelper.Get(ctrlInfoCtrlMasterGauge02Animation)		.Play("Mark_Reaction",null);
				AppScene<AppSceneLesson>.Instance.lessonSeCueSheet			.playSe("se_Lesson10",null);
			}
		}
		else	if	(_crosenessList[0]	+	addValue_	>=	30	&&	_crosenessList[0]	<	30)
		{
			ctrlInfoCtrlMasterGauge01										.SetActive(true);
			AnimatorHelper.Get(ctrlInfoCtrlMasterGauge01Animation)			.Play("Mark_Reaction",null);
			AppScene<AppSceneLesson>.Instance.lessonSeCueSheet				.playSe("se_Lesson10",null);
		}


		// The points go to the current character's entry. Only entry 0 is capped at 100, e.g. 95 +
		// 10 is stored as 100.
		_crosenessList	[_sileInChrNumber]		+=	addValue_;
		if (_sileInChrNumber	==	0)
		{
			if (_crosenessList[0] > 100)
			{
				_crosenessList[_sileInChrNumber] =	100;
			}
		}

		// The header number always shows entry 0, whichever character received the points.
		headerNumListTexChange		(_masterNumObjList				,
									 _crosenessList[0]				,
									 ctrlNumMaster					);
	}

	/********************
     * BGMを停止する
     * @return void
     ********************/
	void stopBGM()
	{
		// Looks up the basic BGM's cue sheet and stops it only if that sheet is loaded.
		SysSound.CueSheetInfo	bgmInfo		=	SysSound.GetBasicBgm();
		AppCueSheet				bgmCueSheet	=	MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(bgmInfo.cueSheetName);
		if (bgmCueSheet	!=	null)
		{
			bgmCueSheet.stop();
		}
	}

	/********************
     * SE・ボイスのキューシートを破棄する
     * @return void
     ********************/
	void removeSeVoice()
	{
		// Collects the lesson SE sheet, the result SE sheet and one in-game voice sheet for each
		// unit character, then removes them all by name.
		List<SysSound.CueSheetInfo>	cueSheetInfoList	=	new List<SysSound.CueSheetInfo>();
		cueSheetInfoList.Add(SysSound.GetLessonSe());
		cueSheetInfoList.Add(SysSound.GeResultSe());

		/**	ユニット内キャラのボイス	**/
		for (int i = 0; i < 6; i++)
		{
			// Uses indices 0 to 5, so unitChrSpriteDecalList needs at least six entries, each
			// resolving to a card with a chara_id.
			cueSheetInfoList.Add(SysSound.GetInGameVoice(SysMaster.GetCardObject(AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList[i].cardID).chara_id));
		}

		foreach (SysSound.CueSheetInfo cueSheetInfo in cueSheetInfoList)
		{
			MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(cueSheetInfo.cueSheetName);
		}
	}

	#endregion method
}
