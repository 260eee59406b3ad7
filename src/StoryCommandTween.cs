/*
 * Starts a tween on a character, background or object named by mArg1, and lets Wait poll the tween
 * manager under mPageCtrl.
 */
using UnityEngine;

public class StoryCommandTween : StoryCommandBase
{
	public StoryScenarioData _scenarioData;
	private StoryTweenPlayer _storyTweenPlayer;

	public StoryCommandTween(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	public override sbyte Wait()
	{
		return this.StoryEngine.tweenManager.IsWaitTweenCommand(_scenarioData.mPageCtrl);
	}

	public override void DoCommand()
	{
		StoryCharaData storyCharaData;
		StoryTextureData storyTextureData;

		// Character data is checked first, and the texture table is consulted only if mArg1 is not
		// a character. Among texture types, only Bg and Obj select a target.
		if(this.StoryEngine.dataLoader.storyCharaDataList.TryGetValue(_scenarioData.mArg1, out storyCharaData))
		{
			_storyTweenPlayer = this.StoryEngine.tweenManager.Get(this.StoryEngine.getChr(_scenarioData.mArg1).gameObject);
		}else if (this.StoryEngine.dataLoader.storyTextureDataList.TryGetValue(_scenarioData.mArg1, out storyTextureData))
		{
			switch (this.StoryEngine.dataLoader.storyTextureDataList[_scenarioData.mArg1].mType)
			{
			case "Bg":
				_storyTweenPlayer = this.StoryEngine.tweenManager.Get(this.StoryEngine.getBg(_scenarioData.mArg1).gameObject);
				break;
			case "Obj":
				_storyTweenPlayer = this.StoryEngine.tweenManager.Get(this.StoryEngine.getObj(_scenarioData.mArg1).gameObject);
				break;
			default:
				break;
			}
		}

		// The Unity object check skips play when no tween player was found for the target.
		if(_storyTweenPlayer)
		{
			this.StoryEngine.tweenManager.play(_scenarioData , _storyTweenPlayer);
		}
	}
}
