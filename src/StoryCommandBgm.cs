/*
 * Starts BGM playback by passing the whole scenario row to the sound manager with the type "bgm";
 * Wait is not overridden.
 */
using UnityEngine;

// bgm再生コマンド
// [BGM,1,loop,false,0.5,1,true,null,null]
/**
*   @class StoryCommandBgm
*   BGM再生
*/
class StoryCommandBgm : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	
	public StoryCommandBgm(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// コマンド処理の実行
	public override void DoCommand() {
		StoryEngine.soundManager.SoundPlay(_scenarioData, "bgm", false);
	}
}
