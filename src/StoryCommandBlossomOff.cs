/*
 * Brings the menu bar and message window back, undoing Blossom by setting both flags to true
 * before calling the show methods.
 */
using UnityEngine;

// [BlossomOff,,,,,]
class StoryCommandBlossomOff : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	
	public StoryCommandBlossomOff(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// コマンド処理の実行
	public override void DoCommand() {
		StoryEngine.storyUIManager.isMenuBarOn = true;
		StoryEngine.storyUIManager.isWindowOn = true;
		StoryEngine.storyUIManager.menuBarIn(string.Empty, null);
		StoryEngine.storyUIManager.windowInSystem(string.Empty, null);
	}
}
