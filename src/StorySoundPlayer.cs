/*
 * Wraps one cue of a cue sheet for a story scene. The constructor reads volume, loop and fade
 * settings from a scenario row, and the play methods apply these at the user's option volume for
 * the sound type. Play marks the player as playing and registers an end callback. A natural end,
 * soundStop and soundForceStop each clear the flag and hand this player to the completion
 * callback. IsSoundStatus makes a caller wait only while playing with wait type "Wait".
 */
using UnityEngine;

//演出中に流れる音を管理するクラス

public class StorySoundPlayer : MonoBehaviour
{
	string _waitType;
	bool _isPlaying = false;
	string _cueName;
	string _cueSheetName;
	AppCueSheet _cueSheet;
	System.Action _act;
	System.Action<StorySoundPlayer> _callbackComplete;

	private float _volume = 1f;
	private float _fadeInTime = 0f;
	private float _fadeOutTime = 0f;
	private bool _loopFlg = false;

	public bool isPlaying { get { return _isPlaying; } }
	public string cueSheetName { get { return _cueSheetName; } }
	public string cueName { get { return _cueName; } }
	public bool loopFlg { get { return _loopFlg; } }
	public float fadeOutTime { get { return _fadeOutTime; } }
	public float fadeInTime { get { return _fadeInTime; } }
	public float volume { get { return _volume; } }

	string _label;
	string _soundType;
	public string label { get { return _label; } }
	public string soundType { get { return _soundType; } } //voice,se,bgm

	//コンストラクタ
	public StorySoundPlayer(AppCueSheet cueSheet_, string cueName_, string soundType_, StoryScenarioData scenarioData_, System.Action<StorySoundPlayer> callbackComplete_)
	{
		_cueSheet = cueSheet_;
		_cueName = cueName_;
		_cueSheetName = _cueSheet.name;
		_waitType = scenarioData_.mPageCtrl;
		_callbackComplete = callbackComplete_;
		_soundType = soundType_;

		// Voice rows take their label from mVoice and keep the defaults: volume 1, no loop and no
		// fades. Other rows read the label, volume, loop ("On") and fade-in and fade-out times
		// from mArg1, 2, 3, 5 and 6. These are parsed with the invariant culture, so "0.5" means
		// half on any locale.
		if( _soundType == "voice" )
		{
			_label		= scenarioData_.mVoice;
		}
		else
		{
			_label		= scenarioData_.mArg1;
			if( scenarioData_.mArg2 != string.Empty ) _volume		= float.Parse( scenarioData_.mArg2, System.Globalization.CultureInfo.InvariantCulture );
			if( scenarioData_.mArg3 == "On" ) _loopFlg		= true;
			if( scenarioData_.mArg5 != string.Empty ) _fadeInTime	= float.Parse( scenarioData_.mArg5, System.Globalization.CultureInfo.InvariantCulture );
			if( scenarioData_.mArg6 != string.Empty ) _fadeOutTime	= float.Parse( scenarioData_.mArg6, System.Globalization.CultureInfo.InvariantCulture );
		}
	}

	//ストーリー中では、原則キューシート名とキュー名を組み合わせてユニークにする。
	public string GetKey()
	{
		// For sheet "bgm01" and cue "main", the key is "bgm01_cue_main".
		return _cueSheet.name + "_cue_" + _cueName;
	}

	//サウンド待ちをチェックする
	public bool IsSoundStatus()
	{
		//ドメイン内再生中？
		if (!isPlaying) return false;
		//typeがWaitか？
		switch (_waitType)
		{
		case "Wait":
			return true;
		default:
			return false;
		}
	}

	//AutoFadeの待ち（If文で使う）
	public bool IsSoundOffStatus()
	{
		//ドメイン内再生中？
		if (!isPlaying) return false;
		return true;
	}

	public void SoundPlayVoice( float startSeconds_ = 0f )
	{
		// Scenario volume is scaled by the voice option, for example 0.5 × 0.8 = 0.4. Status and
		// seek are set before Play starts the cue.
		float volume = _volume * SysOption.GetOptionVolumeVoice();
		_cueSheet.setStatus( volume, _loopFlg, _fadeInTime, _fadeOutTime );
		_cueSheet.setSeek( startSeconds_ );
		Play();
	}

	public void SoundPlaySe( float startSeconds_ = 0f )
	{
		float volume = _volume * SysOption.GetOptionVolumeSe();
		_cueSheet.setStatus( volume, _loopFlg, _fadeInTime, _fadeOutTime );
		_cueSheet.setSeek( startSeconds_ );
		Play();
	}

	public void SoundPlayBgm( float startSeconds_ = 0f )
	{
		float volume = _volume * SysOption.GetOptionVolumeBgm();
		_cueSheet.setStatus( volume, _loopFlg, _fadeInTime, _fadeOutTime );
		_cueSheet.setSeek( startSeconds_ );
		Play();
	}

	//再生
	public void Play()
	{
		_isPlaying = true;
		_cueSheet.play( _cueName, null );
		_cueSheet.initStatus();


		// The end callback is registered right after play, and onComplete clears the flag before
		// reporting.
		_act = () => { onComplete(); };
		 
		//再生し終わったら、コールバック。
		_cueSheet.setPlayEndFunc( _cueName, _act );
	}

	//再生時間を取得する
	public long getTime()
	{
		return _cueSheet.getTime( _cueName );
	}



	//サウンドを無条件に止める。
	public void soundForceStop()
	{
		// The stop methods report completion themselves, so the owner is called back whether the
		// sound ends or is stopped.
		_isPlaying = false;
		_cueSheet.forceStop( _cueName );
		_callbackComplete( this );



	}

	//サウンドを止める
	public void soundStop()
	{
		_isPlaying = false;
		_cueSheet.stop( _cueName, false );
		_callbackComplete( this );
	}

	//サウンド終了時に呼ばれるメソッド
	private void onComplete()
	{
		_isPlaying = false;
		_callbackComplete( this );
	}

	//待ちの種類を設定する
	public void setWaitType( string waitType_ )
	{
		_waitType = waitType_;
	}

}
