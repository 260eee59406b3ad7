/*
 * Makes the scenario player jump to a label taken from mArg1 with its first character dropped,
 * e.g. "#A" gives "A".
 */
using UnityEngine;

public class StoryCommandJump : StoryCommandBase {

	private string _scenarioLabel;
	
	public StoryCommandJump(StoryScenarioData data_) {
		// The label is computed once when the command is built, not each time DoCommand runs.
		_scenarioLabel = data_.mArg1.Substring(1);
	}
	
	public override void DoCommand() {

		StoryEngine.scenarioPlayer.setJumpLabel(_scenarioLabel);

	}
}
