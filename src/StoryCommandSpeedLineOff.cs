/*
 * Hides the speed line effect if it exists, switching its animator to the Off state just before
 * deactivating it.
 */
using UnityEngine;

class StoryCommandSpeedLineOff : StoryCommandBase
{
	StoryScenarioData _scenarioData;

	public StoryCommandSpeedLineOff(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	public override void DoCommand()
	{
		if(this.StoryEngine.story3DMain.storyEffectSpeedLine == null)
		{
			return;
		}
		this.StoryEngine.story3DMain.storyEffectSpeedLine.GetComponent<StoryEmoMain>().animator.Play("Off");
		this.StoryEngine.story3DMain.storyEffectSpeedLine.SetActive(false);
	}
}
