/*
 * Keeps a stack of story-scene snapshots so the player can step back. saveHistory captures the
 * scenario position, title animators, window and menu bar, scene objects, effects, monologues,
 * limes and looping sounds into a HistoryData stored under key Count. restoreHistory reapplies the
 * newest entry at key Count-1 and removes it. It then stops running tweens, fades, animations and
 * choices, and tells the scenario player to jump to the saved label and line. init must run first,
 * because both methods use the dictionary it creates. The helpers share the scratch fields _count,
 * _count2, _keysList and _historyObjectData, so none may be called from inside another's loop.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;

public class StoryHistoryManager : MonoBehaviour {

	//==================================================
	// private var
	//==================================================
	private StoryEngine storyEngine{
		get{
			// Looked up through the scene singleton on every access rather than cached, so each
			// use reads whatever engine AppSceneStoryMain holds at that moment.
			return AppScene<AppSceneStoryMain>.Instance.storyEngine;
		}
	}

	/// <summary>
	/// ヒストリーデータ
	/// </summary>
	private HistoryData _historyData =null;
	/// <summary>
	/// ヒストリーデータ辞書
	/// </summary>
	private Dictionary<int,HistoryData> _historyDataDictionary =null;
	/// <summary>
	/// Keys run from 0 to Count-1 with no gaps while only saveHistory (adds at key Count) and
	/// restoreHistory (removes key Count-1) change it, so the newest snapshot is the highest key.
	/// Adding or removing entries through this getter breaks that numbering, and restoreHistory
	/// would then miss entries.
	/// </summary>
	public Dictionary<int,HistoryData> historyDataDictionary{
		get{return _historyDataDictionary;}
	}
	/// <summary>ヒストリーオブジェクトデータ</summary>
	private HistoryObjectData _historyObjectData =null;
	/// <summary>ヒストリーオブジェクトデータディクショナリー</summary>
	private Dictionary<string,HistoryObjectData> _historyObjectDataDictionary =null;
	/// <summary>ヒストリーエモーションデータ</summary>
	private HistoryEmotionData _historyEmotionData =null;
	/// <summary>ヒストリーエモーションデータリスト</summary>
	private List<HistoryEmotionData> _historyEmotionDataList =null;
	/// <summary>ヒストリーエモーションデータリストディクショナリー</summary>
	private Dictionary<string,List<HistoryEmotionData>> _historyEmotionDataListDictionary =null;

	/// <summary>カウント変数</summary>
	private int _count =0;
	/// <summary>カウント変数</summary>
	private int _count2 =0;
	/// <summary>ディクショナリーキー変数</summary>
	private List<string> _keysList = null;

	/// <summary>リストア制御フラグ</summary>
	private bool _restoreFlag =true;

	//==================================================
	// other class
	//==================================================

	public class HistoryData
	{
		/// <summary>
		/// _historyLine holds scenarioLine minus one at save time, and restoreHistory passes it
		/// unchanged to setJumpLabel together with the label.
		/// </summary>
		public string			_historyScenarioLael  = null;
		public int				_historyLine  = 0;
		/// <summary>
		/// Set when the message window had text at save time, or when the previous snapshot already
		/// had it set, so once true it carries forward through later steps with no text.
		/// </summary>
		public bool				_historyLogFlag  = false;
		public string			_historyChrName  = null;
		public Color			_historyChrNameColor;
		public string			_historyTextLog  = null;
		public string			_historyVoiceLabel  = null;
		/// <summary>
		/// Layer 0 full-path state hashes and normalized times of the title and subtitle animators,
		/// fed back into Animator.Play so each resumes at the same point.
		/// </summary>
		public int				_historyTitleNameHAsh =0;
		public float			_historyTitleNormalizedTime =0;
		public int				_historySubTitleNameHAsh =0;
		public float			_historySubTitleNormalizedTime =0;
		public bool				_historyMenuBarFlag =false;
		public bool				_historyMessagePanelFlag =false;
		/// <summary>
		/// Each category is keyed by GameObject name; saveHistoryObject builds it and
		/// restoreHistoryObject matches scene objects against it by name.
		/// </summary>
		public Dictionary<string,HistoryObjectData>	_historyChrDataList =null;
		public Dictionary<string,HistoryObjectData>	_historyObjDataList =null;
		public Dictionary<string,HistoryObjectData>	_historyBgDataList =null;
		public Dictionary<string,HistoryObjectData>	_historyIllustList =null;
		public Dictionary<string,List<HistoryEmotionData>> _historyEmotionDataDictionary=null;
		/// <summary>
		/// Keyed by the sound player's GetKey value; voice and se players are never included.
		/// </summary>
		public Dictionary<string,HistorySoundData>	_historySondDataList =null;
		/// <summary>
		/// saveHistory always creates these effect snapshots, even when the effect object is
		/// missing, so restoreHistory reads their flags without null checks.
		/// </summary>
		public HistoryReflectionData	_historyReflectionData =null;
		public HistoryBlossomData		_historyBlossomData =null;
		public HistorySpeedLineData		_historySpeedLineData =null;
		public bool						_historyCornerFilterFlag =false;
		/// <summary>
		/// Monologues are keyed by object name and limes by item name; an empty dictionary makes
		/// restoreHistory force the matching manager to end.
		/// </summary>
		public Dictionary<string,HistoryMonologueData> _historyMonologueDataList =null;
		public Dictionary<string,StoryLimeManager.LimeItemInfo> _historyLimeDataList =null;
	}

	/// <summary>
	/// history MonologueData.
	/// </summary>
	public class HistoryMonologueData
	{
		public string			_historyScenarioLael  = null;
		public int				_historyLine  = 0;
		/// <summary>
		/// The monologue label's own line value, separate from the scenario line stored above it.
		/// </summary>
		public int				_historyMonologueLine  = 0;
		public string			_historyMonologueLabel  = null;
		public string			_historyMonologueObjName  = null;
	}
	
	/// <summary>
	/// history ObjectData.
	/// </summary>
	public class HistoryObjectData
	{
		/// <summary>
		/// For characters in the middle of a fade, this flag is overridden: false during a fadeOut
		/// and true during a fadeIn, whatever activeSelf says.
		/// </summary>
		public bool				_historySetActive  = false;
		public bool				_historyTalkFlag  = false;
		public string			_historyFaceSprite  = null;
		/// <summary>
		/// Colour channels read from SpriteRenderer.color. Alpha is fixed at 1 for illustrations,
		/// and for characters it depends on their fade state.
		/// </summary>
		public float			_historyColorR =0;
		public float			_historyColorG =0;
		public float 			_historyColorB =0;
		public float			_historyColorA =0;
		/// <summary>
		/// When a StoryTweenPlayer is playing, these hold its end values; otherwise they hold the
		/// current local transform.
		/// </summary>
		public float			_historyLocalPositionX  = 0;
		public float			_historyLocalPositionY  = 0;
		public float			_historyLocalPositionZ  = 0;
		/// <summary>
		/// Rotation is read from localEulerAngles in degrees and rebuilt with Quaternion.Euler on
		/// restore.
		/// </summary>
		public float			_historyLocalRotationX  = 0;
		public float			_historyLocalRotationY  = 0;
		public float			_historyLocalRotationZ  = 0;
		public float			_historyLocalScaleX  = 0;
		public float			_historyLocalScaleY  = 0;
		public float			_historyLocalScaleZ  = 0;
	}

	/// <summary>
	/// history EmotionData.
	/// </summary>
	public class HistoryEmotionData
	{
		/// <summary>
		/// Captured for each emotion object of each character by saveHistoryEmotion.
		/// </summary>
		public float			_historyLocalPositionX  = 0;
		public float			_historyLocalPositionY  = 0;
		public float			_historyLocalPositionZ  = 0;
		public string			_historyEmotionName  = null;
		public int				_historyEmotionAnimeNameHAsh=0;
		public float			_historyEmotionNormalizedTime =0;
	}

	/// <summary>
	/// history SoundData.
	/// </summary>
	public class HistorySoundData
	{
		/// <summary>
		/// In a snapshot, false makes restoreHistory stop the live cue with the same key; true
		/// makes it start the cue if no player under that key is running.
		/// </summary>
		public bool				_historyIsPlaying  = false;
		public string			_historySoundType =null;
		public string			_historyCueSheetName  = null;
		public string			_historyCueName  = null;
		public string			_historyLabel  = null;
		public string			_historyWaitType  = null;
		public float			_historyVolume  = 0;
		public bool				_historyLoopFlg  = false;
		public float			_historyFadeInTime  = 0;
		public float			_historyFadeOutTime  = 0;
		/// <summary>
		/// Seek position handed to SoundSeekPlay; it is derived from getTime in saveHistorySound.
		/// </summary>
		public float			_historyPlaybackPosition  = 0;
	}

	/// <summary>
	/// Holds only whether the reflection effect object was active.
	/// </summary>
	public class HistoryReflectionData
	{
		public bool		_historyIsPlaying =false;
	}
	
	public class HistoryBlossomData
	{
		public bool		_historyIsPlaying =false;
	}
	
	/// <summary>
	/// Speed-line active flag plus the layer 0 state hash and normalized time of its StoryEmoMain
	/// animator, replayed with Animator.Play on restore.
	/// </summary>
	public class HistorySpeedLineData
	{
		public bool		_historyIsPlaying =false;
		public int		_historySpeedLineAnimeNameHAsh =0;
		public float	_historySpeedLineNormalizedTime =0;
	}

	//==================================================
	// Awake/Start
	//==================================================

	public StoryHistoryManager() 
	{
		_restoreFlag = true;
	}

	//==================================================
	// public module
	//==================================================

	/// <summary>リストア制御フラグをセットします。</summary>
	/// <param name="flag_">flag.</param>
	public void SetRstore(bool flag_)
	{
		// While false, restoreHistory logs and returns without touching the scene or removing a
		// snapshot.
		_restoreFlag = flag_;
	}
	/// <summary>初期化です</summary>
	public void init()
	{
		// Replaces any existing dictionary, which discards every stored snapshot. It must run
		// before saveHistory or restoreHistory, since both dereference the dictionary.
		_historyDataDictionary = new Dictionary<int, HistoryData>();
	}
	/// <summary>ヒストリー復元メソッドです。</summary>
	public void restoreHistory()
	{
		if( !_restoreFlag ){
			App.Log("_restoreFlag is false");
			return;	
		}
		
		// The newest snapshot sits at key Count-1; with keys 0, 1, 2 this is 2. With an empty
		// dictionary it is -1, TryGetValue fails, and nothing is restored or removed.
		int count_ = _historyDataDictionary.Count-1;
		if( !_historyDataDictionary.TryGetValue(count_,out _historyData) ){return;}
		
		//========================================
		// SCENARIO Labek Line
		//========================================
		int		line_  = _historyData._historyLine;
		string	label_ = _historyData._historyScenarioLael;
		App.Log("[RESTORE]["+label_+"]["+line_+"]");
		//========================================
		// タイトル
		//========================================
		storyEngine.storyMain.titleAnimator.Play(_historyData._historyTitleNameHAsh,0,_historyData._historyTitleNormalizedTime);
		storyEngine.storyMain.subTitleAnimator.Play(_historyData._historySubTitleNameHAsh,0,_historyData._historySubTitleNormalizedTime);
		//========================================
		// ウインドウ
		//========================================
		storyEngine.storyUIManager.isWindowOn = _historyData._historyMessagePanelFlag;
		// Both window flags take the saved panel state before systemToWindow applies it; the saved
		// text and speaker name are then written back to the labels.
		storyEngine.storyUIManager.isWindow = _historyData._historyMessagePanelFlag;
		storyEngine.storyUIManager.systemToWindow(storyEngine.storyUIManager.isWindowOn);
		storyEngine.storyMain.windowUILabel.text = _historyData._historyTextLog;
		storyEngine.storyMain.windowNameUILabel.text = _historyData._historyChrName;
		storyEngine.storyMain.windowChgtxt.SetActive(false);
		//========================================
		// MENU BAR
		//========================================
		storyEngine.storyUIManager.isMenuBarOn = _historyData._historyMenuBarFlag;
		storyEngine.storyUIManager.systemToMenuBar(storyEngine.storyUIManager.isMenuBarOn);
		//========================================
		// オブジェクト
		//========================================
		restoreHistoryObject<StoryBgMain>(storyEngine.story3DMain.storyBgMainList,_historyData._historyBgDataList);
		restoreHistoryObject<StoryChrMain>(storyEngine.story3DMain.storyChrMainList,_historyData._historyChrDataList);
		restoreHistoryObject<StoryObjMain>(storyEngine.story3DMain.storyObjMainList,_historyData._historyObjDataList);
		restoreHistoryObject<StoryIllustMain>(storyEngine.story3DMain.storyIllustMainList,_historyData._historyIllustList);
		//========================================
		// 花吹雪
		//========================================
		if( storyEngine.story3DMain.storyEffectBlossom ){
			storyEngine.story3DMain.storyEffectBlossom.SetActive(_historyData._historyBlossomData._historyIsPlaying);
		}
		//========================================
		// 反射
		//========================================
		if( storyEngine.story3DMain.storyEffectReflection ){
			storyEngine.story3DMain.storyEffectReflection.SetActive(_historyData._historyReflectionData._historyIsPlaying);
		}
		//========================================
		// 集中線
		//========================================
		if( storyEngine.story3DMain.storyEffectSpeedLine ){
			storyEngine.story3DMain.storyEffectSpeedLine.SetActive(_historyData._historySpeedLineData._historyIsPlaying);
			// Animator.Play on layer 0 with the saved normalized time resumes the speed-line
			// animation at the point it had when saved.
			storyEngine.story3DMain.storyEffectSpeedLine.GetComponent<StoryEmoMain>().animator.Play(_historyData._historySpeedLineData._historySpeedLineAnimeNameHAsh,0,_historyData._historySpeedLineData._historySpeedLineNormalizedTime);
		}
		//========================================
		// 四隅フィルター
		//========================================
		if( storyEngine.story3DMain.storyEffectCornerFilter ){
			storyEngine.story3DMain.storyEffectCornerFilter.SetActive(_historyData._historyCornerFilterFlag);
		}
		//========================================
		// モノローグ
		//========================================
		storyEngine.monologueManager.RestoreMonologue(_historyData._historyMonologueDataList);
		List<string> monologueKeyList = new List<string>(_historyData._historyMonologueDataList.Keys);
		this._count = monologueKeyList.Count;
		if( this._count <= 0 ){
			storyEngine.monologueManager.endMonologueForcing();
		}
		//========================================
		// ライム
		//========================================
		storyEngine.limeManager.ForceStop();
		storyEngine.limeManager.RestoreLime(_historyData._historyLimeDataList);
		List<string> limeKeyList = new List<string>(_historyData._historyLimeDataList.Keys);
		this._count = limeKeyList.Count;
		if( this._count <= 0 ){
			storyEngine.limeManager.EndLimeForcing();
		}
		//========================================
		// ヒストリーリストから削除
		//========================================
		_historyDataDictionary.Remove(count_);
		//========================================
		// 制御はリセットして次
		//========================================
		storyEngine.textManager.setPageStatusNone();
		// Page and choice status are cleared and input is set to its next state.
		// SetHistorySkipFlag(true) then turns on the skip flags of the text, sound, animation and
		// monologue managers and LimeBackFlag on the lime manager.
		storyEngine.choiceManager.setChoiceStatusNone();
		storyEngine.inputManager.setStatusNext();
		SetHistorySkipFlag(true);
		//========================================
		// トゥイーン
		//========================================
		this._count = storyEngine.currentTweenList.Count;
		for ( int i=0; i<_count; i++ ){
			storyEngine.currentTweenList[i].tweenOnStop();
		}
		storyEngine.currentTweenList.Clear();
		//========================================
		// フェードアウト
		//========================================
		this._count = storyEngine.currentFadeOutList.Count;
		for ( int i=0; i<_count; i++ ){
			// fadeOnStop is given the fade type of the list being drained: "fadeOut" here,
			// "fadeIn" below.
			storyEngine.currentFadeOutList[i].fadeOnStop("fadeOut");
		}
		storyEngine.currentFadeOutList.Clear();
		//========================================
		// フェードイン
		//========================================
		this._count = storyEngine.currentFadeInList.Count;
		for ( int i=0; i<_count; i++ ){
			storyEngine.currentFadeInList[i].fadeOnStop("fadeIn");
		}
		storyEngine.currentFadeInList.Clear();
		//========================================
		// アニメーション
		//========================================
		this._count = storyEngine.currentAnimeList.Count;
		for ( int i=0; i<_count; i++ ){
			storyEngine.currentAnimeList[i].animeOnStop();
		}
		storyEngine.currentAnimeList.Clear();
		//========================================
		// 選択肢
		//========================================
		this._count = storyEngine.choiceList.Count;
		for ( int i=0; i<_count; i++ ){
			// Choice objects are destroyed rather than hidden, the list is emptied, and the choice
			// animator is switched to its Off state.
			storyEngine.DestroyGameObject(storyEngine.choiceList[i].gameObject);
		}
		storyEngine.choiceList.Clear();
		storyEngine.storyMain.choiceAnimator.Play("Off");
		//========================================
		// サウンド
		//========================================
		List<string> _removeCueList =new List<string>();
		HistorySoundData _historySoundData;
		StorySoundPlayer _currentStorySoundPlayer;
		// A live cue is force-stopped when the snapshot lacks its key or marks it as not playing.
		// Voice and se cues are never saved, so they are always stopped here.
		_keysList = new List<string>(storyEngine.currentCueList.Keys);
		_count = _keysList.Count;
		for ( int i=0; i<_count; i++ ){
			if( _historyData._historySondDataList.TryGetValue(_keysList[i], out _historySoundData) ){
				if( _historySoundData._historyIsPlaying == false ){
					storyEngine.currentCueList[_keysList[i]].soundForceStop();
				}
			}else{
				storyEngine.currentCueList[_keysList[i]].soundForceStop();
			}

		}

		this._count = _removeCueList.Count;
		for( int i =0; i< _count ; i++ ){
			if( storyEngine.currentCueList.TryGetValue(_removeCueList[i], out _currentStorySoundPlayer) ){
				storyEngine.currentCueList.Remove(_removeCueList[i]);
			}
		}

		//サウンド再生
		_keysList = new List<string>(_historyData._historySondDataList.Keys);
		_count = _keysList.Count;
		for ( int i=0; i<_count; i++ ){//kyeを取得してディクショナリー操作
			HistorySoundData data = _historyData._historySondDataList[_keysList[i]];
			if( data._historyIsPlaying ){
				if( storyEngine.currentCueList.TryGetValue(_keysList[i], out _currentStorySoundPlayer) ){
					continue;
				}
				// The saved label, volume, loop flag and fade times are carried as strings in
				// mArg1, mArg2, mArg3, mArg5 and mArg6, and the wait type in mPageCtrl.
				// SoundSeekPlay then starts the cue at the stored position with the sheet type
				// from _historySoundType.
				StoryScenarioData _scenarioData = new StoryScenarioData();
				_scenarioData.mArg1   = _historyData._historySondDataList[_keysList[i]]._historyLabel;	//キー ラベル
				_scenarioData.mArg2   = _historyData._historySondDataList[_keysList[i]]._historyVolume.ToString();			//ボリューム
				_scenarioData.mArg3   = _historyData._historySondDataList[_keysList[i]]._historyLoopFlg.ToString();						//ループ
				_scenarioData.mArg5   = _historyData._historySondDataList[_keysList[i]]._historyFadeInTime.ToString();				//FadeIn
				_scenarioData.mArg6   = _historyData._historySondDataList[_keysList[i]]._historyFadeOutTime.ToString();				//FadeOut
				_scenarioData.mPageCtrl = _historyData._historySondDataList[_keysList[i]]._historyWaitType;		//ページ制御

				string _cueSheetType = _historyData._historySondDataList[_keysList[i]]._historySoundType ;
				storyEngine.soundManager.SoundSeekPlay(_scenarioData,_cueSheetType,_historyData._historySondDataList[_keysList[i]]._historyPlaybackPosition,true);
			}
		}
		//===========================================
		//ヒストリーログ
		//===========================================
		int historyLogIndex_ = _historyDataDictionary.Count-1;
		HistoryData lastHistoryData_;
		if( storyEngine.historyManager.historyDataDictionary.TryGetValue(historyLogIndex_,out lastHistoryData_) ){
			if(!lastHistoryData_._historyLogFlag) {
				storyEngine.storyUIManager.historyLogWindowOff();
			}
		}else{
			storyEngine.storyUIManager.historyLogWindowOff();//ヒストリーログの表示非表示
			storyEngine.storyUIManager.historyBackBackOff();
		}
		
		//===========================================
		//シナリオ再生位置を変更(必ず1行目から再生されるのを防ぐため)
		//===========================================
		storyEngine.scenarioPlayer.setJumpLabel(label_,line_);
	}

	//==================================================
	// private module
	//==================================================

	private void restoreHistoryObject<T>(List<T> list_,Dictionary<string,HistoryObjectData> dic_) where T : Component
	{
		// Every object in list_ is first hidden. Then dic_ is scanned for an entry with the same
		// GameObject name whose _historySetActive is true, and a match is reactivated with its
		// colour, texture, face sprite and transform. The scan makes a full pass over dic_ for
		// each object, so the work grows with list size times entry count.
		bool foundFlag_ = false;

		this._count = list_.Count;
		for ( int i=0; i<_count; i++ ){

			T component_ = list_[i];
			component_.gameObject.SetActive(false);

			foundFlag_ = false;
			// Keys are copied again for every object. The outer bound lives in the shared _count
			// and the inner bound in _count2, so nothing called inside this loop may overwrite
			// them.
			_keysList = new List<string>(dic_.Keys);
			this._count2 = _keysList.Count;
			for ( int j=0; j<_count2; j++ ){
				string component_name_ = _keysList[j];
				_historyObjectData = dic_[_keysList[j]];
				// An entry saved as inactive counts as not found, so the object stays hidden and,
				// for characters and backgrounds, is released below.
				if( component_.gameObject.name == component_name_ && _historyObjectData._historySetActive ){
					foundFlag_ = true;
					component_.gameObject.SetActive(true);
					//オブジェクトタイプ別に復元
					if( component_ is StoryObjMain ){
						StoryObjMain strObjMain_ = component_ as StoryObjMain;
						strObjMain_.spriteRenderer.color = new Color(
							 _historyObjectData._historyColorR
							,_historyObjectData._historyColorG
							,_historyObjectData._historyColorB
							,_historyObjectData._historyColorA
						);
					}else if( component_ is StoryBgMain ){
						StoryBgMain strBgMain_ = component_ as StoryBgMain;
						// Backgrounds and characters have SetTextrue or SetTexture called before
						// their colour is set; objects and illustrations only get the colour.
						strBgMain_.SetTextrue();
						strBgMain_.spriteRenderer.color = new Color(
							_historyObjectData._historyColorR
							,_historyObjectData._historyColorG
							,_historyObjectData._historyColorB
							,_historyObjectData._historyColorA
						);
					}else if( component_ is StoryChrMain ){
						StoryChrMain strChrMain_ = component_ as StoryChrMain;
						strChrMain_.SetTexture();
						strChrMain_.spriteRenderer.color = new Color(
							_historyObjectData._historyColorR
							,_historyObjectData._historyColorG
							,_historyObjectData._historyColorB
							,_historyObjectData._historyColorA
						);
						// Only characters get their face sprite name back and have moveFlag
						// cleared.
						strChrMain_.spriteDecal.SpriteName = _historyObjectData._historyFaceSprite;
						strChrMain_.moveFlag = false;
					}else if( component_ is StoryIllustMain ){
						StoryIllustMain illustMain_ = component_ as StoryIllustMain;
						illustMain_.spriteRenderer.color = new Color(
							_historyObjectData._historyColorR
							,_historyObjectData._historyColorG
							,_historyObjectData._historyColorB
							,_historyObjectData._historyColorA
						);
					}
					//座標位置など共通コンポーネントを復元
					component_.gameObject.transform.localPosition = 
						new Vector3(
							_historyObjectData._historyLocalPositionX
							,_historyObjectData._historyLocalPositionY
							,_historyObjectData._historyLocalPositionZ
						);
					// The Z angle is passed as 0 here, so only the saved X and Y angles are
					// reapplied.
					component_.gameObject.transform.localRotation = 
						Quaternion.Euler(
							_historyObjectData._historyLocalRotationX
							,_historyObjectData._historyLocalRotationY
							,0
						);
					component_.gameObject.transform.localScale = 
						new Vector3(
							_historyObjectData._historyLocalScaleX
							,_historyObjectData._historyLocalScaleY
							,_historyObjectData._historyLocalScaleZ
						);
				}
			}
			// When unmatched, StoryChrMain and StoryBgMain have Release called; objects and
			// illustrations are only left inactive.
			if( !foundFlag_ ){
				if( component_ is StoryChrMain ){
					StoryChrMain tmp_ = (component_ as StoryChrMain);
					tmp_.Release();
				}
				if( component_ is StoryBgMain ){
					StoryBgMain tmp_ = (component_ as StoryBgMain);
					tmp_.Release();
				}
			}
		}
	}

	/// <summary>
	/// ヒストリの保存です。
	/// </summary>
	public void saveHistory(string mVoice_)
	{
		// A new HistoryData is built on every call, and mVoice_ is stored as its voice label.
		_historyData = new HistoryData();
	
		//========================================
		// SCENARIO Labek Line
		//========================================
		_historyData._historyScenarioLael = storyEngine.scenarioPlayer.scenarioLabel;
		_historyData._historyLine = storyEngine.scenarioPlayer.scenarioLine-1;
		App.Log("saveHistory["+_historyData._historyScenarioLael+"]["+_historyData._historyLine+"]");
		//========================================
		// タイトル
		//========================================
		_historyData._historyTitleNameHAsh = storyEngine.storyMain.titleAnimator.GetCurrentAnimatorStateInfo(0).fullPathHash;
		_historyData._historyTitleNormalizedTime = storyEngine.storyMain.titleAnimator.GetCurrentAnimatorStateInfo(0).normalizedTime;
		_historyData._historySubTitleNameHAsh = storyEngine.storyMain.subTitleAnimator.GetCurrentAnimatorStateInfo(0).fullPathHash;
		_historyData._historySubTitleNormalizedTime = storyEngine.storyMain.subTitleAnimator.GetCurrentAnimatorStateInfo(0).normalizedTime;
		//========================================
		// ウインドウ
		//========================================
		_historyData._historyMessagePanelFlag = storyEngine.storyUIManager.isWindowOn;
		//========================================
		// MENU BAR
		//========================================
		_historyData._historyMenuBarFlag = storyEngine.storyUIManager.isMenuBarOn;
		//========================================
		// ログフラグ
		//========================================
		_historyData._historyLogFlag = false;

		// Example: window text empty and current top snapshot flagged true gives true; window text
		// empty and no snapshots gives false. When the result is true, the log window is switched
		// on right away.
		if( storyEngine.storyMain.windowUILabel.text.Length > 0 ){
			_historyData._historyLogFlag = true;
		}else{
			int count_ = _historyDataDictionary.Count-1;
			HistoryData prevHistoryData_;
			if( _historyDataDictionary.TryGetValue(count_,out prevHistoryData_) ){
				if( prevHistoryData_._historyLogFlag ){
					_historyData._historyLogFlag = true;
				}
			}
		}
		if(_historyData._historyLogFlag){
			storyEngine.storyUIManager.historyLogWindowOn();
		}
		//========================================
		// モノローグ
		//========================================
		Dictionary<string,HistoryMonologueData> dic1_ = new Dictionary<string,HistoryMonologueData>();
		// Each monologue label is copied together with this snapshot's scenario label and line;
		// two labels sharing an objName make Add throw.
		if( storyEngine.monologueManager.UiLabelList != null ){
			List<string> monologueKeyList = new List<string>(storyEngine.monologueManager.UiLabelList.Keys);
			int count_ = monologueKeyList.Count;
			for( int i=0; i<count_; i++ ){
				HistoryMonologueData monologueData_ = new HistoryMonologueData();
				monologueData_._historyScenarioLael		= _historyData._historyScenarioLael;
				monologueData_._historyLine				= _historyData._historyLine;
				monologueData_._historyMonologueLabel	= storyEngine.monologueManager.UiLabelList[monologueKeyList[i]].uILabel.text;
				monologueData_._historyMonologueLine	= storyEngine.monologueManager.UiLabelList[monologueKeyList[i]].line;
				monologueData_._historyMonologueObjName	= storyEngine.monologueManager.UiLabelList[monologueKeyList[i]].objName;
				dic1_.Add(monologueData_._historyMonologueObjName,monologueData_);
			}
		}
		//========================================
		// ライム
		//========================================
		Dictionary<string,StoryLimeManager.LimeItemInfo> dic2_ = new Dictionary<string,StoryLimeManager.LimeItemInfo>();
		if( storyEngine.limeManager.LimeList != null ){
			List<string> limeKeyList2_ = new List<string>(storyEngine.limeManager.LimeList.Keys);
			int lc_ = limeKeyList2_.Count;
			for( int i=0; i<lc_; i++ ){
				StoryLimeItem item_ = storyEngine.limeManager.LimeList[limeKeyList2_[i]];
				// Each lime's info is passed through the LimeItemInfo constructor rather than
				// stored as is, and keyed by the item's GameObject name; a duplicate name makes
				// Add throw.
				StoryLimeManager.LimeItemInfo itemInfo_ = new StoryLimeManager.LimeItemInfo(item_.StoryLimeItemInfo);
				dic2_.Add(item_.name,itemInfo_);
			}
		}

		//========================================
		// ウインドウ
		//========================================
		storyEngine.storyUIManager.historyBackOn();
		// Text and speaker name are read after the log flag has already been decided from the same
		// label.
		_historyData._historyTextLog = storyEngine.storyMain.windowUILabel.text;
		_historyData._historyChrName = storyEngine.storyMain.windowNameUILabel.text;
		_historyData._historyChrNameColor = storyEngine.storyMain.windowNameUISprite.color;
		_historyData._historyVoiceLabel = mVoice_;

		//========================================
		// オブジェクト
		//========================================
		_historyData._historyObjDataList = saveHistoryObject<StoryObjMain>(storyEngine.story3DMain.storyObjMainList);
		_historyData._historyChrDataList = saveHistoryObject<StoryChrMain>(storyEngine.story3DMain.storyChrMainList);
		_historyData._historyBgDataList  = saveHistoryObject<StoryBgMain >(storyEngine.story3DMain.storyBgMainList);
		_historyData._historyIllustList  = saveHistoryObject<StoryIllustMain >(storyEngine.story3DMain.storyIllustMainList);
		//========================================
		// エモーション
		//========================================
		_historyData._historyEmotionDataDictionary = saveHistoryEmotion();
		//========================================
		// サウンド
		//========================================
		_historyData._historySondDataList = saveHistorySound();
		//========================================
		// 反射
		//========================================
		_historyData._historyReflectionData = saveHistoryReflection();
		//========================================
		// 桜吹雪
		//========================================
		_historyData._historyBlossomData = saveHistoryBlossom();
		//========================================
		// 集中線
		//========================================
		_historyData._historySpeedLineData = saveHistorySpeedLine();
		//========================================
		// 四隅フィルター
		//========================================
		_historyData._historyCornerFilterFlag = saveHistoryCornerFilter();
		//========================================
		// モノローグ
		//========================================
		_historyData._historyMonologueDataList = dic1_;
		//========================================
		// ライム
		//========================================
		_historyData._historyLimeDataList = dic2_;
		//========================================
		// リストに格納
		//========================================
		_historyDataDictionary[_historyDataDictionary.Count] = _historyData;
	}
	/// <summary>ヒストリー保存メソッドです。</summary>
	private Dictionary<string,HistoryObjectData> saveHistoryObject<T>(List<T> list_) where T : Component
	{
		// Keyed by GameObject name; two objects with the same name in list_ make Add throw an
		// ArgumentException.
		_historyObjectDataDictionary =  new Dictionary<string, HistoryObjectData>();
		this._count = list_.Count;
		for ( int i=0; i<_count; i++ ){
			T component_  = list_[i];
			GameObject go_ = component_.gameObject;

			//オブジェクトデータの格納
			_historyObjectData = new HistoryObjectData();

			// activeSelf is the default visibility; for characters in a fade it is overridden
			// below.
			_historyObjectData._historySetActive = go_.activeSelf;

			if(list_[i] is StoryObjMain){
				StoryObjMain strObjMain_ = list_[i] as StoryObjMain;
				_historyObjectData._historyColorR = strObjMain_.spriteRenderer.color.r;
				_historyObjectData._historyColorG = strObjMain_.spriteRenderer.color.g;
				_historyObjectData._historyColorB = strObjMain_.spriteRenderer.color.b;
				_historyObjectData._historyColorA = strObjMain_.spriteRenderer.color.a;
			}else
			if(list_[i] is StoryBgMain){
				StoryBgMain strBgMain_ = list_[i] as StoryBgMain;
				_historyObjectData._historyColorR = strBgMain_.spriteRenderer.color.r;
				_historyObjectData._historyColorG = strBgMain_.spriteRenderer.color.g;
				_historyObjectData._historyColorB = strBgMain_.spriteRenderer.color.b;
				_historyObjectData._historyColorA = strBgMain_.spriteRenderer.color.a;
			}else
			if(list_[i] is StoryChrMain){
				StoryChrMain strChrMain_ = list_[i] as StoryChrMain;
				_historyObjectData._historyFaceSprite = strChrMain_.spriteDecal.SpriteName;
				_historyObjectData._historyColorR = strChrMain_.spriteRenderer.color.r;
				_historyObjectData._historyColorG = strChrMain_.spriteRenderer.color.g;
				_historyObjectData._historyColorB = strChrMain_.spriteRenderer.color.b;
				// While the character's StoryFadePlayer is playing, a fadeOut records alpha 0 and
				// inactive, a fadeIn records alpha 1 and active, and any other fade type keeps
				// alpha 1 and activeSelf. When no fade is playing, the renderer's own alpha is
				// used, so a fade is stored by its end state, not a mid-fade value.
				_historyObjectData._historyColorA = 1;

				StoryFadePlayer fadePlayer_ = storyEngine.colorManager.Get((strChrMain_.spriteRenderer as Component).gameObject);
				if( fadePlayer_.isPlaying ){
					if( fadePlayer_.fadeType == "fadeOut" ){
						_historyObjectData._historyColorA = 0;
						_historyObjectData._historySetActive = false;
					}else
					if( fadePlayer_.fadeType == "fadeIn" ){
						_historyObjectData._historyColorA = 1;
						_historyObjectData._historySetActive = true;
					}
				}else{
					_historyObjectData._historyColorA = strChrMain_.spriteRenderer.color.a;
				}

			}else
			if(list_[i] is StoryIllustMain){
				StoryIllustMain mStoryIllust_ = list_[i] as StoryIllustMain;
				_historyObjectData._historyColorR = mStoryIllust_.spriteRenderer.color.r;
				_historyObjectData._historyColorG = mStoryIllust_.spriteRenderer.color.g;
				_historyObjectData._historyColorB = mStoryIllust_.spriteRenderer.color.b;
				// Illustration alpha is saved as 1 whatever the renderer currently shows.
				_historyObjectData._historyColorA = 1.0f;
			}
				
			//座標位置など共通コンポーネントの格納
			_historyObjectData._historyLocalPositionX = go_.transform.localPosition.x;
			_historyObjectData._historyLocalPositionY = go_.transform.localPosition.y;
			_historyObjectData._historyLocalPositionZ = go_.transform.localPosition.z;
			_historyObjectData._historyLocalRotationX = go_.transform.localEulerAngles.x;
			_historyObjectData._historyLocalRotationY = go_.transform.localEulerAngles.y;
			_historyObjectData._historyLocalRotationZ = go_.transform.localEulerAngles.z;
			_historyObjectData._historyLocalScaleX    = go_.transform.localScale.x;
			_historyObjectData._historyLocalScaleY    = go_.transform.localScale.y;
			_historyObjectData._historyLocalScaleZ    = go_.transform.localScale.z;
			
			//セーブ中にキャラとBGがトゥイーン中だった場合 初期値ではなく 現在の移動後の値を保存する
			T tweenTarget_ = list_[i];
			StoryTweenPlayer storyTweenPlayer_ = tweenTarget_.gameObject.GetComponent<StoryTweenPlayer>();
			if( storyTweenPlayer_ != null ){
				if( storyTweenPlayer_.isPlaying ){
					//移動後の座標をセーブ
					_historyObjectData._historyLocalPositionX = storyTweenPlayer_.afterTransform.localpositionX;
					_historyObjectData._historyLocalPositionY = storyTweenPlayer_.afterTransform.localpositionY;
					_historyObjectData._historyLocalPositionZ = storyTweenPlayer_.afterTransform.localpositionZ;
					//移動後の回転をセーブ
					_historyObjectData._historyLocalRotationX = storyTweenPlayer_.afterTransform.localRotationX;
					_historyObjectData._historyLocalRotationY = storyTweenPlayer_.afterTransform.localRotationY;
					_historyObjectData._historyLocalRotationZ = storyTweenPlayer_.afterTransform.localRotationZ;
					//移動後の拡縮をセーブ
					_historyObjectData._historyLocalScaleX    = storyTweenPlayer_.afterTransform.localScaleX;
					_historyObjectData._historyLocalScaleY    = storyTweenPlayer_.afterTransform.localScaleY;
					_historyObjectData._historyLocalScaleZ    = storyTweenPlayer_.afterTransform.localScaleZ;
				}
			}
			//格納
			_historyObjectDataDictionary.Add(go_.name,_historyObjectData);
		}
		return _historyObjectDataDictionary;
	}
	/// <summary>ヒストリー保存メソッドです。</summary>
	private Dictionary<string,List<HistoryEmotionData>> saveHistoryEmotion()
	{
		// Builds one list per character, keyed by the character's GameObject name, holding each
		// emotion's name, layer 0 state hash, normalized time and local position.
		_historyEmotionDataListDictionary =new Dictionary<string, List<HistoryEmotionData>>();
		
		// A null story3DMain yields an empty dictionary instead of throwing.
		if( storyEngine.story3DMain != null ){//スクリプト変更や再コンパイル時
			this._count = storyEngine.story3DMain.storyChrMainList.Count;
			for( int i =0; i< this._count ; i++ ){
				
				StoryChrMain mStoryChrMain_ = storyEngine.story3DMain.storyChrMainList[i];
				_historyEmotionDataList = new List<HistoryEmotionData>();
				
				this._count2 = mStoryChrMain_.emoMainiList.Count;
				for( int j =0; j< this._count2 ; j++ ){
					//エモーションデータの格納
					_historyEmotionData = new HistoryEmotionData();
					_historyEmotionData._historyEmotionName = mStoryChrMain_.emoMainiList[j].gameObject.name;
					_historyEmotionData._historyEmotionAnimeNameHAsh = mStoryChrMain_.emoMainiList[j].animator.GetCurrentAnimatorStateInfo(0).fullPathHash;
					_historyEmotionData._historyEmotionNormalizedTime = mStoryChrMain_.emoMainiList[j].animator.GetCurrentAnimatorStateInfo(0).normalizedTime;
					//座標位置など共通コンポーネントの格納
					_historyEmotionData._historyLocalPositionX = mStoryChrMain_.emoMainiList[j].gameObject.transform.localPosition.x;
					_historyEmotionData._historyLocalPositionY = mStoryChrMain_.emoMainiList[j].gameObject.transform.localPosition.y;
					_historyEmotionData._historyLocalPositionZ = mStoryChrMain_.emoMainiList[j].gameObject.transform.localPosition.z;
					
					_historyEmotionDataList.Add(_historyEmotionData);
				}
				
				_historyEmotionDataListDictionary.Add(storyEngine.story3DMain.storyChrMainList[i].gameObject.name,_historyEmotionDataList);
			}
		}
		
		return _historyEmotionDataListDictionary;
	}
	/// <summary>ヒストリー保存メソッドです。</summary>
	private Dictionary<string,HistorySoundData> saveHistorySound()
	{
		Dictionary<string,HistorySoundData> historySoundDictionary = new Dictionary<string, HistorySoundData>();
		
		// Only sound types other than voice and se are stored; restoreHistory later stops voice
		// and se cues because their keys are absent.
		List<string> _keysList_ = new List<string>(storyEngine.currentCueList.Keys);
		this._count = _keysList_.Count;
		for( int i=0; i<_count; i++ )
		{
			StorySoundPlayer _currentStorySoundPlayer = storyEngine.currentCueList[_keysList_[i]];
			
			//ボイスとSEはループ再生しないのでセーブしない
			if( _currentStorySoundPlayer.soundType == "voice" ||  _currentStorySoundPlayer.soundType == "se" )
			{
				continue;
			}
			
			//サウンドデータの格納
			HistorySoundData historySoundData_ = new HistorySoundData();
			
			historySoundData_._historyLabel          = _currentStorySoundPlayer.label;
			historySoundData_._historyCueSheetName   = _currentStorySoundPlayer.cueSheetName;
			historySoundData_._historyCueName        = _currentStorySoundPlayer.cueName;
			historySoundData_._historyVolume         = _currentStorySoundPlayer.volume;
			historySoundData_._historyFadeInTime     = _currentStorySoundPlayer.fadeInTime;
			historySoundData_._historyFadeOutTime    = _currentStorySoundPlayer.fadeOutTime;
			historySoundData_._historyLoopFlg        = _currentStorySoundPlayer.loopFlg;
			historySoundData_._historyIsPlaying      = _currentStorySoundPlayer.isPlaying;
			historySoundData_._historySoundType      = _currentStorySoundPlayer.soundType;
			// The stored position is getTime divided by 1000 with long integer division, plus
			// fadeOutTime. Example: 12345 becomes 12, and a fadeOutTime of 1.5 gives 13.5. A
			// getTime of 0 or below stores 0.
			long working_ = _currentStorySoundPlayer.getTime();

			//BGMはループ再生されるので再生位置を保存
			if( working_ > 0 )
			{
				historySoundData_._historyPlaybackPosition = working_/1000+_currentStorySoundPlayer.fadeOutTime;
			}else{
				historySoundData_._historyPlaybackPosition = 0;
			}
			
			//格納
			historySoundDictionary.Add(_currentStorySoundPlayer.GetKey(),historySoundData_);
		}
		
		return historySoundDictionary;
	}
	/// <summary>ヒストリー保存メソッドです。</summary>
	private HistorySpeedLineData saveHistorySpeedLine(){
		
		HistorySpeedLineData history_ = new HistorySpeedLineData();
		
		// A missing speed-line object gives a not-playing snapshot with hash 0 and time 0;
		// otherwise activeSelf and the StoryEmoMain animator's layer 0 state are read.
		if( storyEngine.story3DMain.storyEffectSpeedLine ){
			history_._historyIsPlaying =storyEngine.story3DMain.storyEffectSpeedLine.activeSelf;
			history_._historySpeedLineAnimeNameHAsh = storyEngine.story3DMain.storyEffectSpeedLine.GetComponent<StoryEmoMain>().animator.GetCurrentAnimatorStateInfo(0).fullPathHash;
			history_._historySpeedLineNormalizedTime = storyEngine.story3DMain.storyEffectSpeedLine.GetComponent<StoryEmoMain>().animator.GetCurrentAnimatorStateInfo(0).normalizedTime;
		}else{
			history_._historyIsPlaying =false;
			history_._historySpeedLineAnimeNameHAsh = 0;
			history_._historySpeedLineNormalizedTime =0f;
		}
		return history_;
	}
	/// <summary>ヒストリー保存メソッドです。</summary>
	private bool saveHistoryCornerFilter(){
		
		// Returns false when the corner filter object is absent, and otherwise its activeSelf.
		if( storyEngine.story3DMain.storyEffectCornerFilter ){
			return storyEngine.story3DMain.storyEffectCornerFilter.activeSelf;
		}else{
			return false;
		}
	}
	/// <summary>ヒストリー保存メソッドです。</summary>
	private HistoryBlossomData saveHistoryBlossom(){
		
		HistoryBlossomData history_ = new HistoryBlossomData();
		
		// As with reflection below, a missing effect object is recorded as not playing.
		if( storyEngine.story3DMain.storyEffectBlossom ){
			history_._historyIsPlaying =storyEngine.story3DMain.storyEffectBlossom.activeSelf;
		}else{
			history_._historyIsPlaying =false;
		}
		
		return history_;
	}
	/// <summary>ヒストリー保存メソッドです。</summary>
	private HistoryReflectionData saveHistoryReflection(){
		
		HistoryReflectionData history_ = new HistoryReflectionData();
		
		if( storyEngine.story3DMain.storyEffectReflection ){
			history_._historyIsPlaying =storyEngine.story3DMain.storyEffectReflection.activeSelf;
		}else{
			history_._historyIsPlaying =false;
		}
		
		return history_;
	}
	/// <summary>ヒストリースキップフラグをセットします。</summary>
	/// <param name="enable">If set to <c>true</c> enable.</param>
	public void SetHistorySkipFlag( bool enable ){
		
		// Sets the same value on the text, sound, animation and monologue skip flags and on the
		// lime manager's LimeBackFlag; turning it off also calls Reposition on storyLimeMain.
		storyEngine.textManager.textSkipFlag = enable;
		storyEngine.soundManager.soundSkipFlag = enable;
		storyEngine.animationManager.animeSkipFlag = enable;
		storyEngine.monologueManager.textSkipFlag = enable;
		storyEngine.limeManager.LimeBackFlag = enable;
		if(!enable){
			storyEngine.storyLimeMain.Reposition();
		}
	}
}
