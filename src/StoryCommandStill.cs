/*
 * Displays a still illustration and holds the scenario until the player responds. DoCommand looks
 * up texture mArg1 and layer mArg3, then creates and positions the illustration on first use or
 * reuses an inactive one. It fades the illustration in from transparent and puts the input manager
 * into its wait status. Wait returns 1 until input arrives, or, in auto mode, until 1.5 s have
 * passed.
 */
using System;
using UnityEngine;

class StoryCommandStill : StoryCommandBase
{
	StoryScenarioData _scenarioData;

	GameObject _illustObj;
	StoryIllustMain _storyIllustMain;
	float _x;
	float _y;


	/// <summary>
	/// Seconds accumulated by Wait in auto mode; DoCommand resets this to zero.
	/// </summary>
	private float waitdeltaTime;

	public StoryCommandStill(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	public override sbyte Wait()
	{
		// オート時は演出待ちを1.5s　待つ。
		if(this.StoryEngine.scenarioPlayer.isAuto){
			waitdeltaTime += Time.deltaTime;
			// Frame times add up on each call, so at 60 fps it takes about 90 calls before the 1.5
			// s threshold lets Wait return 0.
			if(waitdeltaTime < 1.5f){
				return 1;
			}
			App.Log ("Still => " + waitdeltaTime);
			return 0;
		}

		// Outside auto mode, completion depends only on the input manager, not on the fade.
		return this.StoryEngine.inputManager.IsWaitInputCommand();
	}

	public override void DoCommand()
	{
		waitdeltaTime = 0.0f;
		App.Log ("Still => " + waitdeltaTime);

		StoryTextureData storyTextureData;
		StoryLayerData storyLayerData;

		if (this.StoryEngine.dataLoader.storyTextureDataList.TryGetValue(_scenarioData.mArg1, out storyTextureData))
		{
			if(this.StoryEngine.dataLoader.storyLayerDataList.TryGetValue(_scenarioData.mArg3, out storyLayerData))//LayerDataがなければortを無視する
			{
				_storyIllustMain = this.StoryEngine.getIllust(_scenarioData.mArg1);
				// Texture and position are set only when the illustration is created, so a reused
				// inactive one keeps what it had. An active one makes the command return before
				// the fade and the wait status are applied.
				if (_storyIllustMain == null)
				{
					_illustObj = UnityEngine.Object.Instantiate<GameObject>(this.StoryEngine.story3DMain.storyBaseIllust);
					_illustObj.transform.parent = this.StoryEngine.story3DMain.storyContainerObj.transform;
					_illustObj.transform.localScale = Vector3.one;
					_illustObj.name = storyTextureData.mLabel;
					_illustObj.SetActive(false);
					_storyIllustMain = _illustObj.GetComponent<StoryIllustMain>();
					this.StoryEngine.story3DMain.storyIllustMainList.Add(_storyIllustMain);
					_storyIllustMain.spriteTexture.Texture = this.StoryEngine.GetTexture(storyTextureData.mFileName);

					if (_scenarioData.mArg4 != string.Empty || _scenarioData.mArg5 != string.Empty) {
						_x = float.Parse(_scenarioData.mArg4 != string.Empty ? _scenarioData.mArg4 : storyLayerData.mX);
						_y = float.Parse(_scenarioData.mArg5 != string.Empty ? _scenarioData.mArg5 : storyLayerData.mY);
					} else {
						_x = float.Parse(storyLayerData.mX);
						_y = float.Parse(storyLayerData.mY);
					}

					_illustObj.transform.localPosition = new Vector3(_x,_y,float.Parse(storyLayerData.mZ));

				}else if(_storyIllustMain.gameObject.activeSelf == false){
					_illustObj = _storyIllustMain.gameObject;
				}else if(_storyIllustMain.gameObject.activeSelf == true){
					return;
				}
				_storyIllustMain.spriteRenderer.color = new Color(1,1,1,0);
				_illustObj.SetActive(true);

				// The fade length defaults to 0.5 s unless mArg6 gives one.
				float	time = 0.5f;
				if (_scenarioData.mArg6 != string.Empty)
				{
					time = float.Parse(_scenarioData.mArg6, System.Globalization.CultureInfo.InvariantCulture);
				}

				this.StoryEngine.colorManager.fadeIn(_storyIllustMain.spriteRenderer,time,_scenarioData.mPageCtrl , () => {});
				this.StoryEngine.inputManager.setStatusWait();
			}
		}
	}
}
