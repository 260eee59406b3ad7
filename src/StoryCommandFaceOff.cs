/*
 * Resets a registered character to face 1 through FaceSet; an unknown character key does nothing.
 */
using UnityEngine;

class StoryCommandFaceOff : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;

	public StoryCommandFaceOff(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// コマンド処理の実行
	public override void DoCommand() {
		// 画像登録なし＝処理なし
		StoryCharaData s_data;
		if (! StoryEngine.dataLoader.storyCharaDataList.TryGetValue(_scenarioData.mArg1, out s_data)) {
			return;
		}
		
		StoryChrMain _storyChrMain = StoryEngine.getChr(_scenarioData.mArg1);
		_storyChrMain.FaceSet(1);
	}
}
