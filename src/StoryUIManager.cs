/*
 * Runs the story scene's on-screen controls: it wires the menu buttons and the tap area to
 * handlers, animates the text window, menu, menu bar and auto indicator in and out, and builds the
 * history log dialog with voice replay for each entry. Public bool fields record which panels are
 * shown, and the In/Out methods check and set them, so a repeated call starts no second animation.
 * Most transitions turn the app UI collider on before an animation and off in its completion
 * callback, unless storyViewerFlag is set. MakeButton must run before any button responds.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using PrideRia;


public class StoryUIManager : MonoBehaviour
{
	/// <summary>
	/// Resolved through the scene singleton on every access rather than cached, so it always reads
	/// the engine the scene currently holds.
	/// </summary>
	StoryEngine storyEngine { get { return AppScene<AppSceneStoryMain>.Instance.storyEngine; } }

	/// <summary>
	/// Set by menuIn and menuOut, and also by systemToMenuBar, which sets it without playing the
	/// In/Out animations.
	/// </summary>
	public bool isMenuOpen;
	public bool isMenuBar;
	/// <summary>
	/// While isSystem is true, windowIn does nothing.
	/// </summary>
	public bool isWindow;
	public bool isSystem;
	public bool isMenuBarOn;
	public bool isWindowOn;
	public bool isFullScreen;

	private UIDialog _uiDialog;
	private UIDialog _uiDialogHistory;
	private string _voiceLabel { get; set; }
	private bool isHistoryLog;
	private bool isBackBtn;
	/// <summary>
	/// Key of the history entry whose voice was last started from the log. The value -1 matches no
	/// key, because keys are positions counted from 0.
	/// </summary>
	private int _voicePlayIndex = -1;
	/// <summary>
	/// Snapshot built by setHistoryLogList that holds only entries with text. Keys are positions in
	/// the source key order, so they can skip numbers.
	/// </summary>
	private Dictionary<int, StoryHistoryManager.HistoryData> _historyDataList;

	private UIDialogScrollView _historyUIDialogScrollView;
	private GameObject _storyLogPrefab;

	/// <summary>
	/// End-check coroutine for the last voice started from the log. The voice click handler stops
	/// it only when the same entry is clicked again.
	/// </summary>
	private Coroutine voiceCoroutine;

	public void MakeButton()
	{
		_storyLogPrefab = AppResourceManager.Load<GameObject>("Prefab/UI/StoryMain/DialogContL_StoryLog_Item.prefab", "StoryMain");
		// Auto mode is turned off before the skip prompt. Choosing Yes sets isResult and
		// waitSkipFlag, and isDialog is cleared only after the dialog has finished its Out
		// animation.
		AppClickSoundEventClick.Get(storyEngine.storyMain.menuBtnSkip).onClick += delegate (GameObject go)
		{
			autoOff();
			if (chkPlayingScenario() == true)
			{
				_uiDialog = UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.Caution, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.StoryMain, 1253),
					"Prefab/UI/Dialog/DialogContS_Text", UIDialog.Button.L_Ne_Po,
					SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_No), delegate (GameObject obj) { _uiDialog.Out(delegate (GameObject obj_2) { Destroy(_uiDialog.gameObject); }); },
					SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Yes), delegate (GameObject obj) { storyEngine.scenarioPlayer.isResult = true; storyEngine.scenarioPlayer.waitSkipFlag = true; _uiDialog.Out(delegate (GameObject obj_2) { storyEngine.scenarioPlayer.isDialog = false; Destroy(_uiDialog.gameObject); }); },
					App.UI.Front, "StoryMain"
				);
				// The body text is set after Create, on the label of the text content prefab.
				_uiDialog.ui.GetComponent<UIDialogText>().label.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.StoryMain, 1254);
				_uiDialog.In(delegate (GameObject obj) { });
			}
		};

		AppClickSoundEventClick.Get(storyEngine.storyMain.menuBtnAuto).onClick += delegate (GameObject go)
		{
			autoOn();
		};

		AppClickSoundEventClick.Get(storyEngine.storyMain.menuBtnAutoStop).onClick += delegate (GameObject go)
		{
			autoOff();
		};

		// Rewinds only while a scenario plays and historyBackOn has set isBackBtn; auto mode is
		// turned off before restoreHistory.
		AppClickSoundEventClick.Get(storyEngine.storyMain.menuBtnBack).onClick += delegate (GameObject go)
		{
			if (chkPlayingScenario() == true && isBackBtn == true)
			{
				autoOff();
				storyEngine.historyManager.restoreHistory();
			}
		};

		AppClickSoundEventClick.Get(storyEngine.storyMain.menuBtnLog).onClick += delegate (GameObject go)
		{
			makeHistoryIn();
		};

		// menuBtnMenu only closes the menu and menuBtnMenu2 only opens it, so each button acts in
		// one direction only.
		AppClickSoundEventClick.Get(storyEngine.storyMain.menuBtnMenu).onClick += delegate (GameObject go)
		{
			if(isMenuOpen == true)
			{
				menuOut();
			}
		};

		AppClickSoundEventClick.Get(storyEngine.storyMain.menuBtnMenu2).onClick += delegate (GameObject go)
		{
			if (isMenuOpen == false)
			{
				menuIn();
			}
		};

		AppClickSoundEventClick.Get(storyEngine.storyMain.menuBtnDisp).onClick += delegate (GameObject go)
		{
			if (isFullScreen == false)
			{
				FullScreenOn();
			}
		};

		// Assigned with "=" instead of "+=", so this replaces any earlier tap handler. In normal
		// view a tap is sent as the StoryInputTouch message; in full screen a tap only leaves full
		// screen.
		UIEventListener.Get(storyEngine.storyTapAreaMain.tapArea).onClick = delegate (GameObject go)
		{
			if (isFullScreen == false)
			{
				base.SendMessage("StoryInputTouch");
			}
			if (isFullScreen == true)
			{
				FullScreenOff();
			}
		};

	}

	/// <summary>
	/// Row callback for the log scroll view. Row index picks the index-th key of the snapshot; for
	/// example, with keys [0,2], row 1 shows entry 2.
	/// </summary>
	private void setupItem(int index, GameObject prefab)
	{
		int _index = index;
		List<int> _keyList = new List<int>(_historyDataList.Keys);
		var storyLogItemMain = prefab.GetComponent<StoryLogItemMain>();
		var uiScrollViewItem = storyLogItemMain.GetComponent<UIScrollViewItem>();

		storyLogItemMain.name = "history_" + _index;
		// Wraps the speaker name in a colour tag, so a red name gives "[FF0000]Name[-]".
		storyLogItemMain.nameUILabel.text = "[" + ColorUtility.ToHtmlStringRGB(_historyDataList[_keyList[index]]._historyChrNameColor) + "]" + _historyDataList[_keyList[index]]._historyChrName + "[-]";
		storyLogItemMain.textUILabel.text = _historyDataList[_keyList[index]]._historyTextLog;
		if (_historyDataList[_keyList[index]]._historyVoiceLabel == string.Empty)
		{
			storyLogItemMain.btnVoice.SetActive(false);
		}
		else
		{
			storyLogItemMain.btnVoice.SetActive(true);

			StorySoundData _soundData;
			// When this row is the entry last played and one of its cues is still playing, the
			// button shows On and a play-end callback switches it Off, so a row rebuilt
			// mid-playback keeps the right state.
			if (_voicePlayIndex == _keyList[index])
			{
				// A voice label can list several sound ids separated by commas; each id is looked
				// up separately, and ids with no data or an empty cue sheet are skipped.
				var array = _historyDataList[_keyList[index]]._historyVoiceLabel.Split(',');
				for (int i = 0; i < array.Length; i++)
				{
					if (storyEngine.dataLoader.storySoundDataList.TryGetValue(array[i], out _soundData) && _soundData.mCueSheet != string.Empty)
					{
						AppCueSheet aCueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(_soundData.mCueSheet);
						if (aCueSheet != null)
						{
							var cueName = _soundData.mCueName;
							if (aCueSheet.getCueState(cueName) == CriAtomExPlayback.Status.Playing)
							{
								aCueSheet.setPlayEndFunc(cueName, () =>
								{
									AnimatorHelper.Get(storyLogItemMain.btnVoiceAnimator).Play("Off");
								});
								AnimatorHelper.Get(storyLogItemMain.btnVoiceAnimator).Play("On");
							}
						}
					}
				}
			}
			else
			{
				AnimatorHelper.Get(storyLogItemMain.btnVoiceAnimator).Play("Off");
			}

			// Assigned with "=" so that setting up the row again does not stack click handlers.
			UIEventListener.Get(storyLogItemMain.btnVoice).onClick = delegate
			{
				// A second click on the same entry stops its old end-check before all voices are
				// stopped and the entry's voice is played again.
				if (_voicePlayIndex == _keyList[index] && voiceCoroutine != null)
				{
					StopCoroutine(voiceCoroutine);
				}

				_voicePlayIndex = _keyList[index];
				storyEngine.soundManager.voiceAllOff();
				// A throwaway StoryScenarioData carries only mVoice, so the log can reuse
				// SoundPlay.
				var scenarioData = new StoryScenarioData();
				scenarioData.mVoice = _historyDataList[_keyList[index]]._historyVoiceLabel;
				AnimatorHelper.Get(storyLogItemMain.btnVoiceAnimator).Play("On");
				var playerList = storyEngine.soundManager.SoundPlay(scenarioData, "voice", false);
				voiceCoroutine = StartCoroutine(logVoiceEndCheck(playerList, () =>
				{
					AnimatorHelper.Get(storyLogItemMain.btnVoiceAnimator).Play("Off");
				}));
				// Remembered so that the Close button of the log dialog can stop this voice.
				_voiceLabel = scenarioData.mVoice;
			};
		}

	}

	/// <summary>
	/// Waits one frame at a time on each player in turn, so action_ runs only once every player has
	/// stopped. With an empty list, action_ runs at once, inside StartCoroutine.
	/// </summary>
	IEnumerator logVoiceEndCheck(List<StorySoundPlayer> player_, Action action_)
	{
		int cnt = player_.Count;
		//再生しているかどうか
		for (int i = 0; i < cnt; i++)
		{
			while (player_[i].isPlaying == true)
			{
				yield return 0;
			}
		}
		action_();
		yield return 1;
	}

	/// <summary>
	/// Does nothing unless a scenario is playing and historyLogWindowOn has enabled the log.
	/// </summary>
	private void makeHistoryIn()
	{
		if (chkPlayingScenario() == true)
		{
			if (isHistoryLog == false)
				return;
			autoOff();
			setHistoryLogList();
			int _count = _historyDataList.Count;
			// The dialog is created only once. Close plays Out but does not destroy it, so later
			// opens reuse it, and OnStart sees only the first count.
			if (_uiDialogHistory == null)
			{
				_uiDialogHistory = UIDialogManager.Create(UIDialog.Window.Large, UIDialog.Icon.None, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.StoryMain, 3523),
					"Prefab/UI/Dialog/DialogContL_Scroll_V", UIDialog.Button.S_Mi,
					SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), delegate (GameObject obj) { if (_voiceLabel != null) { storyEngine.soundManager.voiceOff(_voiceLabel); } _uiDialogHistory.Out(delegate (GameObject obj_2) {
					}); },
					App.UI.Front, "StoryMain"
				);
				_uiDialogHistory.name = "uiDialogHistory";
				_historyUIDialogScrollView = _uiDialogHistory.ui.GetComponent<UIDialogScrollView>();
				_historyUIDialogScrollView.scrollViewCamera.OnStart("Prefab/UI/StoryMain/DialogContL_StoryLog_Item.prefab", _count, "StoryMain", setupItem);
			}

			// Reverse order is used only above three entries: 4 entries set it true, 3 set it
			// false.
			if (_count > 3)
			{
				_historyUIDialogScrollView.scrollViewCamera.IsReverse = true;
			}
			else
			{
				_historyUIDialogScrollView.scrollViewCamera.IsReverse = false;
			}

			// Refreshes the rows with the current count on every open, because the snapshot is
			// rebuilt each time.
			_historyUIDialogScrollView.scrollViewCamera.OnFilter(_count, true);

			_uiDialogHistory.In();
		}
	}

	/// <summary>
	/// Rebuilds the snapshot keyed by position in the source key list. Source keys 10, 11 and 12,
	/// where 11 has empty text, give {0: entry 10, 2: entry 12}.
	/// </summary>
	private void setHistoryLogList()
	{
		_historyDataList = new Dictionary<int, StoryHistoryManager.HistoryData>();
		var list = new List<int>(storyEngine.historyManager.historyDataDictionary.Keys);
		var count = list.Count;
		for (int i = 0; i < count; i++)
		{
			if (storyEngine.historyManager.historyDataDictionary[list[i]]._historyTextLog.Length <= 0)
				continue;

			_historyDataList.Add(i, storyEngine.historyManager.historyDataDictionary[list[i]]);
		}
	}

	/// <summary>
	/// Joins label and line with an underscore: "ep1" and 5 give "ep1_5".
	/// </summary>
	string getKey(string scenarioLael_, int line_)
	{
		return scenarioLael_ + "_" + line_;
	}

	/// <summary>
	/// Forces every character bright, hides the menu bar and window, and stops auto mode.
	/// FullScreenOff restores the characters with ForceChange and shows both panels again, but
	/// leaves auto mode off.
	/// </summary>
	public void FullScreenOn()
	{
		isFullScreen = true;
		var count = storyEngine.story3DMain.storyChrMainList.Count;
		for (int i = 0; i < count; i++)
		{
			storyEngine.story3DMain.storyChrMainList[i].ForceBright(storyEngine);
		}
		// menuBarOut already calls autoOff when the bar was shown, so the autoOff below then finds
		// auto mode already off.
		menuBarOut();
		windowOut();
		autoOff();
	}
	public void FullScreenOff()
	{
		isFullScreen = false;
		var count = storyEngine.story3DMain.storyChrMainList.Count;
		for (int i = 0; i < count; i++)
		{
			storyEngine.story3DMain.storyChrMainList[i].ForceChange(storyEngine);
		}
		menuBarIn();
		windowIn();
	}

	public void windowVoiceOn()
	{
		var _storySoundIsFlag = AppScene<AppSceneStoryMain>.Instance.storySoundDL;
		// The voice indicator is shown only when storySoundDL equals 1; any other value leaves the
		// indicator as it is.
		if (_storySoundIsFlag == 1)
		{
			storyEngine.storyMain.windowVoice.SetActive(true);
		}
	}
	public void windowVoiceOff()
	{
		storyEngine.storyMain.windowVoice.SetActive(false);
	}

	/// <summary>
	/// Both collider helpers do nothing while storyViewerFlag is set.
	/// </summary>
	void appUIColliderOn()
	{
		if (AppScene<AppSceneStoryMain>.Instance.storyViewerFlag == false)
		{
			AppUICollider.On();
		}
	}

	void appUIColliderOff()
	{
		if (AppScene<AppSceneStoryMain>.Instance.storyViewerFlag == false)
		{
			AppUICollider.Off(1);
		}
	}

	/// <summary>
	/// Clears the name, change-text and voice parts and empties the body label before showing the
	/// window, so it opens blank.
	/// </summary>
	public void windowInSystem(string waitType_ = "", Action act_ = null)
	{
		storyEngine.storyMain.windowName.SetActive(false);
		storyEngine.storyMain.windowChgtxt.SetActive(false);
		storyEngine.storyMain.windowUILabel.text = string.Empty;
		storyEngine.storyMain.windowVoice.SetActive(false);
		windowIn(waitType_, act_);

	}

	/// <summary>
	/// act_ runs in the animation callback before the collider is switched off.
	/// </summary>
	public void windowIn(string waitType_ = "", Action act_ = null)
	{
		if (isWindow == false && isSystem == false)
		{
			appUIColliderOn();
			isWindow = true;
			storyEngine.animationManager.play(storyEngine.storyMain.windowAnimator, "In", waitType_, () => { if (act_ != null) { act_(); } appUIColliderOff(); });
		}
	}

	public void windowOut()
	{
		if (isWindow == true)
		{

			appUIColliderOn();

			// A running window animation is stopped so that Out starts from the current state.
			if (AnimatorHelper.Get(storyEngine.storyMain.windowAnimator).IsPlay)
			{
				AnimatorHelper.Get(storyEngine.storyMain.windowAnimator).Stop();
			}
			AnimatorHelper.Get(storyEngine.storyMain.windowAnimator).Play("Out", delegate (GameObject go)
			{
				appUIColliderOff();
			});
		}
		// Cleared even when the window was already hidden.
		isWindow = false;
	}

	public void menuIn()
	{
		if (isMenuOpen == false)
		{
			appUIColliderOn();
			isMenuOpen = true;
			if (AnimatorHelper.Get(storyEngine.storyMain.menuAnimator).IsPlay)
			{
				AnimatorHelper.Get(storyEngine.storyMain.menuAnimator).Stop();
			}
			AnimatorHelper.Get(storyEngine.storyMain.menuAnimator).Play("In", delegate (GameObject go)
			{
				appUIColliderOff();
			});
		}
	}

	public void menuOut()
	{
		if (isMenuOpen == true)
		{
			appUIColliderOn();
			isMenuOpen = false;
			if (AnimatorHelper.Get(storyEngine.storyMain.menuAnimator).IsPlay)
			{
				AnimatorHelper.Get(storyEngine.storyMain.menuAnimator).Stop();
			}
			AnimatorHelper.Get(storyEngine.storyMain.menuAnimator).Play("Out", delegate (GameObject go)
			{
				appUIColliderOff();
			});
		}
	}



	public void menuBarIn(string waitType_ = "", Action act_ = null)
	{
		if (isMenuBar == false)
		{
			appUIColliderOn();
			isMenuBar = true;
			storyEngine.animationManager.play(storyEngine.storyMain.menuBarAnimator, "In", waitType_, () => { if (act_ != null) { act_(); } appUIColliderOff(); });
		}
	}

	/// <summary>
	/// Hiding a shown menu bar also turns auto mode off; the flag is cleared in every case.
	/// </summary>
	public void menuBarOut(string waitType_ = "", Action act_ = null)
	{
		if (isMenuBar == true)
		{
			appUIColliderOn();
			storyEngine.animationManager.play(storyEngine.storyMain.menuBarAnimator, "Out", waitType_, () => { if (act_ != null) { act_(); } appUIColliderOff(); });
			autoOff();
		}
		isMenuBar = false;
	}

	/// <summary>
	/// Refused in full screen. The indicator animation starts before isAuto is set.
	/// </summary>
	public void autoOn()
	{
		if (storyEngine.scenarioPlayer.isAuto == false)
		{
			if (chkPlayingScenario() == true)
			{
				if (isFullScreen == true)
				{
					App.Log("isFullScreen");
					return;
				}

				appUIColliderOn();
				if (AnimatorHelper.Get(storyEngine.storyMain.menuAutoStopAnimator).IsPlay)
				{
					AnimatorHelper.Get(storyEngine.storyMain.menuAutoStopAnimator).Stop();
				}
				AnimatorHelper.Get(storyEngine.storyMain.menuAutoStopAnimator).Play("In", delegate (GameObject go)
				{
					appUIColliderOff();
				});
				storyEngine.scenarioPlayer.isAuto = true;
			}
		}
	}

	public void autoOff()
	{
		// When no scenario is playing, isAuto is left unchanged.
		if (storyEngine.scenarioPlayer.isAuto == true && chkPlayingScenario() == true)
		{
			appUIColliderOn();
			if (AnimatorHelper.Get(storyEngine.storyMain.menuAutoStopAnimator).IsPlay)
			{
				AnimatorHelper.Get(storyEngine.storyMain.menuAutoStopAnimator).Stop();
			}
			AnimatorHelper.Get(storyEngine.storyMain.menuAutoStopAnimator).Play("Out", delegate (GameObject go)
			{
				appUIColliderOff();
			});
			storyEngine.scenarioPlayer.isAuto = false;
		}
	}


	/// <summary>
	/// Jumps the window animator straight to its On or Off state on layer 0, without touching
	/// isWindow or the collider.
	/// </summary>
	public void systemToWindow(bool flag_)
	{
		if (flag_)
		{
			storyEngine.storyMain.windowAnimator.Play("On", 0);
		}
		else
		{
			storyEngine.storyMain.windowAnimator.Play("Off", 0);
		}
	}

	/// <summary>
	/// Sets isMenuOpen but not isMenuBar, so later menuBarIn/menuBarOut calls still go by the
	/// earlier isMenuBar value.
	/// </summary>
	public void systemToMenuBar(bool flag_)
	{
		if (flag_)
		{
			storyEngine.storyMain.menuBarAnimator.Play("On", 0);
			storyEngine.storyMain.menuAnimator.Play("On", 0);
			isMenuOpen = true;
		}
		else
		{
			storyEngine.storyMain.menuBarAnimator.Play("Off", 0);
			storyEngine.storyMain.menuAnimator.Play("Off", 0);
			isMenuOpen = false;
		}
	}

	/// <summary>
	/// Colour index 0 goes with the flag set and index 1 with it cleared. makeHistoryIn reads
	/// isHistoryLog, and the Back handler reads isBackBtn.
	/// </summary>
	public void historyLogWindowOn()
	{
		storyEngine.storyMain.menuBtnLogBase.ApplyColorIndex = 0;
		storyEngine.storyMain.menuBtnLogLabelSLog.ApplyColorIndex = 0;
		isHistoryLog = true;
	}

	public void historyLogWindowOff()
	{
		storyEngine.storyMain.menuBtnLogBase.ApplyColorIndex = 1;
		storyEngine.storyMain.menuBtnLogLabelSLog.ApplyColorIndex = 1;
		isHistoryLog = false;
	}

	public void historyBackOn()
	{
		storyEngine.storyMain.menuBtnBackBase.ApplyColorIndex = 0;
		storyEngine.storyMain.menuBtnBackLabelSLog.ApplyColorIndex = 0;
		isBackBtn = true;
	}

	public void historyBackBackOff()
	{
		storyEngine.storyMain.menuBtnBackBase.ApplyColorIndex = 1;
		storyEngine.storyMain.menuBtnBackLabelSLog.ApplyColorIndex = 1;
		isBackBtn = false;
	}

	/// <summary>
	/// Playing state is read from the scenario player on every call; this file does not keep its
	/// own copy.
	/// </summary>
	bool chkPlayingScenario()
	{
		return storyEngine.scenarioPlayer.isPlayingScenario;
	}
}
