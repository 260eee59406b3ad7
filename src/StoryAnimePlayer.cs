/*
 * Plays a named animation on this GameObject through AnimatorHelper for the story engine: init
 * stores the name, wait type and callbacks, play starts the animation, and when it finishes the
 * stored action runs, then the completion callback receives this player.
 */
using UnityEngine;
using System;

public class StoryAnimePlayer : MonoBehaviour {

#region publicプロパティ


	public bool isPlaying {
		get{ return _isPlaying; }
	}


#endregion

#region privateフィールド
	bool _isPlaying = false;
	string _waitType = string.Empty;
	string _animeName = string.Empty;

	StoryEngine _storyEngine = null;
	Action _action = null;
	Action<StoryAnimePlayer> _callbackComplete = null;

#endregion

#region APIメソッド

	public void init( StoryEngine storyEngine_, string animaName_, string waitType_, Action action_, Action<StoryAnimePlayer> callbackComplete_ ) {
		_isPlaying = true;
		_animeName = animaName_;
		_waitType = waitType_;
		_callbackComplete = callbackComplete_;

		_storyEngine = storyEngine_;
		_action = action_;
	}

	/// <summary>
	/// Stops an animation already running so the new one starts from its beginning.
	/// </summary>
	public void play() {
		if( AnimatorHelper.Get( this.gameObject ).IsPlay ) {
			AnimatorHelper.Get(this.gameObject).Stop();
		}

		AnimatorHelper.Get(this.gameObject).Play(
			_animeName,
			(go) => {
				animeOnComplete();
			},
			null
		);
	}

	/// <summary>
	/// Ends playback without running the action or the completion callback.
	/// </summary>
	public void animeOnStop() {
		AnimatorHelper.Get(this.gameObject).Stop();
		_isPlaying = false;
	}
	
	/// <summary>
	/// The action runs before _isPlaying is cleared, so it still sees the player as playing.
	/// </summary>
	void animeOnComplete() {
		_action();
		_isPlaying = false;
		_callbackComplete(this);
	}

#endregion

#region Utilityメソッド

	/// <summary>
	/// True only while playing and the wait type is empty or "Add"; any other wait type gives
	/// false.
	/// </summary>
	public Boolean IsAnimePlayerStatus() {

		//アニメ処理の再生状態チェック
		if( !isPlaying ) {
			return false;
		}
		
		switch( _waitType ) {
		case "":
		case "Add":
			return true;
		}
		
		return false;
	}
#endregion
}
