using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

//=======================================================================================
//! 音アセットを登録する為の親
/*! 音アセットを登録する為の親
    継承して使用する. */
//=======================================================================================
public class AppCueSheet : MonoBehaviour
{
	private string _cueSheetName;


	/// <summary>
	/// キューシート名を設定する.
	/// </summary>
	/// <value>キューシート名.</value>
	public string cueSheetName {
		set{
			_cueSheetName = value;
		}
		get{
			return _cueSheetName;
		}
	}

	float _volume;
	float _fadeInTime;
	float _fadeOutTime;
	bool _loopFlg;
	bool _checkFlg;
	float _startSeconds;
	CriAtomSource _atomSource;
	List<string> _cueNameList;
	Dictionary<string, CriAtomExPlayback> _cuePlayDic = new Dictionary<string, CriAtomExPlayback>();

	//! キューシートを設定して初期化する
	/*! キューシートを設定して初期化する
		@param[in] cueSheetName_ アセットボックスの名前 */
	/// <summary>
	/// キューシートを設定して初期化する.
	/// </summary>
	/// <param name="cueSheetName_">キューシート名.</param>
	/// <param name="androidUseLowLatencyVoicePool_">ローレイテンシモード.</param>
	public void init(string cueSheetName_,bool androidUseLowLatencyVoicePool_ = false){
		cueSheetName = cueSheetName_;
		_atomSource = this.gameObject.AddComponent<CriAtomSource>();
		_atomSource.cueSheet = cueSheetName;

		// initStatus does not clear the seek offset.
		initStatus();
		_atomSource.androidUseLowLatencyVoicePool = androidUseLowLatencyVoicePool_;
	}

	public void initStatus(){
		_volume 	= 1;
		_fadeInTime = 0;
		_fadeOutTime = 0;
		_loopFlg 	= false;
		_checkFlg 	= true;
	}

	public void setStatus(float volume_ = 1.0f,bool loopFlg_ = false,float fadeInTime_ = 0.0f,float fadeOutTime_ = 0.0f){
		setVolume(volume_);
		setLoopFlg(loopFlg_);
		setFadeInTime(fadeInTime_);
		setFadeOutTime(fadeOutTime_);
	}

	//! 何秒から再生するかを秒数で指定する
	/*! 少数可能で再生する何秒から音を再生するかを指定する. */
	/*! @param[in] startSeconds_ 何秒　*/
	/// <summary>
	/// 何秒から再生するかを指定する.
	/// </summary>
	/// <param name="startSeconds_">何秒.</param>
	public void setSeek(float startSeconds_){
		// Stored in milliseconds; play casts it to int. A value of zero or below plays from the
		// start.
		_startSeconds = startSeconds_ * 1000;

	}
	//! 音量を指定する
	/*! 音量を指定する */
	/*! @param[in] volume_ 音量 */
	/// <summary>
	/// 音量をセットする.
	/// </summary>
	/// <param name="volume_">音量.</param>
	public void setVolume(float volume_){
		_volume = volume_;
	}

	//! ループするかを指定する
	/*! ループするかを指定する */
	/*! @param[in] loopFlg_ ループするかしないかを指定する　*/
	/// <summary>
	/// ループするかどうかをセットする.
	/// </summary>
	/// <param name="loopFlg_">ループするかどうか.</param>
	public void setLoopFlg(bool loopFlg_) {
		_loopFlg = loopFlg_;
	}

	//! フェードインで0.1秒からはじめる場合は0.1を渡す
	/*! フェードインで0.1秒からはじめる場合は0.1を渡す　*/
	/*! @param[in] fadeInTime_ フェードインの時間　*/
	/// <summary>
	/// フェードインタイムをセットする.
	/// </summary>
	/// <param name="fadeInTime_">フェードイン時間.</param>
	public void setFadeInTime(float fadeInTime_) {
		// Input is in seconds and is stored as milliseconds, capped at 2000. For example, 0.5
		// becomes 500, and 3.0 becomes 2000.
		_fadeInTime = fadeInTime_ * 1000;
		if (_fadeInTime >= 2000) {
			_fadeInTime = 2000;
		}
	}
	//! フェードアウトで2秒フェードアウトする場合は2.0を渡す
	/*! フェードアウトで2秒フェードアウトする場合は2.0を渡す　*/
	/*! @param[in] fadeOutTime_ フェードアウトの時間　*/
	/// <summary>
	/// フェードアウト時間をセットする.
	/// </summary>
	/// <param name="fadeOutTime_">フェードアウト時間.</param>
	public void setFadeOutTime(float fadeOutTime_) {
		// Input is in seconds and is stored as milliseconds, capped at 10000. For example, 2.0
		// becomes 2000, and 12.0 becomes 10000.
		_fadeOutTime = fadeOutTime_ * 1000;
		if (_fadeOutTime >= 10000) {
			_fadeOutTime = 10000;
		}

	}

	//! すでに再生が終了しているキューに対して音量を変更しようとするとエラーになる。
	//再生中かどうかをたしかめてから呼び出すように変更

	/// <summary>
	/// 音量変更の実行
	/// </summary>
	public void changePlayingVolume(string cueName_,float volume_){
		// Only a cue that is Playing is changed. The volume is set on the shared player, so it
		// also carries over to the next play unless that play sets its own volume.
		if(getCueState(cueName_) == CriAtomExPlayback.Status.Playing){
			_atomSource.player.SetVolume(volume_);
			_atomSource.player.Update(_cuePlayDic[cueName_]);
		}
	}

	/// <summary>
	/// 音量変更の実行
	/// </summary>
	public void changePlayingVolume(CriAtomExPlayback playBack_,float volume_){
		// Same as the name version: nothing happens unless this playback is Playing, and the new
		// volume stays on the shared player.
		if(playBack_.GetStatus() != CriAtomExPlayback.Status.Playing){
			return;
		}
		_atomSource.player.SetVolume(volume_);
		_atomSource.player.Update(playBack_);
	}


	/// <summary>
	/// キューシートの音量を変えるのはAtomSourceから直接変更することになりました
	/// </summary>
	public void changeVolume(float volume_) {
		if(_atomSource != null) {
			_atomSource.volume = volume_;
		}
	}

	//! BGMをQuickSheetから再生する.
	/*! BGMをQuickSheetから再生する. */
	/*! @param[in] cueName_ 再生するBGM名 */
	/// <summary>
	/// bgmを再生する.
	/// </summary>
	/// <param name="cueName_">BGM名.</param>
	/// <param name="act_">BGM再生終了時に実行する関数.</param>
	public void playBgm(string cueName_,Action act_ = null){
		playBgm (cueName_, 50,act_);
	}
	//! BGMをプライオリティ付きでQuickSheetから再生する.
	/*! BGMをプライオリティ付きでQuickSheetから再生する. */
	/*! @param[in] cueName_ 再生するBGM名 */
	/*! @param[in] priority_ プライオリティ */
	/*! @param[in] act_再生終了時に実行する関数 */
	/// <summary>
	/// bgmを再生する.
	/// </summary>
	/// <param name="cueName_">BGM名.</param>
	/// <param name="priority_">プライオリティ.</param>
	/// <param name="act_">BGM再生終了時に実行する関数.</param>
	public void playBgm(string cueName_, int priority_,Action act_ = null){
		// The option volume replaces any value given by setVolume or setStatus, so a custom volume
		// only applies through the Flux and Option methods.
		_volume = SysOption.GetOptionVolumeBgm();
		_atomSource.player.SetVoicePriority(priority_);
		play(cueName_,act_);
	}

	//! SEをプライオリティ無しでQuickSheetから再生する.
	/*! SEをプライオリティ無しでQuickSheetから再生する. */
	/*! @param[in] cueName_ 再生するSE名 */
	/// <summary>
	/// seを再生する.
	/// </summary>
	/// <param name="cueName_">se名.</param>
	public void playSe(string cueName_,Action act_ = null){
		playSe (cueName_, 0,act_);
	}

	//! SEをプライオリティ付きでQuickSheetから再生する.
	/*! SEをプライオリティ付きでQuickSheetから再生する. */
	/*! @param[in] cueName_ 再生するSE名 */
	/*! @param[in] priority_ プライオリティ */
	/// <summary>
	/// seを再生する.
	/// </summary>
	/// <param name="cueName_">se名.</param>
	/// <param name="priority_">プライオリティ.</param>
	/// <param name="act_">再生終了時に実行する関数.</param>
	public void playSe(string cueName_, int priority_,Action act_ = null){
		_volume = SysOption.GetOptionVolumeSe();
		_atomSource.player.SetVoicePriority(priority_);
		play(cueName_,act_);
	}

	//! BGMを複数重ねて再生する為の関数
	/// <summary>
	/// BGMを複数重ねて再生する為の関数
	/// </summary>
	public CriAtomExPlayback playBgmFlux(string cueName_,float volume_,Action act_ = null){
		// The caller's volume is scaled by the option volume. For example, 0.5 with a BGM option
		// of 0.8 plays at 0.4.
		_volume = volume_ * SysOption.GetOptionVolumeBgm();
		_atomSource.player.SetVoicePriority(50);
		return play(cueName_,null);
	}

	//! SEを複数重ねて再生する為の関数
	/// <summary>
	/// SEを複数重ねて再生する為の関数
	/// </summary>
	public CriAtomExPlayback playSeFlux(string cueName_,float volume_,Action act_ = null){
		_volume = volume_ * SysOption.GetOptionVolumeSe();
		_atomSource.player.SetVoicePriority(0);
		return play(cueName_,act_);
	}
	//! Voiceを複数重ねて再生する為の関数
	/// <summary>
	/// Voiceを複数重ねて再生する為の関数
	/// </summary>
	public CriAtomExPlayback playVoiceFlux(string cueName_,float volume_,Action act_ = null){
		_volume = volume_ * SysOption.GetOptionVolumeVoice();
		_atomSource.player.SetVoicePriority(100);
		return play(cueName_,act_);
	}

	private void rsetSeek(){
		_startSeconds = 0;
	}

	//! オプション機能が裏動作で実行する関数
	/// <summary>
	/// オプション機能で実行
	/// </summary>
	public void playSeOption(string cueName_,float volume_,Action act_ = null){
		// The volume is used as given and not scaled by the options.
		_volume = volume_;
		_atomSource.player.SetVoicePriority(0);
		play(cueName_,act_);
	}


	/** @brief Voiceを再生する.
	*
	* Voiceを再生する.
	*
	* @param[in] cueName_ 再生するvoice名
	* @return none
	*/
	public void playVoice(string cueName_,Action act_ = null){
		playVoice (cueName_,100,act_);
	}
	/** @brief Voiceを再生する.
	*
	* Voiceを再生する.プライオリティ設定付き
アイコンタップ音に設定する
	*
	* @param[in] cueName_ 再生するボイス名
	* @param[in] priority_ プライオリティ設定
	* @return none
	*/
	public void playVoice(string cueName_, int priority_,Action act_ = null){
		_volume = SysOption.GetOptionVolumeVoice();
		_atomSource.player.SetVoicePriority(priority_);
		play(cueName_,act_);
	}
	/** @brief Voiceをオプションに直接音量を渡す形で再生する.
	*
	* Voiceをオプションに直接音量を渡す形で再生する.
	*
	* @param[in] cueName_ 再生するvoice名
	* @param[in] volume_ たとえば戦闘勝利のボイスだけを小さくしたいときなどに使用する
	* @return none
	*/
	public void playVoiceOption(string cueName_,float volume_,Action act_ = null){
		_volume = volume_;
		_atomSource.player.SetVoicePriority(100);
		play(cueName_,act_);
	}

	//! 音を再生する
	/// <summary>
	/// AtomSource再生について
	/// あらかじめ PlayerからVolumeとかVoicePriorityを設定してから再生する
	/// </summary>
	public CriAtomExPlayback play(string cueName_,Action act_ = null){
		CriAtomExPlayback playback;
		// Every play overwrites this name's entry, so name-based stop, pause, resume, time and
		// state calls always act on the latest playback of the cue, not on earlier overlapping
		// ones.
		if(!_cuePlayDic.TryGetValue(cueName_,out playback)) {
			_cuePlayDic.Add(cueName_,new CriAtomExPlayback());
		}

		// The player is shared by every cue on this source, so start time, loop, volume and
		// envelopes must all be set before Play; a setting left unset here keeps the value from
		// the previous play.
		if(_atomSource != null){
			// The offset is in milliseconds, from setSeek; for example, setSeek(1.5) starts at
			// 1500. It is not cleared after playing, so later plays reuse it until stop,
			// pause(playback) or resume(playback) clears it.
			if (_startSeconds > 0) {
				_atomSource.player.SetStartTime((int)_startSeconds);
			}else {
				_atomSource.player.SetStartTime(0);
			}

			_atomSource.player.Loop(_loopFlg);
			_atomSource.player.SetVolume(_volume);
			_atomSource.player.SetEnvelopeAttackTime(_fadeInTime);
			_atomSource.player.SetEnvelopeReleaseTime(_fadeOutTime);

			_cuePlayDic[cueName_] = _atomSource.Play(cueName_);
			playback = _cuePlayDic[cueName_];
			if(act_ != null) {
				// The callback is tied to the cue name. If the same name is played again before
				// this one ends, the watcher follows the newer playback.
				setPlayEndFunc(cueName_,() =>{
					act_();
				});
			}

		}else{
			App.LogError("atomSource is null " + cueSheetName);
		}
		return _cuePlayDic[cueName_];
	}

	private IEnumerator soundErrorCheck(string cueSheetName_){
		//エラー全く未対応があるかもしれないので注意
		_checkFlg = true;
		// Polls the shared error message once per frame until an error appears or errorEndFunc
		// clears _checkFlg. The message is cleared after it is logged, so it is reported only
		// once.
		while(_checkFlg){
			if(CriWareErrorHandler.errorMessage != null){
				PrideRia.Sys.Log("soundError : " + cueSheetName_ + " : " + CriWareErrorHandler.errorMessage);
				CriWareErrorHandler.errorMessage = null;
				break;
			}else{
				yield return 0;
			}
		}
		yield return 0;
	}

	//! 再生中のキューを止める
	/*! 再生中のキューを止める */
	/*! @param[in] cueName_ 停止したいキュー名 */
	/// <summary>
	/// ループ系を停止させるときに使用する
	/// このときは重複して再生することになる
	/// </summary>
	public void stop(string cueName_,bool forceFlag_ = false){
		if(_atomSource != null)
		{
			rsetSeek();
			CriAtomExPlayback playback;
			if(_cuePlayDic.TryGetValue(cueName_,out playback)) {
				// The playback is looked up by name. Its stop fades out unless forceFlag_ is true.
				playback.Stop(forceFlag_);
			}
		}
	}
	/// <summary>
	///ループ系を停止させるのはつかわない
	/// </summary>
	public void stop(CriAtomExPlayback playBack_,bool forceFlag_ = false){
		if(_atomSource == null)
		{
			return;
		}
		rsetSeek();
		playBack_.Stop(forceFlag_);
	}

	//! 再生中のキューをポーズさせる
	/*! 再生中のキューをポーズさせる */
	/*! @param[in] cueName_ ポーズさせたいキュー名 */
	/// <summary>
	/// シーン遷移などでポーズさせる
	/// </summary>
	public void pause(string cueName_){
		if(_atomSource != null)
		{
			CriAtomExPlayback playback;
			if(_cuePlayDic.TryGetValue(cueName_,out playback)) {
				playback.Pause();
			}
		}
	}
	//! 再生中のキューをポーズさせる
	/*! 再生中のキューをポーズさせる */
	/*! @param[in] playBack_ ポーズさせたいキュー名 */
	/// <summary>
	/// シーン遷移などでポーズさせる
	/// </summary>
	public void pause(CriAtomExPlayback playBack_){
		if(_atomSource == null)
		{
			return;
		}
		rsetSeek();
		playBack_.Pause();
	}

	//! ポーズ中のキューを再開させる
	/*! ポーズ中のキューを再開させる */
	/*! @param[in] cueName_ 再開させたいキュー名 */
	/// <summary>
	/// 再開
	/// </summary>
	public void resume(string cueName_){
		if(_atomSource != null)
		{
			CriAtomExPlayback playback;
			if(_cuePlayDic.TryGetValue(cueName_,out playback)) {
				playback.Resume(CriAtomEx.ResumeMode.PausedPlayback);
			}
		}
	}
	//! ポーズ中のキューを再開させる
	/*! ポーズ中のキューを再開させる */
	/*! @param[in] playBack_ 再開させたいキュー名 */
	/// <summary>
	/// 再開
	/// </summary>
	public void resume(CriAtomExPlayback playBack_){
		if(_atomSource == null)
		{
			return;
		}
		rsetSeek();
		playBack_.Resume(CriAtomEx.ResumeMode.PausedPlayback);
	}

	//! ポーズ中のキューかどうかかを取得する
	/*! ポーズ中のキューかどうかかを取得する */
	/*! @param[in] cueName_ 調べたいキュー名 */
	/// <summary>
	/// ポーズ中か求める
	/// </summary>
	public bool isPaused(string cueName_){
		bool flag = false;
		if(_atomSource != null) {
			CriAtomExPlayback playback;
			if(_cuePlayDic.TryGetValue(cueName_,out playback)) {
				flag = playback.IsPaused();
			}
		}
		return flag;
	}

	/// <summary>
	/// 強制的にフェードインなしで止める
	/// </summary>
	public void forceStop(string cueName_){
		stop(cueName_,true);
	}
	/// <summary>
	/// atomAudioSourceのほうの停止
	/// </summary>
	public void stop(){
		if(_atomSource != null)
		{
			rsetSeek();
			_atomSource.Stop();
		}
	}




	/// <summary>
	/// atomAudioSourceのほうのポーズ
	/// </summary>
	public void pause(){
		if(_atomSource != null)
		{
			_atomSource.Pause(true);
		}
	}
	/// <summary>
	/// atomAudioSourceのほうの再開
	/// </summary>
	public void resume(){
		// Unpausing only happens when the source is actually paused.
		if(_atomSource != null && _atomSource.IsPaused())
		{
			_atomSource.Pause(false);
		}
	}


	//! BGMとかの音量とかをいっぺんに変更する関数
	/// <summary>
	/// BGMとかの音量とかをいっぺんに変更する関数
	/// </summary>
	public void volume(float volume_){
		_volume = volume_;

		if(_atomSource != null)
		{
			// The source volume is separate from _volume, which also feeds the next play.
			_atomSource.volume = volume_;
		}
	}

	//! 音量を取得する
	/// <summary>
	/// 音量を取得する
	/// </summary>
	public float GetVolume(){
		// Reads the source volume, which is set by volume or changeVolume, not the per-play
		// _volume.
		return _atomSource.volume;
	}

	//! キューの再生時間を取得する
	/// <summary>
	/// 再生時間を取る
	/// : string cueName_ : インスペクターで指定する名前
	/// </summary>
	public long getTime(string cueName_){
		long time = 0;
		if(_atomSource != null)
		{
			CriAtomExPlayback playback;
			if(_cuePlayDic.TryGetValue(cueName_,out playback)) {
				time = playback.GetTime();
			}
		}
		return time;
	}

	//! キューの再生状態を取得する
	public CriAtomExPlayback.Status getCueState(string cueName_){
		// A missing name is reported as Removed, the same as a finished cue, so callers cannot
		// tell "never played" from "done".
		CriAtomExPlayback playback,value;
		if(_cuePlayDic.TryGetValue(cueName_,out playback)) {
			value = _cuePlayDic[cueName_];
			return value.GetStatus();
		}
		return CriAtomExPlayback.Status.Removed;
	}

	//! 再生状態を取って再生が終わったら変数に返す
	/*! 再生状態を取って再生が終わったら変数に返す 
		@param[in] cueName_ - 再生が終わったかを調べるキューのIDを入れる
		@param[in] act_ 再生状態が終わった時に実行する関数を指定する
	*/

	public void setPlayEndFunc(string cueName_, Action act_){
		StartCoroutine (playEndFunc(cueName_,act_));
	}
	/// <summary>
	/// 終了を呼び出す関数
	/// </summary>
	/// <param name="cueName_">Cue name S.</param>
	/// <param name="act_">Act.</param>
	private IEnumerator playEndFunc(string cueName_, Action act_){
		// An unknown name reports Removed. StartCoroutine runs up to the first yield at once, so
		// for a name that has already finished, act_ runs before setPlayEndFunc returns. Otherwise
		// the state is polled once per frame.
		while(getCueState(cueName_) != CriAtomExPlayback.Status.Removed){
			yield return 0;
		}
		act_ ();
	}

	//! キュー名の一覧を取得する
	/*! キュー名の一覧を取得する
		@return キューシートの中のキュー名の一覧 */
	/// <summary>
	/// キュー名一覧を取得
	/// </summary>
	public List<string> getCueNameList()
	{
		if (_cueNameList == null) 
		{
			if (_atomSource != null) 
			{
				// Built once and cached. Later changes to the sheet are not seen. A sheet with no
				// cues leaves the list null.
				CriAtomExAcb acb        = CriAtom.GetAcb(_atomSource.cueSheet);
				if (acb == null)
				{
					return _cueNameList;
				}
				var infoList            = acb.GetCueInfoList();
				int count               = infoList.Length;
				if( count > 0 ) _cueNameList = new List<string>();
				for (int i=0; i<count; ++i) 
				{
					_cueNameList.Add(infoList[i].name);
				}
			}
		}
		return _cueNameList;
	}
	//! 引数の音があるかチェックする
	/*! 引数の音があるかチェックする 
		@return 音名が、キューシートにあるかどうかを返す。ある場合はtrue、ない場合falseを返す */
	public bool IsCueName(string cueName_)
	{
		if (_atomSource != null) 
		{
			CriAtomExAcb acb    = CriAtom.GetAcb(_atomSource.cueSheet);
			// Returns false while the sheet's ACB is not available.
			if(acb == null)
			{
				return false;
			}
			CriAtomEx.CueInfo result;
			if(acb.GetCueInfo(cueName_,out result)){
				return true;
			}
		}
		return false;
	}
	//! return用のコルーチンを渡したキュー名の音が終わるまで足止めする
	/// <summary>
	/// return用のコルーチンを渡したキュー名の音が終わるまで足止めする
	/// </summary>
	private IEnumerator errorEndFunc(string cueName_){
		while(getCueState(cueName_) != CriAtomExPlayback.Status.Removed) {
			yield return 0;
		}
		// Ends the soundErrorCheck loop once this cue is Removed.
		_checkFlg = false;
	}
}
