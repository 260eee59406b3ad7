/*
 * Removes a still illustration by fading the sprite found under mArg1 over 0.5 s, or over mArg6
 * seconds. When the fade ends, it deactivates the sprite and resets the input manager status to
 * none, the opposite of the wait status set by the still command. Wait polls the fade-out.
 */
using UnityEngine;

class StoryCommandStillOff : StoryCommandBase
{
	StoryScenarioData _scenarioData;
	StoryIllustMain _storyIllustMain;

	public StoryCommandStillOff(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	public override sbyte Wait()
	{
		return this.StoryEngine.colorManager.IsWaitFadeOutCommand(_scenarioData.mPageCtrl);
	}

	public override void DoCommand()
	{
		_storyIllustMain = this.StoryEngine.getIllust(_scenarioData.mArg1);

		if(_storyIllustMain != null)
		{
			float	time = 0.5f;
			if(_scenarioData.mArg6 != string.Empty)
			{
				time = float.Parse(_scenarioData.mArg6, System.Globalization.CultureInfo.InvariantCulture);
			}

			this.StoryEngine.colorManager.fadeOut(_storyIllustMain.spriteRenderer,time,_scenarioData.mPageCtrl ,() =>
			{
				_storyIllustMain.gameObject.SetActive(false);
			    this.StoryEngine.inputManager.setStatusNone();
			});
		}
	}
}
