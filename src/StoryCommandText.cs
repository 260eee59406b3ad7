/*
 * Sends a line of text to the text manager and turns the voice marker off. Wait passes on the text
 * manager's states 2 and 1, then returns 0. In auto mode, a non-empty line is held until 2 s have
 * accumulated in waitdeltaTime, which DoCommand resets.
 */
using UnityEngine;


class StoryCommandText : StoryCommandBase
{
	StoryScenarioData _scenarioData;
	private float waitdeltaTime;

	public StoryCommandText(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	public override sbyte Wait()
	{
		//テキストを受け取って	いたら表示する
		if(this.StoryEngine.textManager.IsWaitTextCommand == 2)
		{
			return 2;
		}
		if(this.StoryEngine.textManager.IsWaitTextCommand == 1)
		{
			return 1;
		}

		// オート時は演出待ちを2s　待つ。
		if(this.StoryEngine.scenarioPlayer.isAuto){
			if(_scenarioData.mText != string.Empty)
			{
				waitdeltaTime += Time.deltaTime;
				// オート時、Textがない場合は待たない。～2s経過するまで次に移らないようにカウント。
				if(waitdeltaTime < 2){
					return 1;
				}
				return 0;
			}
			return 0;
		}
		return 0;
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
		}

		this.StoryEngine.storyUIManager.windowVoiceOff();
	}
}
