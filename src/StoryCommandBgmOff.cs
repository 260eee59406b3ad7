/*
 * Stops sound through the sound manager, and Wait polls the manager with mArg1 rather than
 * mPageCtrl to learn whether that stop is still in progress.
 */
using UnityEngine;

// bgm停止コマンド
class StoryCommandBgmOff : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	
	public StoryCommandBgmOff(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// コマンド処理待ちの判定
	public override sbyte Wait() {
		return StoryEngine.soundManager.IsWaitSoundOffCommand(_scenarioData.mArg1);
	}
	
	// コマンド処理の実行
	public override void DoCommand() {
		StoryEngine.soundManager.SoundOff(_scenarioData);
	}
	
}
