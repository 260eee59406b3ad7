/*
 * Fades out a background by its mArg1 key and then frees it. The fade-out callback calls Release
 * and deactivates the object, which lets a later Bg command reuse it instead of building a new
 * one. Wait asks the color manager, keyed by mPageCtrl, whether the fade-out still holds the
 * scenario.
 */
using UnityEngine;

// 背景をフェードアウトさせる
// [BgOff,Bg005_bg_train,General1,,,]
/**
*   @class StoryCommandBgOff
*   背景削除
*/
class StoryCommandBgOff : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	private StoryBgMain _storyBgMain;
	
	public StoryCommandBgOff(StoryScenarioData data_) {
		_scenarioData = data_;
	}
	
	// コマンド処理待ちの判定
	public override sbyte Wait() {
		return StoryEngine.colorManager.IsWaitFadeOutCommand(_scenarioData.mPageCtrl);
	}
	
	// コマンド処理の実行
	public override void DoCommand() {
		_storyBgMain = StoryEngine.getBg(_scenarioData.mArg1);
		
		// An unknown key starts no fade.
		if (_storyBgMain != null) {
			
			float fadeTime = 0.5f;
			if(_scenarioData.mArg6 != string.Empty){
				fadeTime = float.Parse(_scenarioData.mArg6, System.Globalization.CultureInfo.InvariantCulture);
			}
			StoryEngine.colorManager.fadeOut(_storyBgMain.spriteRenderer, fadeTime, _scenarioData.mPageCtrl, () => {
				_storyBgMain.Release();
				_storyBgMain.gameObject.SetActive(false);
			});
		}
	}
}
