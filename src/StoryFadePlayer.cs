/*
 * Fades the alpha of one SpriteRenderer, UIWidget or UILabel for the story engine. init stores the
 * target, duration, wait type and callbacks and marks the player as playing; fadeIn or fadeOut
 * then starts a coroutine that sets alpha each frame until it reaches its end value, runs the
 * stored action and reports to the completion callback. The force flags make the coroutine jump
 * straight to the end value, and the fadeOnStop overloads cancel it early.
 */
using UnityEngine;
using System;
using System.Collections;

public class StoryFadePlayer : MonoBehaviour {

#region publicプロパティ
	public bool isPlaying {
		get { return _isPlaying; }
	}

	public string fadeType {
		get { return _fadeType; }
	}

#endregion

#region privateフィールド
	//FADE設定
	bool _isPlaying = false;
	/// <summary>
	/// Set by fadeInforceEnd; it makes a fade jump to its end value and makes a fade-in wait an
	/// extra half second before completing.
	/// </summary>
	bool _forceFlag = false;
	bool _forceMonolobgueFlag = false;
	float _fadeTime = 0.0f;
	float _minimum = 0.0f;
	float _maximum = 0.0f;

	//SCENARIO命令設定
	string _waitType = string.Empty;
	Component _component = null;
	Action _action = null;
	Action<StoryFadePlayer> _callbackComplete = null;

	string _fadeType = null;
	IEnumerator _fadeRoutine = null;

#endregion

#region APIメソッド

	public void init( Component component_, float fadeTime_, string waitType_, Action action_, Action<StoryFadePlayer> callbackComplete_ ) {
		_isPlaying = true;
		_waitType = waitType_;
		_callbackComplete = callbackComplete_;

		_fadeTime = fadeTime_;
		_component = component_;
		_action = action_;

		// Cleared here so a force request left from an earlier fade does not end the next fade at
		// once.
		_forceFlag = false;
		_forceMonolobgueFlag = false;
	}

	public void fadeOut() {
		// Lerp runs from _minimum to _maximum, so for a fade-out these hold the start value 1 and
		// the end value 0.
		_minimum = 1.0f;
		_maximum = 0.0f;
		_fadeType = "fadeOut";
		_fadeRoutine = CoFade("fadeOut");
		StartCoroutine(_fadeRoutine);
	}

	public void fadeIn() {
		_minimum = 0.0f;
		_maximum = 1.0f;
		_fadeType = "fadeIn";
		_fadeRoutine = CoFade("fadeIn");
		StartCoroutine(_fadeRoutine);
	}

	public void fadeInforceEnd() {
		_forceFlag = true;
	}

	public void fadeInforceEndMonologue() {
		_forceMonolobgueFlag = true;
	}

	IEnumerator CoFade( string type_ ) {
		float startTime = 0.0f;
		float alpha = 0.0f;
		while( true ) {
			// A zero duration also avoids dividing by zero below; alpha goes straight to the end
			// value on the first frame.
			if( _fadeTime == 0.0f || _forceFlag || _forceMonolobgueFlag ) {
				if( type_ == "fadeIn" ) {
					alpha = 1.0f;
				}
				else if( type_ == "fadeOut") {
					alpha = 0.0f;
				}
			}
			else {
				// startTime counts elapsed seconds and is clamped to _fadeTime so alpha lands
				// exactly on the end value; with _fadeTime 0.5 at 60 fps, a fade-in reaches 1
				// after about 30 frames.
				startTime = Mathf.Min( startTime + Time.deltaTime, _fadeTime );
				alpha = Mathf.Lerp( _minimum, _maximum, startTime / _fadeTime );
			}


			if( this.gameObject == null ) {
				fadeOnComplete();
				break;
			}
			else if( _component is SpriteRenderer ) {
				SpriteRenderer sprite = _component as SpriteRenderer;
				sprite.color = new Color( sprite.color.r, sprite.color.g, sprite.color.b, alpha );
			}
			else if( _component is UIWidget ) {
				UIWidget widget = _component as UIWidget;
				widget.alpha = alpha;
			}
			else if( _component is UILabel ) {
				UILabel sprite = _component as UILabel;
				sprite.color = new Color( sprite.color.r, sprite.color.g, sprite.color.b, alpha );
			}

			if( type_ == "fadeIn" ) {
				if( alpha < 1.0f ) {
					yield return 0;
					continue;
				}

				if( _forceFlag ) {
					yield return new WaitForSeconds( 0.5f );
				}
				fadeOnComplete();
				break;
			}
			else if(type_ == "fadeOut" ) {
				if( alpha > 0.0f ) {
					yield return 0;
					continue;
				}
				fadeOnComplete();
				break;
			}
			yield return 0;
		}
	}

	//Waitコマンド追加フラグ
	public void fadeOnStop() {
		// Unlike fadeOnComplete, this runs the action but does not call the completion callback.
		_action();

		_isPlaying = false;
		_fadeType = null;

		if( _fadeRoutine != null ) StopCoroutine(_fadeRoutine);
	}

	//FADE終了強制中断
	public void fadeOnStop( string type_ ) {
		// Cancels the fade without running the action or the completion callback.
		if( _fadeRoutine != null ) StopCoroutine( _fadeRoutine );
		_fadeType = null;
		_isPlaying = false;
	}

	void fadeOnComplete() {
		_action();

		_isPlaying = false;
		_fadeType = null;

		_callbackComplete(this);
	}
#endregion

#region Utilityメソッド

	/// <summary>
	/// True only while fading and the wait type is empty or "Add"; any other wait type gives false.
	/// </summary>
	public bool IsFadePlayerStatus() {

		//フェード処理の再生状態チェック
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
