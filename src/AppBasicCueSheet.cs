/*
 * Holds the basic UI sound-effect cue sheet, registered with AppCueSheetManager under a fixed name
 * and path. Each UI action maps to a fixed cue name. Playback loads the sheet lazily if Cueload
 * has not run.
 */
using UnityEngine;

// 基本SE用のCueSheet管理クラス
public class AppBasicCueSheet : MonoSingleton<AppBasicCueSheet>
{
	private AppCueSheet _basicCueSheet; //基本CueSheet
	private AppCueSheet _basicVoiceCueSheet; //ボイス用CueSheet

	/*
	 * 初期化
	 */
	protected override void onAwake()
	{
	}

	public void Cueload()
	{
		basicCueLoad();
	}


	//
	// 基本CueSheetのロード
	//
	private void basicCueLoad()
	{

		_basicCueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList( "Sound001_001_001",
		                                                       false,
		                                                        "Sound001/Sound001_001_001" );

	}

	/*
	 * 指定したUI操作のSEを再生
	 */
	public void ClickPlay()
	{
		BasicCueSheetPlay( "1" );
	}
	public void OkPlay()
	{
		BasicCueSheetPlay( "2" );
	}
	public void ClosePlay()
	{
		BasicCueSheetPlay( "3" );
	}
	public void TabPlay()
	{
		BasicCueSheetPlay( "4" );
	}


	//SEの音量設定
	public void CueSheetVolume(float value_)
	{
		// Volume changes are dropped until the sheet is loaded, because this path never triggers a
		// load.
		if( _basicCueSheet != null )
			_basicCueSheet.volume( value_ );
	}
	
	
	//
	// 基本CueSheetのSE再生実処理
	//
	private void BasicCueSheetPlay( string cueName_ )
	{
		// If loading returns null, the sound is skipped and loading is retried on the next play
		// call.
		CheckInstance();

		if( _basicCueSheet != null )
			_basicCueSheet.playSe( cueName_ );

	}

	
	//
	// インスタンスの初期化
	//
	private void CheckInstance()
	{
		//基本SEのロードチェック
		if( _basicCueSheet == null )
			basicCueLoad();

	}
}
