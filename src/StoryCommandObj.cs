/*
 * Brings an object defined in the texture table into the scene with a fade-in. DoCommand looks up
 * the texture by mArg1 and a layer by mArg3, then either reuses the inactive object that getObj
 * returns or instantiates one of two base prefabs. It then positions the object, assigns its
 * texture and starts a fade from transparent. Wait polls the color manager for that fade under
 * mPageCtrl.
 */
using System;
using UnityEngine;

class StoryCommandObj : StoryCommandBase
{
	StoryScenarioData _scenarioData;

	/// <summary>
	/// The object being placed, either freshly instantiated or the inactive one found by getObj.
	/// </summary>
	GameObject _obj;
	StoryObjMain _storyObjMain;
	float _x;
	float _y;

	/// <summary>
	/// 演出指定のキャラクラスデータを保存
	/// </summary>
	/// <param name="data_">Data_.</param>
	public StoryCommandObj(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	/// <summary>
	/// 演出完了待ち
	/// </summary>
	/// <returns>終了しているか</returns>
	public override sbyte Wait()
	{
		return this.StoryEngine.colorManager.IsWaitFadeInCommand(_scenarioData.mPageCtrl);
	}

	/// <summary>
	/// 指定コマンドを実行
	/// </summary>
	public override void DoCommand()
	{
		StoryTextureData storyTextureData;
		StoryLayerData storyLayerData;

		// If either the texture lookup or the layer lookup misses, the command does nothing.
		if (this.StoryEngine.dataLoader.storyTextureDataList.TryGetValue(_scenarioData.mArg1, out storyTextureData))
		{
			if(this.StoryEngine.dataLoader.storyLayerDataList.TryGetValue(_scenarioData.mArg3, out storyLayerData))//LayerDataがなければortを無視する
			{
				_storyObjMain = this.StoryEngine.getObj(_scenarioData.mArg1);
				// An existing active object makes the command return at once, so repeating it for
				// a visible object is ignored. An inactive one, such as one left by the object-off
				// fade, is reused.
				if (_storyObjMain == null)
				{
					if(storyTextureData.mType == "Obj02")
					{
						_obj = UnityEngine.Object.Instantiate<GameObject>(this.StoryEngine.story3DMain.storyBaseObj02);
					}else{
						_obj = UnityEngine.Object.Instantiate<GameObject>(this.StoryEngine.story3DMain.storyBaseObj);
					}
					_obj.transform.parent = this.StoryEngine.story3DMain.storyContainerObj.transform;
					_obj.transform.localScale = Vector3.one;
					_obj.SetActive(false);
					_obj.name = storyTextureData.mLabel;
					_storyObjMain = _obj.GetComponent<StoryObjMain>();
					this.StoryEngine.story3DMain.storyObjMainList.Add(_storyObjMain);
				}else if(_storyObjMain.gameObject.activeSelf == false){
					_obj = _storyObjMain.gameObject;
				}else if(_storyObjMain.gameObject.activeSelf == true){
					return;
				}

				//元からいる事になっているオブジェクトをここで位置調整する。
				if (_scenarioData.mArg4 != string.Empty || _scenarioData.mArg5 != string.Empty) {
					_x = float.Parse(_scenarioData.mArg4 != string.Empty ? _scenarioData.mArg4 : storyLayerData.mX);
					_y = float.Parse(_scenarioData.mArg5 != string.Empty ? _scenarioData.mArg5 : storyLayerData.mY);
				} else {
					_x = float.Parse(storyLayerData.mX);
					_y = float.Parse(storyLayerData.mY);
				}

				// Any tween player still attached to this object is stopped before the position
				// below is written.
				StoryTweenPlayer storyTweenPlayer = this.StoryEngine.tweenManager.Get(_storyObjMain.gameObject);
				if(storyTweenPlayer)
				{
					storyTweenPlayer.tweenOnStop();
				}

				_obj.transform.localPosition = new Vector3(_x,_y,float.Parse(storyLayerData.mZ));
				_storyObjMain.spriteTexture.Texture = this.StoryEngine.GetTexture(storyTextureData.mFileName);
				// Alpha is zeroed before activation so the object first appears transparent, and
				// the fade-in then raises it.
				_storyObjMain.spriteRenderer.color = new Color(1,1,1,0);

				_obj.SetActive(true);

				// The fade length defaults to 0.5 s; an mArg6 of "1.25" makes it 1.25 s.
				float	time = 0.5f;
				if (_scenarioData.mArg6 != string.Empty)
				{
					time = float.Parse(_scenarioData.mArg6, System.Globalization.CultureInfo.InvariantCulture);
				}

				this.StoryEngine.colorManager.fadeIn(_storyObjMain.spriteRenderer,time,_scenarioData.mPageCtrl , () => {});

			}
		}

	}
}
