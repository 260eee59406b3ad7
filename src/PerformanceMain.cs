/*
 * Runs the performance screen: it holds the overlay UI (time label plus skip, pause, display and
 * speed buttons), binds their clicks to the shared PerformanceFluxManager, and moves through a
 * small state machine held in m_proc. onAwake must come first, since Create's dialog setup uses
 * m_dialogManager; onStart then enters stayUpdate, which hands off to inGameUpdate and
 * endGameUpdate as the show plays and finishes. Touch releases go through m_onPressUpFunc, a
 * one-shot handler that later stages install and clear. A finished or skipped show either goes
 * straight to the next scene or, during an event, first shows the event result and reward dialog.
 */
using System;
using System.Collections;
using UnityEngine;

public class PerformanceMain : MonoBehaviour
{
	/// <summary>
	/// m_isOut starts true, so the first In call always animates the panels.
	/// </summary>
	[Serializable]
	public class UI
	{
		[Serializable]
		public class Top
		{
			[Serializable]
			public class Left : AnimatorObject
			{

			}

			[Serializable]
			public class Right : AnimatorObject
			{

			}

			[Serializable]
			public class UITime
			{
				public GameObject time;
				public UILabel restLabel;
				public UILabel label;

				/// <summary>
				/// Sets only restLabel; label is handed to PerformanceTimeManager in createTimeUI.
				/// </summary>
				public void SetString(string rest_)
				{
					restLabel.text = rest_;
				}
			}

			[Serializable]
			public class UIBtn
			{
				public BtnSkip skip;
				public BtnPause pause;
				public BtnDisp disp;
				public BtnSpeed speed;
			}

			[Serializable]
			public class BtnSkip : BtnBase
			{
				/// <summary>
				/// Set by the skip click and cleared only in the skip dialog's FinishDel;
				/// OnApplicationPause reads it so focus changes leave playback alone while the
				/// dialog is up.
				/// </summary>
				bool m_skipFlg = false;

				public void On()
				{
					m_skipFlg = true;
				}

				public void Off()
				{
					m_skipFlg = false;
				}

				public bool IsSkipOn()
				{
					return m_skipFlg;
				}
			}

			[Serializable]
			public class BtnPause : BtnBase
			{
				string m_namePlay = "スタート";
				string m_nameStop = "ストップ";

				bool m_pauseFlg = false;

				/// <summary>
				/// m_pauseFlg mirrors the button, not the flux manager; once stopped, the button
				/// shows the play caption because the next click resumes.
				/// </summary>
				public void Stop()
				{
					m_pauseFlg = true;

					SpriteName = "BtnAudio_1";
					Text = m_namePlay;
				}

				public void Play()
				{
					m_pauseFlg = false;

					SpriteName = "BtnAudio_0";
					Text = m_nameStop;
				}

				public bool IsPause()
				{
					return m_pauseFlg;
				}

				/// <summary>
				/// Shows pause_ immediately, which matches the unpaused state the button starts in.
				/// </summary>
				public void Set(string play_, string pause_)
				{
					m_namePlay = play_;
					m_nameStop = pause_;
					Text = pause_;
				}
			}

			[Serializable]
			public class BtnDisp : BtnBase
			{
				public UILabel titleLabel;

				public void Set(string title_, string body_)
				{
					titleLabel.text = title_;
					Text = body_;
				}
			}

			[Serializable]
			public class BtnSpeed : BtnBase
			{
				public PrideRia.UILabelColorContainer labelColor;

				/// <summary>
				/// Up and Default switch the sprite and the label color index (1 or 0) together,
				/// keeping both in step.
				/// </summary>
				public void Up()
				{
					SpriteName = "BtnDouble_1";
					labelColor.ApplyColorIndex = 1;
				}

				public void Default()
				{
					SpriteName = "BtnDouble_0";
					labelColor.ApplyColorIndex = 0;
				}

				public void Set(string btnName_)
				{
					Text = btnName_;
				}
			}

			/// <summary>
			/// Text and SpriteName forward straight to label and sprite, so both references must be
			/// assigned before use.
			/// </summary>
			public class BtnBase
			{
				public GameObject btn;
				public UILabel label;
				public UISprite sprite;

				public string Text
				{
					get
					{
						return label.text;
					}

					set
					{
						label.text = value;
					}
				}

				public string SpriteName
				{
					get
					{
						return sprite.spriteName;
					}

					set
					{
						sprite.spriteName = value;
					}
				}
			}


			public Left left;
			public Right right;
			public UIBtn btn;
			public UITime time;
		}

		[Serializable]
		public class Center
		{
			public GameObject linkBalloonObj;
		}

		[Serializable]
		public class BtnInfo
		{
			public GameObject btn;
			public UILabel label;
			public UISprite sprite;

			public PrideRia.UILabelColorContainerMaster labelColor;
			public PrideRia.WidgetColorContainerMaster spriteColor;

			public BoxCollider collider;

			/// <summary>
			/// Color index 0 with the collider on means usable; Disable uses index 1 and turns the
			/// collider off, so a greyed button also ignores taps.
			/// </summary>
			public void Enable()
			{
				labelColor.ApplyColorIndex = 0;
				spriteColor.ApplyColorIndex = 0;

				collider.enabled = true;
			}

			public void Disable()
			{
				labelColor.ApplyColorIndex = 1;
				spriteColor.ApplyColorIndex = 1;

				collider.enabled = false;
			}

			/// <summary>
			/// Each call adds another listener, so calling it twice runs process_ twice per click.
			/// </summary>
			public void AddEventClick(Action process_)
			{
				UIEventListener.Get(btn).onClick += (GameObject go) =>
				{
					process_();
				};
			}
		}

		[Serializable]
		public class AnimatorObject
		{
			[SerializeField]
			Animator m_anime;
			AnimatorHelper m_animeHelper;

			/// <summary>
			/// The helper is looked up on first access and cached.
			/// </summary>
			public AnimatorHelper Anime
			{
				get
				{
					if(m_animeHelper == null)
					{
						m_animeHelper = AnimatorHelper.Get(m_anime);
					}

					return m_animeHelper;
				}
			}

			public void In(Action finishDel = null)
			{
				play("In", finishDel);
			}

			public void Out(Action finishDel = null)
			{
				play("Out", finishDel);
			}

			public void On(Action finishDel = null)
			{
				play("On", finishDel);
			}

			public void Off(Action finishDel = null)
			{
				play("Off", finishDel);
			}

			/// <summary>
			/// AppUICollider.On is called before the clip and AppUICollider.Off only in onFinish,
			/// so the two pair up only when the clip's finish callback fires.
			/// </summary>
			private void play(string clipName_, Action finishDel_)
			{
				AppUICollider.On();
				Anime.Play(clipName_, (GameObject go) =>
				{
					onFinish(finishDel_);
				});
			}

			private void onFinish(Action finishDel_)
			{
				AppUICollider.Off();
				if(finishDel_ != null)
				{
					finishDel_();
				}
			}
		}

		public Top top;
		public Center center;

		bool m_isOut = true;

		public Top.UIBtn Btn
		{
			get
			{
				return top.btn;
			}
		}

		/// <summary>
		/// When already in, finish_ runs at once; otherwise finish_ is attached only to the right
		/// panel's clip, so it may run before the left one ends.
		/// </summary>
		public void In(Action finish_ = null)
		{
			if(!m_isOut)
			{
				if(finish_ != null)
				{
					finish_();
				}

				return;
			}

			m_isOut = false;

			top.left.In();
			top.right.In(finish_);
		}

		/// <summary>
		/// Also returns early when the panels are inactive, calling finish_ at once so callers such
		/// as resultCommon still get their callback.
		/// </summary>
		public void Out(Action finish_ = null)
		{
			if(m_isOut || !IsEnable())
			{
				if(finish_ != null)
				{
					finish_();
				}

				return;
			}

			m_isOut = true;

			top.left.Out();
			top.right.Out(finish_);
		}

		public void On()
		{
			top.left.On();
			top.right.On();
		}

		/// <summary>
		/// Disable only deactivates both panels and leaves m_isOut unchanged; Enable reactivates
		/// them and plays On.
		/// </summary>
		public void Enable()
		{
			disp(true);
			On();
		}

		public void Disable()
		{
			disp(false);
		}

		private void disp(bool on_)
		{
			App.Log("UI DISP [" + on_ + "]");

			top.left.Anime.gameObject.SetActive(on_);
			top.right.Anime.gameObject.SetActive(on_);
		}

		/// <summary>
		/// Visibility is judged from the left panel alone.
		/// </summary>
		public bool IsEnable()
		{
			return top.left.Anime.gameObject.activeInHierarchy;
		}
	}

	[HeaderAttribute("UI")]
	[SerializeField]
	UI m_ui;
	public UI Ui
	{
		get
		{
			return m_ui;
		}
	}
	PerformanceStageAllMain m_stageAllMain;

	Procedure m_proc;
	PerformanceDialogManager m_dialogManager;

	delegate void voidTouchDelegate(TouchManager.TouchData touchData,GameObject go);

	/// <summary>
	/// One-shot release handler, installed by the display button, resultEvent and nextSceneTouch;
	/// onPress calls it when a press ends.
	/// </summary>
	voidTouchDelegate m_onPressUpFunc;
	voidTouchDelegate m_onPressDownFunc;

	AppCueSheet m_cueSheet;

	readonly string m_tagName = "Performance";

	/// <summary>
	/// Must run before Create (createDialogSkip uses m_dialogManager) and before onStart, which
	/// assigns m_proc.Func.
	/// </summary>
	public void onAwake()
	{
		m_dialogManager = new PerformanceDialogManager();

		m_proc = new Procedure();
		m_proc.Func = null;

		MonoSingleton<PerformanceFluxManager>.Instance.SetLinkBalloon(this.m_ui.center.linkBalloonObj);
	}

	/// <summary>
	/// onPress is subscribed only when TouchManager exists; OnDestroy removes it under the same
	/// check.
	/// </summary>
	public void onStart()
	{
		m_onPressDownFunc = null;

		if(MonoSingleton<TouchManager>.Instance != null)
		{
			MonoSingleton<TouchManager>.Instance.OnPress += onPress;
		}
		MonoSingleton<PerformanceFluxManager>.Instance.Resume();
		m_proc.Func = stayUpdate;
	}

	/// <summary>
	/// Builds labels, button handlers and the skip dialog in one pass, then yields once.
	/// </summary>
	public System.Collections.IEnumerator Create()
	{
		createUI();
		createBtnEvents();
		createDialogs();
		yield return true;
	}

	void createUI()
	{
		createTimeUI();
	}

	void createBtnEvents()
	{
		createBtnEventSkip();
		createBtnEventPause();
		createBtnEventDisp();
		createBtnEventSpeed();
	}

	void createDialogs()
	{
		createDialogSkip();
	}

	void OnDisable()
	{
	}

	void OnDestroy()
	{
		if(MonoSingleton<TouchManager>.Instance != null)
		{
			MonoSingleton<TouchManager>.Instance.OnPress -= onPress;
		}
	}
    /// <summary>
    /// Pauses or resumes the show on app focus changes, except when the user has paused or the skip
    /// dialog is open, so returning to the app cannot resume a show the user stopped.
    /// </summary>
    void OnApplicationPause(bool state_)
    {
        if (MonoSingleton<PerformanceFluxManager>.Instance == null)
        {
            return;
        }

		if(this.m_ui.Btn.pause.IsPause() || this.m_ui.Btn.skip.IsSkipOn())
		{
			return;
		}

		if (state_)
		{
			MonoSingleton<PerformanceFluxManager>.Instance.Pause();
		}
        else
		{
			MonoSingleton<PerformanceFluxManager>.Instance.Resume();
		}
	}

	#region Update
	#region mainUpdate
	void Update()
	{
		m_proc.Update();
	}

	/// <summary>
	/// Waits for IsShowPlaying, then slides the UI in; Func is set to null right after starting In,
	/// and In's callback switches it to inGameUpdate once the right panel finishes.
	/// </summary>
	void stayUpdate()
	{		
		m_proc.FuncUpdate = () =>
		{
			if(MonoSingleton<PerformanceFluxManager>.Instance.IsShowPlaying)
			{
				m_ui.In(() =>
				{
					m_proc.Func = inGameUpdate;
				});

				m_proc.Func = null;
			}
		};
	}

	/// <summary>
	/// Each frame pushes CurrentTime to the time manager. On IsShowFinished it resets speed, slides
	/// the UI out, clears any pending release handler from the display button and moves to
	/// endGameUpdate.
	/// </summary>
	void inGameUpdate()
	{
		m_proc.FuncUpdate = () =>
		{
			MonoSingleton<PerformanceTimeManager>.Instance.UIUpdate(MonoSingleton<PerformanceFluxManager>.Instance.CurrentTime);

			if(MonoSingleton<PerformanceFluxManager>.Instance.IsShowFinished)
			{
				MonoSingleton<PerformanceFluxManager>.Instance.SpeedDefault();

				this.m_ui.Out(() =>
				{
				});

				App.Log("####flux Main Finish####");

				MonoSingleton<PerformanceFluxManager>.Instance.SpeedDefault();
                
				m_onPressUpFunc = null;
				m_proc.Func = endGameUpdate;
			}
		};
	}

	/// <summary>
	/// Once IsAllFinished, Func is cleared before resultFinish so the result step starts only once.
	/// </summary>
	void endGameUpdate()
	{
		m_proc.FuncUpdate = () =>
		{
			if(MonoSingleton<PerformanceFluxManager>.Instance.IsAllFinished)
			{
				App.Log("####flux End Finish####");
				m_proc.Func = null;

				resultFinish();
			}
		};	
	}
	#endregion mainUpdate

	#region subUpdate
	#endregion subUpdate
	#endregion Update


	/// <summary>
	/// PerformanceTimeManager writes the running time into label; restLabel gets a fixed string.
	/// </summary>
	void createTimeUI()
	{
		MonoSingleton<PerformanceTimeManager>.Instance.TargetLabel(this.m_ui.top.time.label);

		this.m_ui.top.time.SetString(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 63));
	}

	/// <summary>
	/// Ignored after the show ends or while paused, so a show stopped with the pause button cannot
	/// be skipped until resumed. Otherwise it flags skip, pauses and opens the dialog.
	/// </summary>
	void createBtnEventSkip()
	{
		this.m_ui.Btn.skip.Text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowMain, 983);

		AppClickSoundEventClick.Get(this.m_ui.Btn.skip.btn).onClick += (GameObject go) =>
		{
			if (MonoSingleton<PerformanceFluxManager>.Instance.IsShowFinished)
			{
				return;
			}

			if (!MonoSingleton<PerformanceFluxManager>.Instance.IsPaused)
			{
				this.m_ui.Btn.skip.On();
				MonoSingleton<PerformanceFluxManager>.Instance.Pause();
				m_dialogManager.Skip.In();
			}
		};
	}

	/// <summary>
	/// Pausing also drops speed back to default, both on the button and in the manager. After the
	/// show has finished, a click can only resume.
	/// </summary>
	void createBtnEventPause()
	{
		this.m_ui.Btn.pause.Set(
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowMain, 1503),
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowMain, 1502)
		);

		AppClickSoundEventClick.Get(this.m_ui.Btn.pause.btn).onClick += (GameObject go) =>
		{
			if (!MonoSingleton<PerformanceFluxManager>.Instance.IsShowFinished)
			{
				if (!MonoSingleton<PerformanceFluxManager>.Instance.IsPaused)
				{
					this.m_ui.Btn.pause.Stop();
					this.m_ui.Btn.speed.Default();
					MonoSingleton<PerformanceFluxManager>.Instance.Pause();
					MonoSingleton<PerformanceFluxManager>.Instance.SpeedDefault();
				}
				else
				{
					this.m_ui.Btn.pause.Play();
					MonoSingleton<PerformanceFluxManager>.Instance.Resume();
				}
			}
			else if (MonoSingleton<PerformanceFluxManager>.Instance.IsPaused)
			{
				this.m_ui.Btn.pause.Play();
				MonoSingleton<PerformanceFluxManager>.Instance.Resume();
			}
		};
	}

	/// <summary>
	/// Hides both panels; the next release anywhere plays a click sound and re-enables them if the
	/// show is still running, then clears itself and calls In. Because Disable left m_isOut false,
	/// that In normally returns at once without animating.
	/// </summary>
	void createBtnEventDisp()
	{
		this.m_ui.Btn.disp.Set(
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowMain, 1500),
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowMain, 1501)
		);

		AppClickSoundEventClick.Get(this.m_ui.Btn.disp.btn).onClick += (GameObject go) =>
		{
			if (MonoSingleton<PerformanceFluxManager>.Instance.IsShowFinished)
			{
				return;
			}

			if (this.m_ui.IsEnable())
			{
				this.m_ui.Disable();

				m_onPressUpFunc = (TouchManager.TouchData touchData, GameObject targetObj) =>
				{
					if (!MonoSingleton<PerformanceFluxManager>.Instance.IsShowFinished)
					{
                        MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
                        this.m_ui.Enable();
					}
					m_onPressUpFunc = null;
					this.m_ui.In();
				};
			}
		};
	}

	/// <summary>
	/// Works only while IsShowPlaying; the button is synced from IsSpeedDefault after SpeedChange,
	/// and speeding up while paused also resumes playback.
	/// </summary>
	void createBtnEventSpeed()
	{
		this.m_ui.Btn.speed.Set(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowMain, 1504));

		AppClickSoundEventClick.Get(this.m_ui.Btn.speed.btn).onClick += (GameObject go) =>
		{
			if (MonoSingleton<PerformanceFluxManager>.Instance.IsShowPlaying)
			{
				MonoSingleton<PerformanceFluxManager>.Instance.SpeedChange();

				if (MonoSingleton<PerformanceFluxManager>.Instance.IsSpeedDefault())
				{
					this.m_ui.Btn.speed.Default();
				}
				else
				{
					this.m_ui.Btn.speed.Up();
					if (MonoSingleton<PerformanceFluxManager>.Instance.IsPaused)
					{
						this.m_ui.Btn.pause.Play();
						MonoSingleton<PerformanceFluxManager>.Instance.Resume();
					}
				}
			}
		};
	}

	/// <summary>
	/// The same string id 983 is used for the skip button text and the dialog's third string.
	/// </summary>
	void createDialogSkip()
	{
		m_dialogManager.Skip.Set(
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowMain, 981),
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowMain, 982),
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ShowMain, 983),
			SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Cancel)
		).StartDel((Action<Action> out_) =>
		{
			// StartDel hands resultBreak to out_, leading on to resultCommon.
			out_(resultBreak);
		}).FinishDel(() =>
		{
			// FinishDel restores normal playback (skip off, play state, default speed, resume)
			// unless the pause button is in its paused state.
			if(!m_ui.Btn.pause.IsPause())
			{
				m_ui.Btn.skip.Off();
				m_ui.Btn.pause.Play();
				m_ui.Btn.speed.Default();
				MonoSingleton<PerformanceFluxManager>.Instance.SpeedDefault();
				MonoSingleton<PerformanceFluxManager>.Instance.Resume();
			}
		});
	}

	/// <summary>
	/// state_ true is a press, false a release; the release handler is checked first and may
	/// replace or clear itself while running.
	/// </summary>
	void onPress(TouchManager.TouchData touchData_, GameObject target_, bool state_)
	{
		if (m_onPressUpFunc != null && !state_)
		{
			m_onPressUpFunc(touchData_, target_);
		}
		else if (m_onPressDownFunc != null && state_)
		{
			m_onPressDownFunc(touchData_, target_);
		}
	}

	void resultBreak()
	{
		resultCommon(nextScene);
	}

	void resultFinish()
	{
		resultCommon(nextSceneTouch);
	}

	/// <summary>
	/// Without an event, normalFinish_ runs directly: resultBreak goes to nextScene at once, and
	/// resultFinish shows the touch screen first. With an event, the UI slides out,
	/// AppUICollider.Off is called, then resultEvent runs.
	/// </summary>
	void resultCommon(Action normalFinish_)
	{
		if (!AppScene<AppScenePerformance>.Instance.Event.IsEvent())
		{
			normalFinish_();
		}
		else
		{
			this.m_ui.Out(() =>
			{
				AppUICollider.Off();
				resultEvent();
			});
        }
    }

    /// <summary>
    /// Fills the result view with the previous, held and gained points, title, icon and bonus text
    /// and runs it; when it ends, a reward dialog tagged m_tagName opens and its close leads to
    /// nextSceneTouch.
    /// </summary>
    void resultEvent()
	{
		AppScenePerformance.PerformanceEvent sceneEvent = AppScene<AppScenePerformance>.Instance.Event;

		AppScene<AppScenePerformance>.Instance.Result
			.SetPt(
				sceneEvent.HavePtPrev,
				sceneEvent.HavePt,
				sceneEvent.GetPt
			)
			.SetTitle(sceneEvent.PointName)
			.SetIcon(sceneEvent.ItemIconName)
			.SetTextBonus(sceneEvent.BoostPointText)
			.Run(() =>
			{
				PerformanceDialogManager.EventRewardDialog eventRewardDialog = new PerformanceDialogManager.EventRewardDialog(AppScene<AppScenePerformance>.Instance.Event, m_tagName);
				eventRewardDialog.In(() =>
				{
					nextSceneTouch();
				});
			});

		// A release while the result is still running forces it to end once and removes this
		// handler.
		m_onPressUpFunc = (TouchManager.TouchData touchData, GameObject targetObj) =>
		{
			if (!AppScene<AppScenePerformance>.Instance.Result.IsEnd())
			{
				m_onPressUpFunc = null;
				AppScene<AppScenePerformance>.Instance.Result.DoForceEnd();
			}
		};
	}

	/// <summary>
	/// The release handler is installed only after the touch screen's In finishes; a release then
	/// clears it, plays a click sound, calls nextScene and hides the touch screen.
	/// </summary>
	void nextSceneTouch()
	{
		TouchScreen touchScreen = AppScene<AppScenePerformance>.Instance.TouchScreen;

		touchScreen.In((GameObject go2) =>
		{
			m_onPressUpFunc = (TouchManager.TouchData touchData, GameObject targetObj) =>
			{
				m_onPressUpFunc = null;
                MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
                nextScene();
				touchScreen.Out();
			};
		});
	}

	/// <summary>
	/// Returns to the performance top screen, passing program, theater, response and previous event
	/// point from SceneData under these keys.
	/// </summary>
	void nextScene()
	{
		AppSceneManager.Next(
			AppScreen.ScreenType.Acting_Performance_Top,
			new System.Collections.Generic.KeyValuePair<string, object>("program_id", AppScene<AppScenePerformance>.Instance.SceneData.programId),
			new System.Collections.Generic.KeyValuePair<string, object>("theater_id", AppScene<AppScenePerformance>.Instance.SceneData.theaterId),
			new System.Collections.Generic.KeyValuePair<string, object>("response", AppScene<AppScenePerformance>.Instance.SceneData.response),
			new System.Collections.Generic.KeyValuePair<string, object>("prev_event_point", AppScene<AppScenePerformance>.Instance.SceneData.prevEventPoint)
		);
	}
}
