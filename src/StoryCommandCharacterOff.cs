/*
 * Fades a visible character out by its mArg1 key, then frees it and deactivates the object so a
 * later Character command can reuse it. Wait asks the color manager, keyed by mPageCtrl, whether
 * that fade-out still holds the scenario.
 */
using UnityEngine;

// キャラクターモデルを非表示にする
//    ["CharacterOff","","General1","Fade","1f"]
/**
*   @class StoryCommandCharacterOff
*   キャラ削除
*/

class StoryCommandCharacterOff : StoryCommandBase {

	private StoryScenarioData _scenarioData;
	private StoryChrMain _storyChrMain;
	
	public StoryCommandCharacterOff(StoryScenarioData data_) {
		_scenarioData = data_;
	}
	
	// コマンド処理待ちの判定
	public override sbyte Wait() {
		return StoryEngine.colorManager.IsWaitFadeOutCommand(_scenarioData.mPageCtrl);
	}

	// コマンド処理の実行
	public override void DoCommand() {
		
		_storyChrMain = StoryEngine.getChr(_scenarioData.mArg1);

		if (_storyChrMain != null) {
			
			// フェードアウトさせる
			float fade = 0.5f;
			if(_scenarioData.mArg6 != string.Empty){
				fade = float.Parse(_scenarioData.mArg6, System.Globalization.CultureInfo.InvariantCulture);
			}

			// A hidden character has nothing to fade, so the call is logged and mPageCtrl is
			// rewritten to "NoWait"; that value is then what Wait passes to IsWaitFadeOutCommand,
			// since no fade was started.
			if (!_storyChrMain.gameObject.activeSelf) {
				App.Log("<color=red>非表示のキャラに対してCharacterOffが呼ばれています => ["
				        +_storyChrMain.gameObject.name+"]</color>"
				);
				_scenarioData.mPageCtrl = "NoWait";
				return;
			}

			StoryEngine.colorManager.fadeOut(
				_storyChrMain.spriteRenderer,
				fade,
				_scenarioData.mPageCtrl,
				() => {
					_storyChrMain.Release();
					_storyChrMain.gameObject.SetActive(false);
				}
			);
		}
	}
	
}
