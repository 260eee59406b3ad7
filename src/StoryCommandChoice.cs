/*
 * Adds one choice button per scenario row. Each row clones the hidden button prefab under the
 * choice base, positions and labels it, and adds it to the engine's choice list. A click on it
 * sets the scenario jump label and clears the choice status named by mArg2.
 */
using UnityEngine;

// [選択肢登場]
//    ["Choice","Jump2","Part1","Left1","0+535","-200","24"]
/**
*   @class StoryCommandChoice
*   選択肢出現
*/

class StoryCommandChoice : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	private StoryChoiceMain _storyChoiceMain;
	private GameObject _select;
	
	public StoryCommandChoice(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// コマンド処理の実行
	public override void DoCommand() {
		
		// Puts the choice manager into its waiting-for-input state before the button exists.
		StoryEngine.choiceManager.setSelectionStatusWaitInupt();
		// 作成に使用したPrefabは非アクティブのまま
		StoryEngine.storyMain.choiceBtn.SetActive(false);
		
		// 選択肢ボタンのインスタンス作成
		_select = GameObject.Instantiate(StoryEngine.storyMain.choiceBtn);
		_select.transform.parent = StoryEngine.storyMain.choiceBase.transform;
		_select.transform.localScale = Vector3.one;
		_select.SetActive(true);
		_select.name = _scenarioData.mText;
		_storyChoiceMain = _select.GetComponent<StoryChoiceMain>();
		
		// Adding the button to the shared list gives the engine every choice built for the current
		// question.
		StoryEngine.choiceList.Add(_storyChoiceMain);		
		
		// 設置座標設定
		StoryLayerData l_data;
		// A registered layer (mArg3) sets x, y and z; otherwise mArg5 and mArg6 give x and y and z
		// becomes 0 through the two-argument constructor.
		if (StoryEngine.dataLoader.storyLayerDataList.TryGetValue(_scenarioData.mArg3, out l_data)) {
			_select.transform.localPosition = new Vector3(float.Parse(l_data.mX), float.Parse(l_data.mY), float.Parse(l_data.mZ));
		} else {
			_select.transform.localPosition = new Vector3(float.Parse(_scenarioData.mArg5), float.Parse(_scenarioData.mArg6));
		}

		// 文言設定
		_storyChoiceMain.choiesUILabel.text = _scenarioData.mText;
		
		// フォントサイズ
		if (_scenarioData.mArg7 != string.Empty) {
			// mArg7, when present, must be an integer font size, e.g. "24".
			_storyChoiceMain.choiesUILabel.fontSize = int.Parse(_scenarioData.mArg7);
		}

		// Each button gets its own flag, captured by the handler, so only the first click on that
		// button sets the jump and clears the status.
		bool _clickFlag = false;
		AppClickSoundEventClick.Get(_storyChoiceMain.choies).onClick += delegate (GameObject go) {
			if(!_clickFlag){
				_clickFlag = true;
				// The first character of mArg1 is dropped, e.g. a value "#A" jumps to the label
				// "A".
				StoryEngine.scenarioPlayer.setJumpLabel(_scenarioData.mArg1.Substring(1));
				StoryEngine.choiceManager.setChoiceStatusClear(_scenarioData.mArg2);
			}
		};

	}
	
}
