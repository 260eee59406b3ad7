/*
 * Fades in a full-screen color filter whose color comes from a six-digit hex string in mArg2, with
 * black as the default. The filter is made transparent, colored and activated, and its box
 * collider turned on before the color manager fades it in. FadeOut later deactivates the filter
 * and turns the collider off again. Wait asks the color manager, keyed by mPageCtrl, whether the
 * fade-in still holds the scenario.
 */
using UnityEngine;

//[FadeIn,BlackClose,,000000,,0.4]
//[FadeIn,BlackOut,,000000,,1f]
//[FadeIn,Normal,,000000,,1f]
/**
*   @class StoryCommandFadeIn
*   フィルターフェードイン
*/

public class StoryCommandFadeIn : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	
	public StoryCommandFadeIn(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// コマンド処理待ちの判定
	public override sbyte Wait() {
		return StoryEngine.colorManager.IsWaitFadeInCommand(_scenarioData.mPageCtrl);
	}

	// コマンド処理の実行
	public override void DoCommand() {
		if (StoryEngine.storyFilterMain) {
			UIWidget filterUIWidget = StoryEngine.storyFilterMain.filterUIWidget;
			// Alpha starts at 0 so the fade-in always begins fully transparent.
			filterUIWidget.alpha = 0;
			UISprite filterUISprite = StoryEngine.storyFilterMain.filterUISprite;
			string hexValue = "000000";
			// Any mArg2 that is not exactly six characters falls back to black.
			if (_scenarioData.mArg2.Length == 6) {
				hexValue = _scenarioData.mArg2;
			}
			
			// Each pair of hex digits becomes a 0 to 1 channel, e.g. "FF8000" gives r = 255/255 =
			// 1, g = 128/255 ≈ 0.502, b = 0.
			float r = int.Parse(hexValue.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) / 255.0f;
			float g = int.Parse(hexValue.Substring(2, 2), System.Globalization.NumberStyles.HexNumber) / 255.0f;
			float b = int.Parse(hexValue.Substring(4, 2), System.Globalization.NumberStyles.HexNumber) / 255.0f;
			
			filterUISprite.color = new Color(r, g, b, 1);
			
			StoryEngine.storyFilterMain.gameObject.SetActive(true);
			
			float fade = 0.5f;
			// Default fade is 0.5 seconds; mArg6 overrides it and is parsed with invariant
			// culture.
			if(_scenarioData.mArg6 != string.Empty){
				fade = float.Parse(_scenarioData.mArg6, System.Globalization.CultureInfo.InvariantCulture);
			}
			// BoxColliderを有効にする
			StoryEngine.storyFilterMain.filterBoxCollider.enabled = true;
			
			StoryEngine.colorManager.fadeIn(filterUIWidget, fade, _scenarioData.mPageCtrl, () => { });

		}
	}
}
