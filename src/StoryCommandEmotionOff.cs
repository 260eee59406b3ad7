/*
 * Closes a character's emotion balloons by playing "Off" on every balloon in its list. Either
 * branch of the mArg2 check has the same effect, so no single balloon is closed by itself.
 */
using UnityEngine;

// [EmotionOff,透明がぶる,Right]
/**
*   @class StoryCommandEmotionOff
*   フキダシ削除
*/

class StoryCommandEmotionOff : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;

	public StoryCommandEmotionOff(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	public override void DoCommand() {

		StoryChrMain _storyChrMain = StoryEngine.getChr(_scenarioData.mArg1);
		
		if (_scenarioData.mArg2.Length >0 ) {

			for (int i = 0; i < _storyChrMain.emoMainiList.Count; i++) {
				_storyChrMain.emoMainiList[i].animator.Play("Off");
			}

		} else {

			for (int i = 0; i < _storyChrMain.emoMainiList.Count; i++) {
				StoryEmoMain emoMain = _storyChrMain.emoMainiList[i];
				Animator animator = emoMain.animator;
				animator.Play("Off");
			}

		}

	}
}
