/*
 * Shows the corner filter effect. The first run loads the CornerFilter prefab, parents it under
 * the effect container at unit scale and caches it on story3DMain. Later runs only reactivate the
 * cached instance.
 */
using UnityEngine;

class StoryCommandReflection : StoryCommandBase
{
	StoryScenarioData _scenarioData;

	public StoryCommandReflection(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	public override void DoCommand()
	{
		if(!this.StoryEngine.story3DMain.storyEffectCornerFilter)
		{
			this.StoryEngine.story3DMain.storyEffectCornerFilter = this.StoryEngine.GetPrefab("Prefab/3D/StoryMain/CornerFilter");
			this.StoryEngine.story3DMain.storyEffectCornerFilter.transform.parent = this.StoryEngine.story3DMain.storyContainerEffect.transform;
			this.StoryEngine.story3DMain.storyEffectCornerFilter.transform.localScale = Vector3.one;
			this.StoryEngine.story3DMain.storyEffectCornerFilter.name = "CornerFilter";
		}else{
			this.StoryEngine.story3DMain.storyEffectCornerFilter.SetActive(true);
		}
	}
}
