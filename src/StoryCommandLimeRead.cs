/*
 * Hands the row to the lime manager's read step, and Wait always defers to the manager, with no
 * "Off" bypass.
 */
using UnityEngine;

// [Lime_Read]
class StoryCommandLimeRead : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	
	public StoryCommandLimeRead(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// 処理待ちの判定
	public override sbyte Wait() {
		return StoryEngine.limeManager.IsWaitLimeRead();
	}
	
	// コマンド処理の実行
	public override void DoCommand() {
		StoryEngine.limeManager.SetRead(_scenarioData);
	}
	
}
