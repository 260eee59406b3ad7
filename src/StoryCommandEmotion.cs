/*
 * Shows an emotion balloon over a character (mArg1), choosing the balloon prefab from the number
 * in mArg2. Balloons are kept per character in its list and reused by object name. Balloons that
 * are still mid-animation are sent to "Off" before the chosen one plays "InOut". Wait asks the
 * animation manager, keyed by mPageCtrl, whether that animation still holds the scenario.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/**
*   @class StoryCommandEmotion
*   フキダシ追加
*/

class StoryCommandEmotion : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	private GameObject _emoObj;
	private StoryEmoMain _storyEmoMain;
	
	public StoryCommandEmotion(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// コマンド処理待ちの判定
	public override sbyte Wait() {
		return StoryEngine.animationManager.IsWaitAnimeCommand(_scenarioData.mPageCtrl);
	}

	// コマンド処理の実行
	public override void DoCommand() {

		// 引数２がナシならアニメ処理しない
		if (_scenarioData.mArg2 != string.Empty) {

			// e01_波線
			// e02_びっくり
			// e03_テレテレ
			// e04_怒り
			// e05_ナミダ
			
			// mArg2は数値を２つ = 01
			string _emoName = "Story_Emo"+(String.Format("{0:D2}", (Int32.Parse(_scenarioData.mArg2))));
			
			// An empty mArg2 skips all of this.
			StoryChrMain _storyChrMain = StoryEngine.getChr(_scenarioData.mArg1);
			
			GameObject emo = _storyChrMain.emo;


			if(_storyChrMain.emoMainiList == null){
				_storyChrMain.emoMainiList = new List<StoryEmoMain>();
			}

			// 表示済のフキダシを確認する
			for (int i = 0; i < _storyChrMain.emoMainiList.Count; i++) {

				// 表示するフキダシが表示済のリストにあったら
				if (_storyChrMain.emoMainiList [i].gameObject.name == _emoName) {
					_storyEmoMain = _storyChrMain.emoMainiList[i];
				}	
				// OFF
				if(_storyChrMain.emoMainiList[i].animator.GetCurrentAnimatorStateInfo(0).normalizedTime<1){
					_storyChrMain.emoMainiList[i].animator.Play("Off");
				}
			}

			// ないなら作る
			if (_storyEmoMain == null) {
				// The prefab path ends with the built name, e.g. mArg2 "3" loads
				// "Prefab/3D/StoryMain/Story_Emo03".
				_emoObj = StoryEngine.GetPrefab("Prefab/3D/StoryMain/" + _emoName);

				// emoタグに入る
				_emoObj.transform.parent = emo.transform;
				_emoObj.transform.localScale = Vector3.one;

				// The object is renamed to the bare prefab name so the lookup loop above finds it
				// on later calls.
				_emoObj.name = _emoName;
				
				_storyEmoMain = _emoObj.GetComponent<StoryEmoMain> ();
				
				_storyChrMain.emoMainiList.Add(_storyEmoMain);
			} else {
				_emoObj = _storyEmoMain.gameObject;
			}


			// The balloon is reset to the emo anchor's origin each time, whether new or reused.
			_emoObj.transform.localPosition = new Vector3(0, 0, 0);
			
			if (_scenarioData.mArg3 == "Right") {
				// "Right" mirrors the whole balloon by setting its x scale to -1 while keeping y
				// and z.
				_emoObj.transform.localScale = new Vector3(-1,_emoObj.transform.localScale.y,_emoObj.transform.localScale.z);
			}
			
			if (_scenarioData.mArg4 == "Reverse") {
				// "Reverse" mirrors only the crlPos child the same way.
				_storyEmoMain.crlPos.transform.localScale = new Vector3(-1,_storyEmoMain.crlPos.transform.localScale.y,_storyEmoMain.crlPos.transform.localScale.z);
			}
			
			_emoObj.SetActive(true);


			// The character stays brightened while the balloon plays; the callback runs MoveEnd
			// and sends the balloon to "Off".
			_storyChrMain.MoveBright(StoryEngine);
			StoryEngine.animationManager.play(_storyEmoMain.animator, "InOut", _scenarioData.mPageCtrl, () => {
				_storyChrMain.MoveEnd(StoryEngine);
				_storyEmoMain.animator.Play("Off");
			});
			
			
		}
	}
	
}
