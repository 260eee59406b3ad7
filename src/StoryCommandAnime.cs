/*
 * Plays a head-motion animation on a character registered in the character data, where mArg1 names
 * the character and mArg2 picks the motion. DoCommand brightens the character and hands its
 * Animator, the state name and a completion callback to the animation manager. Wait asks the same
 * manager, keyed by mPageCtrl, whether the scenario must keep waiting.
 */
using UnityEngine;
using System;

// キャラアニメ
class StoryCommandAnime : StoryCommandBase {

	private StoryScenarioData _scenarioData;
	private Animator _animator = null;
	private Action _act = null;
	private string _animeName;

	public StoryCommandAnime(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// コマンド処理待ちの判定
	public override sbyte Wait() {
		return StoryEngine.animationManager.IsWaitAnimeCommand(_scenarioData.mPageCtrl);
	}

	// コマンド処理の実行
	public override void DoCommand() {

		// 引数１か２がナシならアニメ処理しない
		if (_scenarioData.mArg1 == string.Empty || _scenarioData.mArg2 == string.Empty) {
			return;
		}
		
		// 引数１の画像データ登録なしならアニメ処理しない
		StoryCharaData s_data;
		if (StoryEngine.dataLoader.storyCharaDataList.TryGetValue(_scenarioData.mArg1, out s_data)) {
			StoryChrMain _storyChrMain = StoryEngine.getChr(_scenarioData.mArg1);
			_animator = _storyChrMain.animator;
			_animeName = GetAnimeNameChr(_scenarioData.mArg2);
			_storyChrMain.MoveBright(StoryEngine);
			// MoveBright runs now and MoveEnd runs only in this callback, so the character stays
			// highlighted while the motion plays and is then returned to the ChrAct_Off state.
			_act = () => {
				_storyChrMain.MoveEnd(StoryEngine);
				_animator.Play("ChrAct_Off");
			};

		} else {
			return;
		}

		if (_animator != null) {
			StoryEngine.animationManager.play(_animator, _animeName, _scenarioData.mPageCtrl, _act);
		}

	}
	
	private string GetAnimeNameChr(string animeType_){

		// Maps scenario motion names to Animator state names, e.g. "Jump02" gives "ChrAct_02"; any
		// other value returns null.
		switch(animeType_) {
		case "Jump01": return "ChrAct_01";// 首を上下に動かす
		case "Jump02": return "ChrAct_02";// 首を左右に動かす
		case "Jump03": return "ChrAct_03";// 首を回す
		default: break;
		}

		return null;
	}
	
}
