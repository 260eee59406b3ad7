/*
 * Ends the lime sequence through the lime manager; Wait skips waiting when mArg4 is "Off" and
 * otherwise asks the manager whether the end is done.
 */
using UnityEngine;

// [LimeEnd]
class StoryCommandLimeEnd : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	
	public StoryCommandLimeEnd(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// 処理待ちの判定
	public override sbyte Wait() {
		if(_scenarioData.mArg4 == "Off"){
			return 0;
		}
		return StoryEngine.limeManager.IsWaitLimeEnd();
	}
	
	// コマンド処理の実行
	public override void DoCommand() {
		StoryEngine.limeManager.LimeEnd(_scenarioData);
	}
	
}
