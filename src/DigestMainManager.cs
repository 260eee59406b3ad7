/*
 * Plays the digest as a chain of timeline sequences and then runs the result screen. Sequences 00
 * through 06 play one after another: each finish callback hands the next step to m_proc by
 * assigning its Func. While they play, m_procSound starts and stops cues by elapsed time, and
 * m_procSkip watches SkipFlag so a skip can jump to the result sequence. After the result
 * sequence, the score and the pass or fail effect are shown, then resultDialogOrder walks a fixed
 * chain of dialogs that ends on a touch screen, whose tap calls nextScene. _fSequence and the side
 * sequence fields hold whatever is playing, and OnApplicationPause pauses or resumes them. Start
 * must run before InitStart because InitStart writes to the runners Start creates.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using Flux;

public class DigestMainManager : BaseFluxManager<DigestMainManager>
{
    /// <summary>
    /// Steps of the result dialog chain. friendRequestEnd and friendNotRequest are reached only
    /// from the outcomes of friendRequest; each of the other steps is reached from the step before
    /// it.
    /// </summary>
    private enum OrderType
    {
        eventRewardDialog,
        clear,
        friendDialog,
        friendRequest,
        friendRequestEnd,
        friendNotRequest,
        eventEmergencyBelt,
        touchscreen,
    }

    /// <summary>
    /// Main step runner. Each next step is handed to it through Func, and FuncUpdate holds any
    /// per-frame polling, such as the skill cut-in or score end checks.
    /// </summary>
    Procedure m_proc;
    /// <summary>
    /// Runner for the timed sound cues set up in sequence01Play.
    /// </summary>
    Procedure m_procSound;
    /// <summary>
    /// Runner for the skip check set up in InitStart.
    /// </summary>
    Procedure m_procSkip;
    /// <summary>
    /// Set when the result step begins. OnApplicationPause reads it so that sequences paused on
    /// going to background are not resumed once the result is showing.
    /// </summary>
    private bool _sequence06ResultFlag = false;

    /// <summary>
    /// The main sequence of the current step. Each step overwrites it, and both the skip check and
    /// the pause handling act on whatever it holds at that moment.
    /// </summary>
    private Flux.FSequence _fSequence;
    /// <summary>
    /// Side sequences played alongside the main one in steps 02 to 04. They keep pointing at the
    /// last sequence assigned after it has finished.
    /// </summary>
    private Flux.FSequence _fSequenceSd1;
    private Flux.FSequence _fSequenceSd2;

	private DigestMain m_digestMain;
	private DigestFlyer m_digestFlyer;
    
    /// <summary>
    /// Index into the event reward item list. eventPtRewardDialog shows one item per call and
    /// advances this when that item's dialog is closed.
    /// </summary>
    private int m_eventPtRewardIndex = 0;
    /// <summary>
    /// Created on the first reward item and reused for every later item.
    /// </summary>
    private UIDialogEventPtReward m_eventRewardDialog = null;

    private UIDialog m_firstClearDialog = null;
    private UIDialog m_friendRequestEndDialog = null;

    FriendDialogConfirm m_dialogConfirm;
    UIDialogCardDetail m_dialogProfile;
    UIDialogSimple m_errorDialog;

	/// <summary>
	/// The three runners are created here. InitStart assigns to them, so calling it before Start
	/// would hit a null m_proc.
	/// </summary>
	void Start()
	{
		m_proc = new Procedure();
		m_procSound = new Procedure();
		m_procSkip = new Procedure();
	}

	/// <summary>
	/// Ticks the main, sound and skip runners, in that order, every frame.
	/// </summary>
	void Update()
	{
		m_proc.Update();
		m_procSound.Update();
		m_procSkip.Update();
	}

    /// <summary>
    /// 開始処理.
    /// </summary>
    public void InitStart(DigestMain digestMain_, DigestFlyer digestFlyer_)
    {
		// ダイジェストクラス設定
		m_digestMain = digestMain_;
		m_digestFlyer = digestFlyer_;
		
		// Clears any per-frame work before the first step is queued.
		m_proc.FuncUpdate = () =>
        {
        };
		// Queues sequence 00 as the first step of the chain.
		m_proc.Func = sequence00Play;

        // シーケンススキップチェック
		m_procSkip.Func = () =>
        {
            // SkipFlag is cleared at once, so one press is handled only once.
            if (m_digestMain.SkipFlag)
			{
				App.Log("sequenceSkip");
				
				// スキップフラグをオフ
				m_digestMain.SkipFlag = false;
				
				// ボタンを非表示にする（演出側が押せないように状態を変える）
				m_digestMain.BtnSkip.SetActive(false);

				// ダイジェストフライヤー
				m_digestFlyer.SetActive(false);

				// 演出用のスキルリンクを非表示に
				if (m_digestMain.DigestLinkSkillTitleMain)
				{
					m_digestMain.DigestLinkSkillTitleMain.gameObject.SetActive(false);
				}
				if (m_digestMain.DigestLinkSkillPanel1)
				{
					m_digestMain.DigestLinkSkillPanel1.gameObject.SetActive(false);
				}
				if (m_digestMain.DigestLinkSkillPanel2)
				{
					m_digestMain.DigestLinkSkillPanel2.gameObject.SetActive(false);
				}
				if (m_digestMain.DigestLinkSkillPanel3)
				{
					m_digestMain.DigestLinkSkillPanel3.gameObject.SetActive(false);
				}

				// リザルトシーケンスのパスを取得
				Flux.FSequence _fSequenceResult = AppScene<AppSceneDigestMain>.Instance.digestSequence_06_01.GetComponent<Flux.FSequence>();

                // それ以外のシーケンスが流れていた場合は停止して、リザルトシーケンスに進む
                if (true != _fSequence.name.Equals(_fSequenceResult.name))
				{
                    // If a sequence other than the result one is playing, it is sped up, stopped
                    // and played from its Length, so it jumps to its end state before the result
                    // step is queued.
                    _fSequence.Speed = 999.0f;  // 再生速度を速くする
                    _fSequence.Stop();
                    _fSequence.Play(_fSequence.Length);
                }

				// 06 のシーケンスを流す
				m_proc.Func = sequence06Result;
				m_proc.FuncUpdate = () =>
                {
                };
				// The result step is queued twice: directly here and again by this finish
				// listener.
				UnityAction<Flux.FSequence> _sequence06End_Result = (seq_) => m_proc.Func = sequence06Result;
				_fSequenceResult.OnFinishedCallback.AddListener(_sequence06End_Result);
				// The result sequence is also started from its end at high speed, so its final
				// pose appears almost at once.
				_fSequenceResult.Speed = 999.0f;	// 再生速度を速くする
				_fSequenceResult.Play(_fSequenceResult.Length);
			}
        };
    }

    void OnApplicationPause(bool state_)
    {
        // A true state means the app is going to background; false means it is returning.
        if (true == state_)
        {
            //　アプリがバックグラウンドに入った時の処理

            //　Sequenceを止める
            if (_fSequence != null && _fSequence.IsPlaying)
            {
                _fSequence.Pause();
                App.Log("Stay Pause");
            }

            if (_fSequenceSd1 != null && _fSequenceSd1.IsPlaying)
            {
                _fSequenceSd1.Pause();
                App.Log("Stay Pause");
            }

            if (_fSequenceSd2 != null && _fSequenceSd2.IsPlaying)
            {
                _fSequenceSd2.Pause();
                App.Log("Stay Pause");
            }
        }
        else
        {
            // Resume happens only before the result step. After _sequence06ResultFlag is set,
            // paused sequences stay paused.
            if (_fSequence != null && _fSequence.IsPaused && true != _sequence06ResultFlag)
            {
                _fSequence.Resume();
                App.Log("Stay Resume");
            }

            if (_fSequenceSd1 != null && _fSequenceSd1.IsPaused && true != _sequence06ResultFlag)
            {
                _fSequenceSd1.Resume();
                App.Log("Stay Resume");
            }

            if (_fSequenceSd2 != null && _fSequenceSd2.IsPaused && true != _sequence06ResultFlag)
            {
                _fSequenceSd2.Resume();
                App.Log("Stay Resume");
            }
        }
    }

    //　シーケンス00再生.
    void sequence00Play()
    {
		App.Log("sequence00Play");
		
		//　シーケンス00再生
		m_proc.FuncUpdate = () =>
        {
        };
		// Each step pulls its sequence component from a fixed field on the scene singleton.
		_fSequence = AppScene<AppSceneDigestMain>.Instance.digestSequence_00_01.GetComponent<Flux.FSequence> ();
		// The listener does not call the next step itself; it only hands it to m_proc.
		UnityAction<Flux.FSequence> _sequence00End = (seq_) => m_proc.Func = sequence00SkillCutIn;
		_fSequence.OnFinishedCallback.AddListener (_sequence00End);
		_fSequence.Play ();
    }

    //　シーケンス00スキルカットイン再生.
    void sequence00SkillCutIn()
	{
		App.Log("sequence00SkillCutIn");

		//　更新処理をクリア
		m_proc.FuncUpdate = () =>
        {
        };

		//　スキル発動カットイン表示
		m_digestMain.SkillCutIn ();
		//　スキルカットインを終了かの判定
		m_proc.FuncUpdate = () =>
        {

            // Polling is cleared first, so later frames cannot queue step 01 again. The 00
            // sequence object is hidden once it is no longer needed.
            if (true == m_digestMain.SkillEndFlag)
			{
				m_proc.FuncUpdate = () =>
                {
                };
				m_proc.Func = sequence01Play;
				AppScene<AppSceneDigestMain>.Instance.digestSequence_00_01.SetActive (false);
			}
        };
	}

	//　シーケンス01再生.
	void sequence01Play()
	{
		App.Log("sequence01Play");
		
		//　音楽、カットインをプレイ
		m_procSound.Func = () =>
        {
            // The timer and playList are captured by the update closure below. They persist across
            // frames and start fresh whenever this Func runs again.
            float m_timer = 0;

            List<string> playList = new List<string>();
            // Takes a snapshot of the keys, so the index loop reads the entries in a stable order
            // every frame.
            List<string> _keysSound = new List<string>(AppScene<AppSceneDigestMain>.Instance.digestSoundDataList.Keys);

            int _count = _keysSound.Count;
            
            m_procSound.FuncUpdate = () =>
            {
                m_timer += Time.deltaTime;
                
                for (int i = 0; i < _count; i++)
                {
                    string cueName = AppScene<AppSceneDigestMain>.Instance.digestSoundDataList[_keysSound[i]].mCueName;
                    
                    // Times are parsed with the invariant culture, so "1.5" reads the same on any
                    // device locale. Example: an entry with start "2.0" and end "4.5" starts its
                    // cue on the first frame at which the timer reaches 2.0. From 4.5 on, stop is
                    // called for it.
                    if (float.Parse(AppScene<AppSceneDigestMain>.Instance.digestSoundDataList[_keysSound[i]].mStartSecond, System.Globalization.CultureInfo.InvariantCulture) <= m_timer)
                    {
                        // playList is keyed by mSeq rather than by entry. After one cue on a given
                        // mSeq has started, later entries sharing that mSeq are not started.
                        if (false == playList.Contains(AppScene<AppSceneDigestMain>.Instance.digestSoundDataList[_keysSound[i]].mSeq))
                        {
                            playList.Add(AppScene<AppSceneDigestMain>.Instance.digestSoundDataList[_keysSound[i]].mSeq);
                            
                            // Entries whose type equals "Sound007" go to playBgm, and all others
                            // go to playSe. Both are played on the cue sheet looked up by mSeq.
                            if (AppScene<AppSceneDigestMain>.Instance.digestSoundDataList[_keysSound[i]].mType == "Sound007")
                            {
                                //　Bgmの場合
                                AppScene<AppSceneDigestMain>.Instance.appCueSheetList[AppScene<AppSceneDigestMain>.Instance.digestSoundDataList[_keysSound[i]].mSeq].playBgm(cueName, null);
                            }
                            else
                            {
                                //　SEの場合
                                AppScene<AppSceneDigestMain>.Instance.appCueSheetList[AppScene<AppSceneDigestMain>.Instance.digestSoundDataList[_keysSound[i]].mSeq].playSe(cueName, null);
                            }
                        }
                    }
                    
                    // Stop is called on every frame once the end time has passed, not just on the
                    // first such frame.
                    if (float.Parse(AppScene<AppSceneDigestMain>.Instance.digestSoundDataList[_keysSound[i]].mEndSecond, System.Globalization.CultureInfo.InvariantCulture) <= m_timer)
                    {
                        AppScene<AppSceneDigestMain>.Instance.appCueSheetList[AppScene<AppSceneDigestMain>.Instance.digestSoundDataList[_keysSound[i]].mSeq].stop(cueName, false);
                    }
                }
            };
        };
		
		m_proc.FuncUpdate = () =>
        {
        };

		_fSequence = AppScene<AppSceneDigestMain>.Instance.digestSequence_01_01.GetComponent<Flux.FSequence>();
		// When sequence 01 finishes, step 02 is queued and the 01 object is hidden.
		UnityAction<Flux.FSequence> _sequence01End = (seq_) =>
        {
            m_proc.Func = sequence02Play;
			AppScene<AppSceneDigestMain>.Instance.digestSequence_01_01.SetActive(false);
        };
		
		_fSequence.OnFinishedCallback.AddListener(_sequence01End);
		_fSequence.Play();
	}

	void sequence02Play()
	{
		App.Log("sequence02Play");
		
		//　項目評価（得点獲得）アニメーション
		m_digestMain.DigestGetScore01.setScoreSprite(AppScene<AppSceneDigestMain>.Instance.score01);
		
		// 宝箱の明るさを変更
		setTreasure(1);

		m_proc.FuncUpdate = () =>
        {
        };

        // シーケンスを再生
		_fSequence = AppScene<AppSceneDigestMain>.Instance.digestSequence_02_01.GetComponent<FSequence>();
		UnityAction<FSequence> _sequence02End = (seq_) =>
        {
			m_proc.Func = sequence03Play;
			AppScene<AppSceneDigestMain>.Instance.digestSequence_02_01.SetActive(false);
        };

		// The side sequence only hides its own object when it finishes. Only the main sequence's
		// finish advances the chain.
		_fSequenceSd1 = AppScene<AppSceneDigestMain>.Instance.digestSequence_02_01_Sd01.GetComponent<FSequence>();
		UnityAction<FSequence> _sequence02End_Sd1 = (seq_) =>
        {
			AppScene<AppSceneDigestMain>.Instance.digestSequence_02_01_Sd01.SetActive(false);
        };

		_fSequence.OnFinishedCallback.AddListener(_sequence02End);
		_fSequenceSd1.OnFinishedCallback.AddListener(_sequence02End_Sd1);

		_fSequence.Play();
		_fSequenceSd1.Play();
	}

	void sequence03Play()
	{
		App.Log("sequence03Play");
		
		//　項目評価（得点獲得）アニメーション
		m_digestMain.DigestGetScore02.setScoreSprite(AppScene<AppSceneDigestMain>.Instance.score02);
		// The second and third score displays get the second and third scores for sequence 03.
		m_digestMain.DigestGetScore03.setScoreSprite(AppScene<AppSceneDigestMain>.Instance.score03);

		// 宝箱の明るさを変更
		setTreasure(2);
		
		m_proc.FuncUpdate = () =>
        {
        };

        // シーケンスを再生
		_fSequence = AppScene<AppSceneDigestMain>.Instance.digestSequence_03_01.GetComponent<FSequence>();
		UnityAction<FSequence> _sequence03End = (seq_) =>
        {
			m_proc.Func = sequence04Play;
			AppScene<AppSceneDigestMain>.Instance.digestSequence_03_01.SetActive(false);
        };

		_fSequenceSd1 = AppScene<AppSceneDigestMain>.Instance.digestSequence_03_01_Sd02.GetComponent<FSequence>();
		UnityAction<FSequence> _sequence03End_Sd1 = (seq_) =>
        {
			AppScene<AppSceneDigestMain>.Instance.digestSequence_03_01_Sd02.SetActive(false);
        };

		_fSequenceSd2 = AppScene<AppSceneDigestMain>.Instance.digestSequence_03_01_Sd03.GetComponent<FSequence>();
		UnityAction<FSequence> _sequence03End_Sd2 = (seq_) =>
        {
			AppScene<AppSceneDigestMain>.Instance.digestSequence_03_01_Sd03.SetActive(false);
        };

		_fSequence.OnFinishedCallback.AddListener(_sequence03End);
		_fSequenceSd1.OnFinishedCallback.AddListener(_sequence03End_Sd1);
		_fSequenceSd2.OnFinishedCallback.AddListener(_sequence03End_Sd2);

		_fSequence.Play();
		_fSequenceSd1.Play();
		_fSequenceSd2.Play();
	}

	void sequence04Play()
	{
		App.Log("sequence04Play");
		
		//　項目評価（得点獲得）アニメーション
		m_digestMain.DigestGetScore03.setScoreSprite(AppScene<AppSceneDigestMain>.Instance.score05);
		m_digestMain.DigestGetScore02.setScoreSprite(AppScene<AppSceneDigestMain>.Instance.score04);
		
		// 宝箱の明るさを変更
		setTreasure(3);

		m_proc.FuncUpdate = () =>
        {
        };

        // シーケンスを再生
		_fSequence = AppScene<AppSceneDigestMain>.Instance.digestSequence_04_01.GetComponent<FSequence> ();
		// Unlike steps 00 to 03, the 04 main sequence object is left active when it finishes. The
		// same holds for 05 and 06 below.
		UnityAction<FSequence> _sequence04End = (seq_) =>
        {
			m_proc.Func = sequence05Play;
        };

		_fSequenceSd1 = AppScene<AppSceneDigestMain>.Instance.digestSequence_04_01_Sd04.GetComponent<FSequence> ();
		UnityAction<FSequence> _sequence04End_Sd1 = (seq_) =>
        {
			AppScene<AppSceneDigestMain>.Instance.digestSequence_04_01_Sd04.SetActive (false);
        };

		_fSequenceSd2 = AppScene<AppSceneDigestMain>.Instance.digestSequence_04_01_Sd05.GetComponent<FSequence> ();
		UnityAction<FSequence> _sequence04End_Sd2 = (seq_) =>
        {
			AppScene<AppSceneDigestMain>.Instance.digestSequence_04_01_Sd05.SetActive (false);
        };

		_fSequence.OnFinishedCallback.AddListener (_sequence04End);
		_fSequenceSd1.OnFinishedCallback.AddListener (_sequence04End_Sd1);
		_fSequenceSd2.OnFinishedCallback.AddListener (_sequence04End_Sd2);

		_fSequence.Play ();
		_fSequenceSd1.Play ();
		_fSequenceSd2.Play ();
	}

	void sequence05Play()
	{
		App.Log("sequence05Play");
		
		m_proc.FuncUpdate = () =>
        {
        };

        // シーケンスを再生
		_fSequence = AppScene<AppSceneDigestMain>.Instance.digestSequence_05_01.GetComponent<FSequence>();
		UnityAction<FSequence> _sequence05End = (seq_) =>
        {
			// The natural end of sequence 05 leads to sequence 06 without any polling.
			m_proc.Func = sequence06Play;
        };

		_fSequence.OnFinishedCallback.AddListener(_sequence05End);
		_fSequence.Play();
	}

	void sequence06Play()
	{
		App.Log("sequence06Play");
		
		m_proc.FuncUpdate = () =>
        {
        };

        // シーケンスを再生
		_fSequence = AppScene<AppSceneDigestMain>.Instance.digestSequence_06_01.GetComponent<FSequence> ();
		// When sequence 06 ends normally, the result step is queued. The skip path reaches the
		// same step.
		UnityAction<FSequence> _sequence06End = (seq_) =>
        {
			m_proc.Func = sequence06Result;
        };

		_fSequence.OnFinishedCallback.AddListener(_sequence06End);
		_fSequence.Play();
	}

	//　シーケンス06(リザルト)再生.
	void sequence06Result()
	{
		App.Log("sequence06Result");
		
		//　復帰時にシーケンスを再開しないように
		_sequence06ResultFlag = true;
		
		//　スキップボタンを非表示にする
		m_digestMain.BtnSkip.SetActive(false);
		
		//　SE関連の処理を停止
		m_procSound.FuncUpdate = () =>
        {
        };
		
		//　スキップ関連の処理を停止
		m_procSkip.FuncUpdate = () =>
        {
        };

        //　再生しているSEをストップ
        List<string> _keysSE = new List<string>(AppScene<AppSceneDigestMain>.Instance.appCueSheetList.Keys);
        // i holds the key count and j walks the keys, stopping every cue sheet registered on the
        // scene, whether BGM or SE.
        for (int i = _keysSE.Count, j = 0; j < i; j++)
        {
            AppScene<AppSceneDigestMain>.Instance.appCueSheetList[_keysSE[j]].stop();
        }
		
		//　スコア表示
        scoreEffect();
    }

	//　スコア表示
	void scoreEffect()
	{
        // The In callback is empty; completion is detected instead by polling scoreEndFlag every
        // frame.
        m_digestMain.DigestResultMain.In(() =>
        {
        });
        
        m_proc.FuncUpdate = () =>
        {
            if (true == m_digestMain.DigestResultMain.scoreEndFlag)
            {
                m_proc.FuncUpdate = () =>
                {
                };
                // Polling is cleared before resultEffect, so the pass or fail effect starts only
                // once.
                resultEffect();
            }
        };
	}

	//　リザルト表示
	void resultEffect()
	{
		// ポップアップが表示されないことがあるため、少しウェイトを持たせる
		StartCoroutine(waitForSeconds(0f, () =>
		{
			//　合格
			if (true == AppScene<AppSceneDigestMain>.Instance.clearFlag)
			{
				// リザルトアルファを消して、エフェクトを再生
				Action _actions_ =  () =>
				{
					// リザルトの表示が、スキルリンクの裏に入ってしまうため、遅らせて表示する
					StartCoroutine(waitForSeconds(1f, m_digestMain.DigestMainResultMain.ResultDialogIn));
					// On a pass, the clear animation's callback shows the result dialog after 1
					// second. It then polls ResultEffectEndFlag every frame and calls
					// resultEffectEnd once when the flag is set.
					m_proc.FuncUpdate = () =>
                    {
						if (true == m_digestMain.DigestMainResultMain.ResultEffectEndFlag)
						{
							m_proc.FuncUpdate = () =>
                            {
                            };
							resultEffectEnd();
						}
					};
				};
				
				// リザルトのアルファと表示を変える
				m_digestMain.DigestResultClearMain.In(_actions_);
			}
            else
            {
                //　不合格
				Action _actions_ = () =>
				{
					// On a failure, the dialog chain starts 0.5 seconds after the failure
					// animation. resultEffectEnd is never reached on this path, so the
					// itemOverFlag belt is not shown.
					StartCoroutine(waitForSeconds(.5f, () =>
					{
						resultDialogOrder(OrderType.eventRewardDialog);
					}));
				};
				
                m_digestMain.DigestResultFailureMain.In(_actions_);
			}
		}));
	}

	//　リザルト演出終了
	void resultEffectEnd()
    {
        App.Log("resultEffectEnd");

        Action _actions_;
        // When itemOverFlag is 1, a belt message is shown first, and the chain continues only from
        // the belt's callback. Any other value goes straight to the chain.
        if (AppScene<AppSceneDigestMain>.Instance.itemOverFlag == 1)
        {
            _actions_ = () =>
            {
                UIDialogBelt _dialogBelt = UIDialogManager.CreateBelt(App.UI.Front, "DigestMain");
                _dialogBelt.In(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 2665), (obj) =>
                {
                    resultDialogOrder(OrderType.eventRewardDialog);
                }, null);
            };
        }
        else
        {
            _actions_ = () =>
            {
                resultDialogOrder(OrderType.eventRewardDialog);
            };
        }
        // Both paths run after a 0.5 second delay.
        StartCoroutine(waitForSeconds(.5f, _actions_));
    }

    /// <summary>
    /// リザルトに出すダイアログを順番に.
    /// </summary>
    void resultDialogOrder(OrderType orderType_)
    {
        // Every case ends by calling resultDialogOrder again, either directly or from a dialog or
        // animation callback. The chain runs eventRewardDialog, clear, friendDialog, friendRequest
        // (then friendRequestEnd or friendNotRequest), eventEmergencyBelt and touchscreen.
        switch (orderType_)
        {
            //　イベントPtダイアログ
            case OrderType.eventRewardDialog:
                App.Log("[OrderType][eventRewardDialog]");
                //　合格かつ、イベント期間中かつ、イベントアイテムがある場合はイベントPt報酬獲得ダイアログを出す
                if (true == AppScene<AppSceneDigestMain>.Instance.clearFlag && null != AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.eventReward && null != AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.eventReward.item_event_info && true == AppScene<AppSceneDigestMain>.Instance.EventFlag)
                {
                    // Reached only on a pass with eventReward and its item list present and
                    // EventFlag set; otherwise the chain goes straight to clear.
                    eventPtRewardDialog();
                }
                else
                {
                    resultDialogOrder(OrderType.clear);
                }
                break;

            //　初回クリア時の報酬
            case OrderType.clear:
                App.Log("[OrderType][clear]");
                //　合格かつ、初回クリア報酬がある場合はクリア報酬ダイアログを出す
                if (true == AppScene<AppSceneDigestMain>.Instance.clearFlag && 0 < AppScene<AppSceneDigestMain>.Instance.getFirstItemList.Count)
                {
                    // Only the first entry of getFirstItemList is shown. The chain advances from
                    // the dialog's close callback, while the In callback does nothing.
                    m_firstClearDialog = UIDialogManager.CreateReward(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 1574), AppScene<AppSceneDigestMain>.Instance.getFirstItemList[0].itemType, AppScene<AppSceneDigestMain>.Instance.getFirstItemList[0].num, AppScene<AppSceneDigestMain>.Instance.getFirstItemList[0].id, () =>
                    {
                        resultDialogOrder(OrderType.friendDialog);
                    }, App.UI.Front, "DigestMain");
                    m_firstClearDialog.In((obj) =>
                    {
                    }, null);
                }
                else
                {
                    resultDialogOrder(OrderType.friendDialog);
                }
                break;

            //　フレンドダイアログ
            case OrderType.friendDialog:
                App.Log("[OrderType][friendDialog]");
                //　既にフレンドの場合はフレンド申請をしない
                if (false == AppScene<AppSceneDigestMain>.Instance.GuestInfo.friendFlag)
                {
                    // A friendFlag of false means the guest is not yet a friend, so a request is
                    // offered. Existing friends skip to the emergency cut-in step.
                    resultDialogOrder(OrderType.friendRequest);
                }
                else
                {
                    resultDialogOrder(OrderType.eventEmergencyBelt);
                }
                break;

            //　フレンド確認ダイアログ
            case OrderType.friendRequest:
                App.Log("[OrderType][friendRequest]");
                // friendRequest moves the chain on itself, to friendRequestEnd or
                // friendNotRequest.
                friendRequest();
                break;

            //　フレンド申請終了ダイアログ
            case OrderType.friendRequestEnd:
                App.Log("[OrderType][friendRequestEnd]");

                // The dialog's button closes it with Out. Only after the out animation does the
                // chain move to the emergency step.
                m_friendRequestEndDialog = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.None, PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestMain, 959), PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestMain, 960), PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921), (go) =>
                {
                    m_friendRequestEndDialog.Out((outAnimeGo) =>
                    {
                        resultDialogOrder(OrderType.eventEmergencyBelt);
                    }, null);
                }, App.UI.Front, "DigestMain");
                m_friendRequestEndDialog.In(null, null);
                break;

            //　フレンド申請しない
            case OrderType.friendNotRequest:
                App.Log("[OrderType][friendNotRequest]");
                resultDialogOrder(OrderType.eventEmergencyBelt);
                break;

            //　イベント緊急のカットイン
            case OrderType.eventEmergencyBelt:
                App.Log("[OrderType][eventEmergencyBelt]");
                // With EmergencyFlag set, an SE is played and the cut-in animation runs. The chain
                // continues from the animation's finish callback.
                if (true == AppScene<AppSceneDigestMain>.Instance.EmergencyFlag)
                {
                    //　SE再生
                    SysSound.CueSheetInfo _infoSe = SysSound.GetDigestSe();
                    // If no cue sheet comes back, the SE is skipped but the cut-in still plays.
                    AppCueSheet _cueSheetSe = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(_infoSe.cueSheetName, false, _infoSe.cueSheetPath, null);
                    if (null != _cueSheetSe)
                    {
                        _cueSheetSe.playSe("se_Digest11", null);
                    }
                    AnimatorHelper.Get(m_digestMain.DigestMainEvCutin.GetComponent<DigestMainEvCutin>().ctrlCutin)
                        .Play("Cutin_In", (go1) =>
                        {
                            resultDialogOrder(OrderType.touchscreen);
                        }, null);
                }
                else
                {
                    resultDialogOrder(OrderType.touchscreen);
                }
                break;

            //　タッチスクリーン
            case OrderType.touchscreen:
                App.Log("[OrderType][touchscreen]");
                // After a 0.2 second wait, the touch screen's In animation plays. The collider is
                // enabled only after that animation, so a tap cannot register earlier.
                StartCoroutine(waitForSeconds(.2f, () =>
                {
                    //　タッチスクリーンを表示
                    AnimatorHelper.Get(AppScene<AppSceneDigestMain>.Instance.dialogTouchScreen.Anime).Play("In", (go1) =>
                    {
                        AppScene<AppSceneDigestMain>.Instance.dialogTouchScreen.Collider.enabled = true;
                        // onClick is assigned, replacing any earlier handler. A tap plays the
                        // click sound and leaves the scene through nextScene.
                        UIEventListener.Get(AppScene<AppSceneDigestMain>.Instance.dialogTouchScreen.Collider.gameObject).onClick = (go_) =>
                        {
                            //　タップSE再生
                            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();

                            //　シーン遷移
                            nextScene();
                        };
                    }, null);
                }));
                break;

            default:
                break;
        }
    }

    //　イベントPtダイアログ
    void eventPtRewardDialog()
    {
		// An index past the end of the list moves on to clear. Example: with 3 items, dialogs show
		// indexes 0, 1 and 2, and on index 3 the chain moves on.
		if (m_eventPtRewardIndex >= AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.eventReward.item_event_info.Length)
		{
			resultDialogOrder(OrderType.clear);
		}
        else
        {
    		if (null == m_eventRewardDialog)
    		{
    			string _titleEvent = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 4400);
    			_titleEvent = string.Format(_titleEvent, SysString.GetEventPointName(AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.event_point_name_id));
    			
    			// Closing the dialog advances the index and calls this method again to show the
    			// next item or finish.
    			m_eventRewardDialog = UIDialogManagerEvent.CreateGetRewardEventPt(_titleEvent, () =>
    			{
    				m_eventPtRewardIndex++;
                    eventPtRewardDialog();
    			}, App.UI.Front, "DigestMain");
    		}
    		
    		m_eventRewardDialog.name = "appEventRewardDialog";
    		
    		string _defaultComment = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 4401);
            int _pt = AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.eventReward.item_event_info[m_eventPtRewardIndex].min_event_point;
            // "#,0" groups thousands under the current culture; 12345 shows as 12,345 where the
            // separator is a comma.
            string _comment = string.Format(_defaultComment, _pt.ToString("#,0"), SysString.GetEventUnitName(AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.unit_name_id));
            m_eventRewardDialog.In(_comment, AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.eventReward.item_event_info[m_eventPtRewardIndex], null);
	    }
    }

	/// <summary>
	/// フレンド申請.
	/// </summary>
	private void friendRequest()
    {
		// Builds the guest's profile from GuestInfo for the confirm dialog to display.
		FriendData _friendData = new FriendData();
		_friendData.playerId = AppScene<AppSceneDigestMain>.Instance.GuestInfo.playerId;
		_friendData.name = AppScene<AppSceneDigestMain>.Instance.GuestInfo.playerName;
        _friendData.rank = AppScene<AppSceneDigestMain>.Instance.GuestInfo.playerRank;
		_friendData.dateLogin = AppScene<AppSceneDigestMain>.Instance.GuestInfo.lastLogin;
        FriendData.Card _card = new FriendData.Card();
        _card.id = AppScene<AppSceneDigestMain>.Instance.GuestInfo.cardId;
        _card.lv = AppScene<AppSceneDigestMain>.Instance.GuestInfo.cardLevel;
        _card.intimacy = AppScene<AppSceneDigestMain>.Instance.GuestInfo.intimacy;
        _card.training = AppScene<AppSceneDigestMain>.Instance.GuestInfo.specialtraining;
        _card.skillLvStar = AppScene<AppSceneDigestMain>.Instance.GuestInfo.starSkillLevel;
        _card.skillLvAdlib = AppScene<AppSceneDigestMain>.Instance.GuestInfo.adlibSkillLevel;
        // The favorite card list is replaced with a single entry for the guest's card.
        _friendData.favorite.cards = new List<FriendData.Card>() { _card };
        Action _eventOk = () =>
        {
            // IsOk is read from m_dialogConfirm, which the CreateIn callback below assigns. This
            // handler therefore relies on that callback having run first.
            if (true == m_dialogConfirm.IsOk)
            {
                // On OK the chain goes to friendRequestEnd. The three known errors each show an
                // error dialog and then go to friendNotRequest. Any other code opens the network
                // error dialog and does not call resultDialogOrder.
                SysRequestFriend.Request(AppScene<AppSceneDigestMain>.Instance.GuestInfo.playerId, (statusCode) =>
                {
                    switch (statusCode)
                    {
                        // 申請完了
                        case Comm.Api.enStatusCode.OK:
                            resultDialogOrder(OrderType.friendRequestEnd);
                            break;

                        // ユーザー情報取得エラー
                        case Comm.Api.enStatusCode.PlayerNotFound:
                            m_errorDialog = UIDialogManager.CreateError(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2533), () =>
                            {
                                resultDialogOrder(OrderType.friendNotRequest);
                            }, App.UI.Fore, "DigestMain");
                            m_errorDialog.In(null, null);
                            break;

                        // 申請エラー
                        case Comm.Api.enStatusCode.AlreadyFriendRequest:
                            m_errorDialog = UIDialogManager.CreateError(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2535), () =>
                            {
                                resultDialogOrder(OrderType.friendNotRequest);
                            }, App.UI.Fore, "DigestMain");
                            m_errorDialog.In(null, null);
                            break;

                        // フレンド登録済み
                        case Comm.Api.enStatusCode.AlreadyFriend:
                            m_errorDialog = UIDialogManager.CreateError(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2534), () =>
                            {
                                resultDialogOrder(OrderType.friendNotRequest);
                            }, App.UI.Fore, "DigestMain");
                            m_errorDialog.In(null, null);
                            break;

                        default:
                            DialogNetworkError.OpenTop(statusCode);
                            break;
                    }
                });
            }
            else
            {
                // Declining the request skips straight to the friendNotRequest step.
                resultDialogOrder(OrderType.friendNotRequest);
            }
        };
        
        // The setup callback stores the dialog, wires card taps to a profile dialog, and fills in
        // the guest data.
        FriendDialogConfirm.CreateIn(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestMain, 957), PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestMain, 958), "DigestMain", _eventOk, (ui) =>
        {
            m_dialogConfirm = ui;
            // カードプロフィールダイアログ設定
            m_dialogConfirm.Init("DigestMain", (data) =>
            {
                // The card detail dialog is created on the first tap and reused for later taps.
                if (null == m_dialogProfile)
                {
                    m_dialogProfile = UIDialogManager.CreateCardDetail(null, App.UI.Fore, "DigestMain");
                }
                m_dialogProfile.InOtherCard(data.id, data.lv, data.intimacy, data.training, data.skillLvStar, data.skillLvAdlib, null, null, null, UICardIcon.SeasonBadge.None);
            });
            
            m_dialogConfirm.Setup(_friendData);
        });
    }

    /// <summary>
    /// 指定秒数後にコールバック.
    /// </summary>
    /// <param name="waitseconds"></param>
    /// <param name="action_"></param>
    /// <returns></returns>
	IEnumerator waitForSeconds(float waitseconds, System.Action action_)
    {
		// Even a zero wait, as used in resultEffect, defers action_ to a later frame rather than
		// running it inside StartCoroutine.
		yield return new WaitForSeconds(waitseconds);
		action_();
    }

    /// <summary>
    /// リザルト終了後のスキップ処理の遷移先シーン.
    /// </summary>
    private enum NextSceneType
    {
        actingMain,
        actingDigestTop,
        lessonMain,
    }

	void nextScene()
	{
        Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject _up;
        
        AppUICollider.On();

        //　シーン（演出）遷移する場所を決める
        NextSceneType _nextSceneType = NextSceneType.actingMain;
        
        //　ダイジェスト再生ユニット
        int _programId = AppScene<AppSceneDigestMain>.Instance.programId;
        int _performanceId = AppScene<AppSceneDigestMain>.Instance.performanceId;
        
        //　緊急レッスン大逆転の物に差し替える
        if (true == AppScene<AppSceneDigestMain>.Instance.EventFlag)
        {
            if (true == AppScene<AppSceneDigestMain>.Instance.EmergencyFlag)
            {
                // An event with EmergencyFlag set swaps in the emergency program and performance
                // ids and goes to the digest top.
                _programId = AppScene<AppSceneDigestMain>.Instance.Info.Digest.EventInfo.emergencyProgramId;
                _performanceId = AppScene<AppSceneDigestMain>.Instance.Info.Digest.EventInfo.emergencyPerformanceId;
                _nextSceneType = NextSceneType.actingDigestTop;
            }
            else
            {
                //　演出解放しているか
                _up = SysUser.GetProgramPerformanceObject(_programId, _performanceId);
                // Otherwise, a performance with showing_flag 1 goes to the digest top. A saved
                // lesson continue on the same program goes to the lesson, and anything else stays
                // on actingMain.
                if (null != _up && 1 == _up.showing_flag)
                {
                    _nextSceneType = NextSceneType.actingDigestTop;
                }
                else if (null != SysUser.Instance.u_continue && null != SysUser.Instance.u_continue.continue_main && null != SysUser.Instance.u_continue.continue_main.program_id && null != SysUser.Instance.u_continue.continue_main.lesson_id && _programId == SysUser.Instance.u_continue.continue_main.program_id)
                {
                    _nextSceneType = NextSceneType.lessonMain;
                }
            }
        }
        else if (false == AppScene<AppSceneDigestMain>.Instance.clearFlag)
        {
            // Outside events, a failure goes to the digest top and a pass keeps actingMain.
            _nextSceneType = NextSceneType.actingDigestTop;
        }
        
        switch (_nextSceneType)
        {
            //　演出メイン
            case NextSceneType.actingMain:
            // An unmatched value falls into the actingMain branch, which passes only program_id.
            default:
                KeyValuePair<string, object>[] _paramA = new KeyValuePair<string, object>[] {
                    new KeyValuePair<string, object>("program_id", _programId)
                };
                AppSceneManager.Next(AppScreen.ScreenType.Acting_Main, _paramA);
                break;
            
            //　ダイジェストトップ
            case NextSceneType.actingDigestTop:
                KeyValuePair<string, object>[] _paramB = new KeyValuePair<string, object>[] {
                    new KeyValuePair<string, object>("program_id", _programId),
                    new KeyValuePair<string, object>("performance_id", _performanceId)
                };
                AppSceneManager.Next(AppScreen.ScreenType.Acting_Digest_Top, _paramB);
                break;
            
            //　レッスンプレイ
            case NextSceneType.lessonMain:
                // The lesson is resumed with the saved program and lesson ids. The scene changes
                // only on OK; any other code shows the network error dialog and stays here.
                SysRequestLesson.Resume((int)SysUser.Instance.u_continue.continue_main.program_id, (int)SysUser.Instance.u_continue.continue_main.lesson_id, (statusCode) =>
                {
                    if (Comm.Api.enStatusCode.OK != statusCode)
                    {
                        DialogNetworkError.OpenTop(statusCode);
                        return;
                    }
                    KeyValuePair<string, object>[] _paramC = new KeyValuePair<string, object>[] {
                        new KeyValuePair<string, object>("program_id", (int)SysUser.Instance.u_continue.continue_main.program_id),
                        new KeyValuePair<string, object>("lesson_id", (int)SysUser.Instance.u_continue.continue_main.lesson_id),
                        new KeyValuePair<string, object>("lessonReturnFlag", true)
                    };
                    AppSceneManager.Next(AppScreen.ScreenType.Acting_Lesson_Game, _paramC);
                });
                break;
        }
    }

    /// <summary>
    /// 宝箱のセット.
    /// </summary>
    /// <param name="index_"></param>
    void setTreasure(int index_)
    {
        // A tresureCount of 0 or below hides the spotlight and both chests whatever the step.
        if (0 >= AppScene<AppSceneDigestMain>.Instance.tresureCount)
        {
            spotLight(false);
            treasure01(false);
            treasure02(false);
        }
        //  シーケンス02
        else if (1 == index_)
        {
            spotLight(true);
            treasure01(true);
            treasure02(false);
        }
        //  シーケンス03
        else if (2 == index_)
        {
            // Example: with tresureCount 3 at step 2, the spotlight and chest 02 turn on, and
            // chest 01 stays off because it needs 4.
            bool _flag = false;
            if (AppScene<AppSceneDigestMain>.Instance.tresureCount >= 2)
            {
                _flag = true;
            }
            spotLight(_flag);
            treasure02(_flag);

            bool _flag_ = false;
            if (AppScene<AppSceneDigestMain>.Instance.tresureCount >= 4)
            {
                _flag_ = true;
            }
            treasure01(_flag_);
        }
        //  シーケンス04
        else if (3 == index_)
        {
            // Example: with tresureCount 3 at step 3, the spotlight and chest 01 turn on, and
            // chest 02 stays off because it needs 5.
            bool _flag = false;
            if (AppScene<AppSceneDigestMain>.Instance.tresureCount >= 3)
            {
                _flag = true;
            }
            spotLight(_flag);
            treasure01(_flag);
            
            bool _flag_ = false;
            if (AppScene<AppSceneDigestMain>.Instance.tresureCount >= 5)
            {
                _flag_ = true;
            }
            treasure02(_flag_);
        }
    }

    /// <summary>
    /// トレージャー宝箱の表示切替.
    /// </summary>
    /// <param name="flag_"></param>
    void treasure01(bool flag_)
    {
        m_digestMain.TreasureLink01.SetActive(flag_);
    }

    /// <summary>
    /// カノン宝箱の表示切替.
    /// </summary>
    /// <param name="flag_"></param>
    void treasure02(bool flag_)
    {
        m_digestMain.TreasureLink02.SetActive(flag_);
    }

    /// <summary>
    /// スポットライトの表示切替.
    /// </summary>
    /// <param name="flag_"></param>
    void spotLight(bool flag_)
    {
        // The spotlight renderer may be absent, in which case nothing is toggled.
        if (null != AppScene<AppSceneDigestMain>.Instance.renderSpotLightMain)
        {
            AppScene<AppSceneDigestMain>.Instance.renderSpotLightMain.ctrlLightB.SetActive(flag_);
        }
    }
}
