/*
 * Plays a monologue. DoCommand hides the message window, marks it off and sets the system flag
 * before the monologue manager starts, and Wait defers to that manager. Each row is saved to
 * history. GetVoice returns the voice key only when story sound has been downloaded.
 */
using UnityEngine;

class StoryCommandMonologue : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;

	public StoryCommandMonologue(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// 履歴保存
	public override bool History() {
		return true;
	}
	
	// 処理待ちの判定
	public override sbyte Wait() {
		return StoryEngine.monologueManager.IsWaitMonologueCommand();
	}
	
	public override string GetVoice() {
		// A storySoundDL of 0 makes the command report no voice.
		if (AppScene<AppSceneStoryMain>.Instance.storySoundDL == 0) {
			return string.Empty;
		}
		return _scenarioData.mVoice;
		
	}

	// コマンド処理の実行
	public override void DoCommand() {
		StoryEngine.storyUIManager.windowOut();
		StoryEngine.storyUIManager.isWindowOn = false;
		StoryEngine.storyUIManager.isSystem = true;
		StoryEngine.monologueManager.startMonologue(_scenarioData);
	}
}
