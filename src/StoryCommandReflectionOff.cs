/*
 * Hides the cached corner filter effect, and does nothing if the reflection command has not
 * created it yet.
 */
using UnityEngine;

class StoryCommandReflectionOff : StoryCommandBase
{
	StoryScenarioData _scenarioData;

	public StoryCommandReflectionOff(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	public override void DoCommand()
	{
		if(this.StoryEngine.story3DMain.storyEffectCornerFilter == null)
		{
			return;
		}
		this.StoryEngine.story3DMain.storyEffectCornerFilter.SetActive(false);
	}
}
