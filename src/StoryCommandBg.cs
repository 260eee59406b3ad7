/*
 * Shows a background registered in the texture data (mArg1) at a position from the layer data
 * (mArg3), then fades it in. A first use builds the object from one of two base prefabs and adds
 * it to the background list. A hidden background from an earlier use is reused, and an already
 * visible one is left alone. Wait asks the color manager, keyed by mPageCtrl, whether the fade-in
 * still holds the scenario.
 */
using UnityEngine;

// たこやき光る
// [Bg,Bg02_bg_takoyaki,,,,]
/**
*   @class StoryCommandBg
*   背景出現
*/

class StoryCommandBg : StoryCommandBase {
	
	private StoryScenarioData _scenarioData;
	private GameObject _bgObj;
	private StoryBgMain _storyBgMain;
	private float _x;
	private float _y;

	
	public StoryCommandBg(StoryScenarioData data_) {
		_scenarioData = data_;
	}

	// コマンド処理待ちの判定
	public override sbyte Wait() {
		return StoryEngine.colorManager.IsWaitFadeInCommand(_scenarioData.mPageCtrl);
	}

	// コマンド処理の実行
	public override void DoCommand() {
		StoryTextureData t_data;
		StoryLayerData l_data;
		
		// 画像登録なし＝処理なし
		if (StoryEngine.dataLoader.storyTextureDataList.TryGetValue(_scenarioData.mArg1, out t_data) && StoryEngine.dataLoader.storyLayerDataList.TryGetValue(_scenarioData.mArg3, out l_data)) {
			_storyBgMain = StoryEngine.getBg(_scenarioData.mArg1);
			// CG初回オンか確認、初回オンならPrefabデータでインスタンス
			if (_storyBgMain == null) {
				// Texture entries of type "Bg02" use the second base prefab; every other type uses
				// the default one.
				if (t_data.mType == "Bg02") {
					_bgObj = GameObject.Instantiate(StoryEngine.story3DMain.storyBaseBg02);
				} else {
					_bgObj = GameObject.Instantiate(StoryEngine.story3DMain.storyBaseBg);
				}
				
				_bgObj.transform.parent = StoryEngine.story3DMain.storyContainerBg.transform;
				_bgObj.transform.localScale = Vector3.one;
				_bgObj.name = t_data.mLabel;
				
				// The object stays inactive until its texture, position and transparent color are
				// set.
				_bgObj.SetActive(false);
				_storyBgMain = _bgObj.GetComponent<StoryBgMain>();
				_storyBgMain.BgPath = t_data.mFileName;
				
				StoryEngine.story3DMain.storyBgMainList.Add(_storyBgMain);
				
				// レイヤーデータから座標設定する
				if(_scenarioData.mArg4 != string.Empty || _scenarioData.mArg5 != string.Empty){
					// mArg4 and mArg5 each override one layer coordinate, e.g. mArg4 "100" with
					// mArg5 empty gives x = 100 and y from the layer; z always comes from the
					// layer.
					_x = _scenarioData.mArg4 != string.Empty ? float.Parse(_scenarioData.mArg4) : float.Parse(l_data.mX);
					_y = _scenarioData.mArg5 != string.Empty ? float.Parse(_scenarioData.mArg5) : float.Parse(l_data.mY);
				} else {
					_x = float.Parse(l_data.mX);
					_y = float.Parse(l_data.mY);
				}
				_bgObj.transform.localPosition = new Vector3(_x, _y, float.Parse(l_data.mZ));
				
			} else if (!_storyBgMain.gameObject.activeSelf) {
				_bgObj = _storyBgMain.gameObject;
			} else if (_storyBgMain.gameObject.activeSelf) {
				// A visible background gets no new texture or fade.
				return;
			}
			// テクスチャ名から探して、テクスチャをつける(同一CGの使い回しも可能になる)
			_storyBgMain.SetTextrue();

			StoryTweenPlayer player = StoryEngine.tweenManager.Get(_storyBgMain.gameObject);
			// A move left running from earlier would fight the new placement, so it is stopped
			// first.
			if (player) {
				player.tweenOnStop();
			}
			
			// BGの色初期化
			_storyBgMain.spriteRenderer.color = new Color(1f, 1f, 1f, 0f);
			_bgObj.SetActive(true);

			// フェードインさせる
			float fade = 0.5f;
			// Default fade is 0.5 seconds; mArg6 overrides it and is parsed with invariant
			// culture, so "1.5" always means one and a half.
			if (_scenarioData.mArg6 != string.Empty) {
				fade = float.Parse(_scenarioData.mArg6, System.Globalization.CultureInfo.InvariantCulture);
			}
			StoryEngine.colorManager.fadeIn(_storyBgMain.spriteRenderer, fade, _scenarioData.mPageCtrl, () => { });
		}
	}
	
}
