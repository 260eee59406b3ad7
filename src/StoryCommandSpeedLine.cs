/*
 * Shows the speed line effect, loading and parenting its prefab on first use and reactivating the
 * cached instance after that.
 */
using UnityEngine;

class StoryCommandSpeedLine : StoryCommandBase
{
	StoryScenarioData _scenarioData;

	public StoryCommandSpeedLine(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	public override void DoCommand()
	{
		if(this.StoryEngine.story3DMain.storyEffectSpeedLine == null)
		{
			this.StoryEngine.story3DMain.storyEffectSpeedLine = this.StoryEngine.GetPrefab("Prefab/3D/StoryMain/SpeedLine");
			this.StoryEngine.story3DMain.storyEffectSpeedLine.transform.parent = this.StoryEngine.story3DMain.storyContainerEffect.transform;
			this.StoryEngine.story3DMain.storyEffectSpeedLine.transform.localScale = Vector3.one;
			this.StoryEngine.story3DMain.storyEffectSpeedLine.name = "SpeedLine";
		}else{
			this.StoryEngine.story3DMain.storyEffectSpeedLine.SetActive(true);
		}
		// The Loop state is played on every run, so the effect is in Loop whether it was just
		// created or reactivated.
		this.StoryEngine.story3DMain.storyEffectSpeedLine.GetComponent<StoryEmoMain>().animator.Play("Loop");
	}
}
