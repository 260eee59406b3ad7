/*
 * Fades out the full-screen color filter and, when the fade ends, deactivates it and disables its
 * box collider. The window's text and name plate are cleared first. Wait asks the color manager,
 * keyed by mPageCtrl, whether the fade-out still holds the scenario.
 */
using UnityEngine;

//[FadeOut,WhiteOut2,,,,2]
/**
*   @class StoryCommandFadeOut
*   フィルターフェードアウト
*/

public class StoryCommandFadeOut : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	
	public StoryCommandFadeOut(StoryScenarioData data_) {
		_scenarioData = data_;
	}
	
	// コマンド処理待ちの判定
	public override sbyte Wait() {
		return StoryEngine.colorManager.IsWaitFadeOutCommand(_scenarioData.mPageCtrl);
	}
	
	// コマンド処理の実行
	public override void DoCommand() {
		// Without a filter object the command does nothing, including the window clearing.
		if (StoryEngine.storyFilterMain) {
			
			// 表示されているオブジェクトの名前、吹き出しを消す
			StoryEngine.storyMain.windowUILabel.text = string.Empty;
			if (StoryEngine.storyMain.windowName.activeSelf) {
				StoryEngine.storyMain.windowName.SetActive(false);
			}
			
			float fade = 0.5f;
			if (_scenarioData.mArg6 != string.Empty) {
				fade = float.Parse(_scenarioData.mArg6, System.Globalization.CultureInfo.InvariantCulture);
			}

			UIWidget filterUIWidget = StoryEngine.storyFilterMain.filterUIWidget;
			StoryEngine.colorManager.fadeOut(filterUIWidget, fade, _scenarioData.mPageCtrl, () => {
				StoryEngine.storyFilterMain.gameObject.SetActive(false);
				StoryEngine.storyFilterMain.filterBoxCollider.enabled = false;
			});
			
		}
	}
}
