/*
 * Takes a scenario row, but its DoCommand is empty and Wait is not overridden, so the command does
 * nothing of its own.
 */
using UnityEngine;

class StoryCommandAnimeOff : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	
	public StoryCommandAnimeOff(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	public override void DoCommand() {
	}
	
}
