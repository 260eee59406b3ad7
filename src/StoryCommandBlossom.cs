/*
 * Hides the menu bar and the message window, clearing both flags first so the UI manager records
 * them as off.
 */
using UnityEngine;

// [Blossom,,,,,]
class StoryCommandBlossom : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	
	public StoryCommandBlossom(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// コマンド処理の実行
	public override void DoCommand() {
		StoryEngine.storyUIManager.isMenuBarOn = false;
		StoryEngine.storyUIManager.isWindowOn = false;
		StoryEngine.storyUIManager.menuBarOut(string.Empty, null);
		StoryEngine.storyUIManager.windowOut();
	}
}
