/*
 * Starts the lime sequence through the lime manager; Wait returns 0 at once when mArg4 is "Off"
 * and otherwise asks the manager whether the start is done.
 */
using UnityEngine;

// [Lime Start]
class StoryCommandLimeStart : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	
	public StoryCommandLimeStart(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// 処理待ちの判定
	public override sbyte Wait() {
		if(_scenarioData.mArg4 == "Off"){
			return 0;
		}
		return StoryEngine.limeManager.IsWaitLimeStart();
	}
	
	// コマンド処理の実行
	public override void DoCommand() {
		StoryEngine.limeManager.LimeStart(_scenarioData);
	}
	
}
