/*
 * Shows a character and its line of dialogue, with optional voice. DoCommand builds or reuses the
 * character's object, fades it in only if it was hidden, sends any text to the text manager and
 * starts any voice. Wait then holds the scenario while the fade-in, the text or the voice is still
 * running, and in auto mode also for a fixed pause after text. History reports whether this row
 * had text, and GetVoice returns the voice key only when story sound has been downloaded.
 */
using UnityEngine;
using System.Collections.Generic;

/**
*   @class StoryCommandCharacter
*   キャラの表示命令
*/

class StoryCommandCharacter : StoryCommandBase {

	private StoryScenarioData _scenarioData;
	private StoryChrMain _storyChrMain;
	private GameObject _chrObj;
	private List<StorySoundPlayer> _soundPlayerList;
	/// <summary>
	/// Pause in seconds that auto mode keeps after a text line; DoCommand resets it to 1.5 when a
	/// voice plays and 2 when none does.
	/// </summary>
	private float autoWaitTime = 1.5f;
	
	private bool _soundAuto;
	private bool _isActive;
	
	private float _x;
	private float _y;
	
	/// <summary>
	/// Seconds counted by Wait during the auto pause; reset to 0 each time DoCommand runs.
	/// </summary>
	private float waitdeltaTime;
	
	public StoryCommandCharacter(StoryScenarioData data_) {
		_scenarioData = data_;
		_soundPlayerList = new List<StorySoundPlayer>();
	}

	public override string GetVoice() {
		// A storySoundDL of 0 makes the command report no voice at all.
		if (AppScene<AppSceneStoryMain>.Instance.storySoundDL == 0) {
			return string.Empty;
		}
		return _scenarioData.mVoice;
	}

	// コマンド処理待ちの判定
	public override sbyte Wait() {
		// フェードインフェードアウトを経て画像を切り替えるため優先的に確認する
		if (StoryEngine.colorManager.IsWaitFadeInCommand(_scenarioData.mPageCtrl) == 1) {
			return 1;
		}
		// A text state of 2 is passed back unchanged, ahead of the plain 1 check below.
		if (StoryEngine.textManager.IsWaitTextCommand == 2) {
			return 2;
		}
		if (StoryEngine.textManager.IsWaitTextCommand == 1) {
			return 1;
		}
		
		if (StoryEngine.soundManager.IsWaitSoundCommand(_scenarioData.mPageCtrl) == 1) {
			return 1;
		}
		
		if (StoryEngine.scenarioPlayer.isAuto == true) {
			
			// オートの場合ボイス再生待ち
			_soundAuto = true;
			int i;
			// Marks every voice player from this command with the "Wait" type so the sound manager
			// check below covers them.
			for (i = 0; i < _soundPlayerList.Count; i++) {
				_soundPlayerList[i].setWaitType("Wait");
			}
			
			if (StoryEngine.soundManager.IsWaitSoundCommand ("Wait") == 1) {
				return 1;
			}
			
			if (_scenarioData.mText != string.Empty) {
				
				// auto中のwait時間
				waitdeltaTime += Time.deltaTime;
				// At about 60 frames per second each call adds roughly 0.0167, so a 2 second pause
				// keeps returning 1 for about 120 frames.
				if (waitdeltaTime < autoWaitTime) {
					return 1;
				} else {
					return 0;
				}
			} else {
				return 0;
			}
		} else {
			// ボイス停止
			int i;
			// Outside auto mode the voice does not hold the scenario, so it is stopped and 0
			// returned.
			for (i = 0; i < _soundPlayerList.Count; i++) {
				_soundPlayerList[i].soundStop();
			}
			return 0;
		}
		
	}
	
	public override bool History() {
		// テキストあり
		if (_scenarioData.mText != string.Empty) {
			return true;		
		}
		return false;
	}

	// コマンド処理の実行
	public override void DoCommand() {
		waitdeltaTime = 0f;
		
		// キャラ画像データが登録されていない場合は表示画像がないことになる
		StoryCharaData s_data;
		StoryLayerData l_data;
		// Both the character key (mArg1) and layer key (mArg3) must be registered; if not, only
		// the text and voice steps below run.
		if (StoryEngine.dataLoader.storyCharaDataList.TryGetValue(_scenarioData.mArg1, out s_data) && StoryEngine.dataLoader.storyLayerDataList.TryGetValue(_scenarioData.mArg3, out l_data)) {
			_storyChrMain = StoryEngine.getChr(_scenarioData.mArg1);
			// キャラ初回登場か確認、初回登場ならPrefabデータでインスタンス
			if (_storyChrMain == null) {
				_chrObj = GameObject.Instantiate(StoryEngine.story3DMain.storyBaseChr);
				_chrObj.transform.parent = StoryEngine.story3DMain.storyContainerChr.transform;
				_chrObj.transform.localScale = Vector3.one;
				_chrObj.name = s_data.mLabel;
				
				_chrObj.SetActive(false);// アニメーションで制御するため
				_storyChrMain = _chrObj.GetComponent<StoryChrMain>();
				
				// Registering the new character lets later getChr calls with the same key find and
				// reuse it.
				StoryEngine.story3DMain.storyChrMainList.Add(_storyChrMain);

			} else if (!_storyChrMain.gameObject.activeSelf) {
				_chrObj = _storyChrMain.gameObject;
			} else if (_storyChrMain.gameObject.activeSelf) {
				_chrObj = _storyChrMain.gameObject;
			} 
			
			// フェード中なら停止する
			StoryFadePlayer fadePlayer = StoryEngine.colorManager.Get(_storyChrMain.spriteRenderer.gameObject);
			// A running fade, such as a CharacterOff fade-out, is stopped so this command's
			// fade-in is not overridden.
			if (fadePlayer != null && fadePlayer.isPlaying) {
				fadePlayer.fadeOnStop();
			}

			// すでに表示されているか
			_isActive = _storyChrMain.gameObject.activeSelf;
			// An already visible character keeps its position and picture; only the text and voice
			// below change.
			if(!_isActive){
				
				//移動中なら止める
				StoryTweenPlayer player = StoryEngine.tweenManager.Get(_storyChrMain.gameObject);
				if (player) {
					player.tweenOnStop();
				}

				// 座標取得
				if(_scenarioData.mArg4 != string.Empty || _scenarioData.mArg5 != string.Empty){
					// mArg4 and mArg5 each override one layer coordinate, e.g. mArg5 "-50" with
					// mArg4 empty gives x from the layer and y = -50.
					_x = float.Parse(_scenarioData.mArg4 != string.Empty ? _scenarioData.mArg4 : l_data.mX);
					_y = float.Parse(_scenarioData.mArg5 != string.Empty ? _scenarioData.mArg5 : l_data.mY);
				} else {
					_x = float.Parse(l_data.mX);
					_y = float.Parse(l_data.mY);
				}
				Vector3 pos = new Vector3(_x, _y, float.Parse(l_data.mZ));
				
				// キャラ表示内容切り替え
				_storyChrMain.Display(StoryEngine, s_data.mFileName, s_data.mFaceFileName, pos);

				_chrObj.SetActive(true);
				// フェードインさせる
				float fade = 0.5f;
				if(_scenarioData.mArg6 != string.Empty){
					fade = float.Parse(_scenarioData.mArg6, System.Globalization.CultureInfo.InvariantCulture);
				}
				StoryEngine.colorManager.fadeIn(_storyChrMain.spriteRenderer, fade, _scenarioData.mPageCtrl, () => { });
			}
		}
		
		if (_scenarioData.mText != string.Empty) {
			// Only non-empty text is sent, matching History, which reports only rows with text.
			StoryEngine.textManager.sendText(_scenarioData);
		}
		
		// 台詞再生
		if (_scenarioData.mVoice != string.Empty) {
			// 200バージョン対応済でボイスがなければウェイト時間をwait使用
			autoWaitTime = 1.5f;
			// All voices are stopped first so a new line never overlaps the previous one.
			StoryEngine.soundManager.voiceAllOff();
			// The returned players replace the list, so Wait only affects this line's voices.
			_soundPlayerList = StoryEngine.soundManager.SoundPlay(_scenarioData, "voice", false);
			StoryEngine.storyUIManager.windowVoiceOn();
		} else {
			autoWaitTime = 2f;
			StoryEngine.storyUIManager.windowVoiceOff();
		}

	}
	
}
