/*
 * Fades out the object found under mArg1 over 0.5 s, or over mArg6 seconds when given, and
 * deactivates it only in the fade's completion callback, which leaves it inactive for the object
 * command to reuse. Wait polls that fade-out under mPageCtrl, and an unknown label does nothing.
 */
using UnityEngine;

class StoryCommandObjOff : StoryCommandBase
{
	StoryScenarioData _scenarioData;
	StoryObjMain _storyObjMain;

	public StoryCommandObjOff(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	public override sbyte Wait()
	{
		return this.StoryEngine.colorManager.IsWaitFadeOutCommand(_scenarioData.mPageCtrl);
	}

	public override void DoCommand()
	{
		_storyObjMain = this.StoryEngine.getObj(_scenarioData.mArg1);

		if(_storyObjMain != null)
		{
			float	time = 0.5f;
			if(_scenarioData.mArg6 != string.Empty)
			{
				time = float.Parse(_scenarioData.mArg6, System.Globalization.CultureInfo.InvariantCulture);
			}

			this.StoryEngine.colorManager.fadeOut(_storyObjMain.spriteRenderer,time,_scenarioData.mPageCtrl ,() =>
			                                      {
				_storyObjMain.gameObject.SetActive(false);
			});
		}
	}
}
