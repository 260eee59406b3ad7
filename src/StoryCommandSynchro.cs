/*
 * Shows a line of dialogue with its speakers lit and its voice played, and decides when the
 * scenario may move on. DoCommand sends the text, brightens up to four characters named in mArg3
 * to mArg6 and plays the voice, keeping the returned players. Wait first defers to the text
 * manager and to sounds under mPageCtrl. In auto mode it then waits for the voice and a minimum
 * time; in manual mode it stops the voice players and finishes.
 */
using System.Collections.Generic;
using UnityEngine;

public class StoryCommandSynchro : StoryCommandBase
{
	StoryScenarioData _scenarioData;

	bool	_soundAuto;
	/// <summary>
	/// Voice players returned by the last SoundPlay, which stays an empty list when the line has no
	/// voice.
	/// </summary>
	List<StorySoundPlayer> _soundPlayerList;

	// オート時に使用する演出待ち時間
	private float waitdeltaTime;
	/// <summary>
	/// Minimum auto-mode hold in seconds, chosen by DoCommand from whether the line has a voice.
	/// </summary>
	private float autoWaitTime;

	public StoryCommandSynchro(StoryScenarioData data_)
	{
		autoWaitTime = 1.5f;

		_scenarioData = data_;
		_soundPlayerList = new List<StorySoundPlayer>();
	}

	public override sbyte Wait()
	{
		//seの演出完了待ちも行う
		if(this.StoryEngine.textManager.IsWaitTextCommand == 2)
		{
			return 2;
		}

		if(this.StoryEngine.textManager.IsWaitTextCommand == 1)
		{
			return 1;
		}

		if(this.StoryEngine.soundManager.IsWaitSoundCommand(_scenarioData.mPageCtrl) == 1)
		{
			return 1;
		}

		// In auto mode the voice players are switched to the Wait type and the command waits for
		// them. If there is text, it then waits for autoWaitTime: 1.5 s after a voiced line, 2 s
		// after an unvoiced one.
		if(this.StoryEngine.scenarioPlayer.isAuto)
		{
			_soundAuto = true;
			int	count = _soundPlayerList.Count;
			for(int i=0; i<count; i++)
			{
				//オートカーソル表示しないように
				_soundPlayerList[i].setWaitType("Wait");
			}

			if(this.StoryEngine.soundManager.IsWaitSoundCommand("Wait") == 1)
			{
				return 1;
			}

			//オート時は受信したサウンドが完了してから、再生する。
			if(_scenarioData.mText != string.Empty)
			{
				waitdeltaTime += Time.deltaTime;
				// オート時、Textがない場合は待たない。～1.5s経過するまで次に移らないようにカウント。
				if(waitdeltaTime < autoWaitTime){
					return 1;
				}
				return 0;
			}
			return 0;
		}

		// This is reached outside auto mode once the text and sound waits are clear, and stops the
		// voice so it does not carry on.
		int	stopsoundcount = _soundPlayerList.Count;
		for(int i=0; i<stopsoundcount; i++)
		{
			//一度きりになるのでnosetcursor込み
			_soundPlayerList[i].soundStop();
		}

		return 0;
	}

	public override string GetVoice()
	{
		// When storySoundDL is 0, no voice name is reported, even if the line has one.
		if(AppScene<AppSceneStoryMain>.Instance.storySoundDL == 0)
		{
			return string.Empty;
		}
		return _scenarioData.mVoice;
	}

	public override bool History()
	{
		if(_scenarioData.mText != string.Empty)
		{
			return true;
		}
		return false;
	}

	public override void DoCommand()
	{
		waitdeltaTime = 0.0f;

		if(_scenarioData.mText != string.Empty)
		{
			//テキストを受け取る
			this.StoryEngine.textManager.sendText(_scenarioData);

			List<StoryChrMain> storyChrList = new List<StoryChrMain>();
			if(_scenarioData.mArg3 != string.Empty)
			{
				storyChrList.Add(this.StoryEngine.getChr(_scenarioData.mArg3));
			}
			if(_scenarioData.mArg4 != string.Empty)
			{
				storyChrList.Add(this.StoryEngine.getChr(_scenarioData.mArg4));
			}
			if(_scenarioData.mArg5 != string.Empty)
			{
				storyChrList.Add(this.StoryEngine.getChr(_scenarioData.mArg5));
			}
			if(_scenarioData.mArg6 != string.Empty)
			{
				storyChrList.Add(this.StoryEngine.getChr(_scenarioData.mArg6));
			}

			int	count = storyChrList.Count;
			for(int i=0; i<count; i++)
			{
				// Each getChr result is tested before use, so a label that finds no character is
				// skipped.
				if(storyChrList[i])
				{
					storyChrList[i].TalkBright(this.StoryEngine);
				}
			}

			if(_scenarioData.mVoice != string.Empty)
			{
				//Voiceがあったら1.5s待つ。
				autoWaitTime = 1.5f;

				//voiceがあったら鳴らす
				_soundPlayerList = this.StoryEngine.soundManager.SoundPlay(_scenarioData,"voice",false);
				//サウンドがあった場合は、クリック警告をつける。
				this.StoryEngine.storyUIManager.windowVoiceOn();
			}else{
				//Voiceがなかったら2s待つ（セリフ連続対策）
				autoWaitTime = 2f;
				this.StoryEngine.storyUIManager.windowVoiceOff();
			}
		}

	}
}
