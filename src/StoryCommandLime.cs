/*
 * Passes the row to the lime manager and always records it in history. Wait returns 0 at once when
 * mArg4 is "Off"; otherwise the lime manager decides.
 */
using UnityEngine;

// [Lime]
class StoryCommandLime : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	
	public StoryCommandLime(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	/**
	* @summary 履歴保存
	*/
	public override bool History() {
		return true;
	}
	
	/**
	* @summary 処理待ちの判定
	*/
	public override sbyte Wait() {
		if(_scenarioData.mArg4 == "Off"){
			return 0;
		}
		return StoryEngine.limeManager.IsWaitLimeCommand();
	}

	// コマンド処理の実行
	public override void DoCommand() {
		StoryEngine.limeManager.SetLime(_scenarioData);
	}
	
}
