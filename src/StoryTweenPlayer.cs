/*
 * Runs one iTween animation on its game object for a story scene and reports when it ends. init
 * must come before play. It builds the iTween hash from the tween data's flat key/value list,
 * tells a StoryChrMain on the same object about brightness and its z, and routes completion to
 * tweenOnComplete. play records the current local transform in afterTransform, overwrites the axes
 * that a To tween targets, and starts the tween that matches the data's type.
 */
using UnityEngine;
using System.Collections;

//ビジュアルノベル演出中に行ういTweenを管理するクラス
public class StoryTweenPlayer : MonoBehaviour
{
	/// <summary>
	/// Holds the local position, Euler rotation and scale expected after the current tween. play
	/// fills it, and tweenOnComplete resets it to zeros.
	/// </summary>
	[System.Serializable]
	public class AfterTransform
	{
		public float localpositionX;
		public float localpositionY;
		public float localpositionZ;
		public float localRotationX;
		public float localRotationY;
		public float localRotationZ;
		public float localScaleX;
		public float localScaleY;
		public float localScaleZ;
	}
	System.Collections.Hashtable _hashTbl;
	StoryTweenData _storyTweenData;
	System.Action<StoryTweenPlayer> _callbackComplete;
	string _waitType;
	bool _isPlaying = false;
	public bool isPlaying { get { return _isPlaying; } }
	StoryEngine _storyEngine;
	StoryChrMain _storyChrMain;

	public AfterTransform afterTransform;

	//コンストラクタは空
	public StoryTweenPlayer()
	{
	
	}

	public void init( StoryEngine storyEngine_, StoryTweenData storyTweenData_, string waitType_, System.Action<StoryTweenPlayer> callbackComplete_ )
	{
		_waitType = waitType_;
		_storyTweenData = storyTweenData_;
		_callbackComplete = callbackComplete_;
		_storyEngine = storyEngine_;

		//iTweenのパラメータを、Hashで設定。
		_hashTbl = iTween.Hash(_storyTweenData.HashObjects.ToArray());

		//StoryChrMainに 明暗と、xyzをいじっているのを伝える
		_storyChrMain = this.gameObject.GetComponent<StoryChrMain>();
		if( _storyChrMain != null )
		{
			_storyChrMain.MoveBright( storyEngine_ );
			// Scans the same key/value list for the key "z" and passes the element after it to the
			// character as a float, so that value must be a boxed float. The last "z" found wins.
			for( int i = 0, max = storyTweenData_.HashObjects.Count; i< max; i++ )
			{
				if( storyTweenData_.HashObjects[i].ToString() == "z" )
				{
					_storyChrMain.z = (float)storyTweenData_.HashObjects[i+1];
				}
			}

		}

		//コールバック
		_hashTbl["oncomplete"] = "tweenOnComplete";
		_hashTbl["oncompletetarget"] = this.gameObject as GameObject;
		_hashTbl["oncompleteparams"] = this;
	}

	public void play()
	{
		_isPlaying = true;
		//変化を初期化
		afterTransform = new AfterTransform();
		//座標
		afterTransform.localpositionX = this.gameObject.transform.localPosition.x;
		afterTransform.localpositionY = this.gameObject.transform.localPosition.y;
		afterTransform.localpositionZ = this.gameObject.transform.localPosition.z;

		//角度
		afterTransform.localRotationX = this.gameObject.transform.localEulerAngles.x;
		afterTransform.localRotationY = this.gameObject.transform.localEulerAngles.y;
		afterTransform.localRotationZ = this.gameObject.transform.localEulerAngles.z;

		//スケール
		afterTransform.localScaleX = this.gameObject.transform.localScale.x;
		afterTransform.localScaleY = this.gameObject.transform.localScale.y;
		afterTransform.localScaleZ = this.gameObject.transform.localScale.z;

		switch ( _storyTweenData.Type )
		{
		case iTweenType.ColorFrom:
			iTween.ColorFrom(this.gameObject, _hashTbl);
			break;
		case iTweenType.ColorTo:
			iTween.ColorTo(this.gameObject, _hashTbl);
			break;
		case iTweenType.MoveFrom:
			iTween.MoveFrom(this.gameObject, _hashTbl);
			break;
		case iTweenType.MoveTo:
			// For To tweens, only the axes present in the hash replace the recorded values, so
			// afterTransform holds the destination. From, Punch and Shake types keep the starting
			// transform.
			if(_hashTbl.ContainsKey("x")) afterTransform.localpositionX = (float)_hashTbl["x"];
			if(_hashTbl.ContainsKey("y")) afterTransform.localpositionY = (float)_hashTbl["y"];
			if(_hashTbl.ContainsKey("z")) afterTransform.localpositionZ = (float)_hashTbl["z"];
			iTween.MoveTo(this.gameObject, _hashTbl);
			break;
		case iTweenType.PunchPosition:
			iTween.PunchPosition(this.gameObject, _hashTbl);
			break;
		case iTweenType.PunchRotation:
			iTween.PunchRotation(this.gameObject, _hashTbl);
			break;
		case iTweenType.PunchScale:
			iTween.PunchScale(this.gameObject, _hashTbl);
			break;
		case iTweenType.RotateFrom:
			iTween.RotateFrom(this.gameObject, _hashTbl);
			break;
		case iTweenType.RotateTo:
			if(_hashTbl.ContainsKey("x")) afterTransform.localRotationX = (float)_hashTbl["x"];
			if(_hashTbl.ContainsKey("y")) afterTransform.localRotationY = (float)_hashTbl["y"];
			if(_hashTbl.ContainsKey("z")) afterTransform.localRotationZ = (float)_hashTbl["z"];
			iTween.RotateTo(this.gameObject, _hashTbl);
			break;
		case iTweenType.ScaleFrom:
			iTween.ScaleFrom(this.gameObject, _hashTbl);
			break;
		case iTweenType.ScaleTo:
			if(_hashTbl.ContainsKey("x")) afterTransform.localScaleX = (float)_hashTbl["x"];
			if(_hashTbl.ContainsKey("y")) afterTransform.localScaleY = (float)_hashTbl["y"];
			if(_hashTbl.ContainsKey("z")) afterTransform.localScaleZ = (float)_hashTbl["z"];
			iTween.ScaleTo(this.gameObject, _hashTbl);
			break;
		case iTweenType.ShakePosition:
			iTween.ShakePosition(this.gameObject, _hashTbl);
			break;
		case iTweenType.ShakeRotation:
			iTween.ShakeRotation(this.gameObject, _hashTbl);
			break;
		case iTweenType.ShakeScale:
			iTween.ShakeScale(this.gameObject, _hashTbl);
			break;
		// An unknown type starts nothing and leaves the player not playing, so no completion
		// callback follows.
		default:
			_isPlaying = false;
			break;
		}
	}

	//Tweenを止める
	public void tweenOnStop()
	{
		// Stops every iTween on this object. It does not call the completion callback.
		_isPlaying = false;
		iTween.Stop(this.gameObject);
	}

	//Tween終了時に呼ばれるメソッド
	private void tweenOnComplete()
	{
		_isPlaying = false;
		afterTransform = new AfterTransform();

		// The character is told the move ended before the owner's callback runs.
		if ( _storyChrMain )
		{
			_storyChrMain.MoveEnd( _storyEngine );
		}
		_callbackComplete( this );
	}

	public bool IsTweenPlayerStatus()
	{
		if (!isPlaying) return false;
		// Here an empty wait type or "Add" counts as waiting, and any other value returns false
		// even while the tween is playing.
		switch (_waitType)
		{
		case "":
		case "Add":
			return true;
		default:
			return false;
		}
	}

}
