/*
 * Sets a registered character's face from the integer in mArg2, e.g. "2" calls FaceSet(2). An
 * unknown character or empty mArg2 does nothing.
 */
using UnityEngine;

/**
*   @class StoryCommandFace
*   キャラ表情
*/
class StoryCommandFace : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	
	public StoryCommandFace(StoryScenarioData data_) {
		_scenarioData = data_;
	}
	
	// コマンド処理の実行
	public override void DoCommand() {
		// 画像登録なし＝処理なし
		StoryCharaData s_data;
		if (! StoryEngine.dataLoader.storyCharaDataList.TryGetValue(_scenarioData.mArg1, out s_data)) {
			return;
		}
		if (_scenarioData.mArg2 == string.Empty) {
			return;
		}
		
		StoryChrMain _storyChrMain = StoryEngine.getChr(_scenarioData.mArg1);
		_storyChrMain.FaceSet(int.Parse(_scenarioData.mArg2));
	}
}
