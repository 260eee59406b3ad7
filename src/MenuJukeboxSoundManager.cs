/*
 * Plays jukebox music on two independent channels: a main channel for jukebox items that starts,
 * pauses and resumes one non-looping track, and a list channel for the music-list dialog that
 * loops one track. Owners first register their UI callbacks through OnAwakeNormalPlay and
 * OnAwakeRustPlay. The play methods then fetch a cue sheet from AppBgmManager. When none is
 * returned, they open a download dialog whose retry action calls the same play method again. While
 * a main track plays, two Procedures driven from Update poll its playback time each frame, both to
 * push it to the UI and to detect the end.
 */
using System.Collections.Generic;
using System.Collections;

/**
 * ジュークボックスの楽曲再生管理
 **/
public class MenuJukeboxSoundManager : MonoSingleton<MenuJukeboxSoundManager> {
	// 楽曲の基幹要素[基底側のみAppCueSheet作成]
	AppCueSheet m_appCueSheet;
	/// <summary>
	/// Cue sheet of the list channel; it is null when nothing plays there, which RustPlay uses to
	/// decide whether to start a track.
	/// </summary>
	AppCueSheet m_appCueSheetRust;
	// 前楽曲ID
	int m_beforeMusicId;
	/// <summary>
	/// Last track started on the list channel; unlike m_beforeMusicId it is never reset to 0, so
	/// after RustStop it still names the stopped track.
	/// </summary>
	int m_beforeRustMusicId;
	// 通常での楽曲の対象情報
	MenuJukeboxItemMain m_menuJukeboxItemMain;
	// ダイアログの楽曲リスト情報
	DialogContWMusicListItemMain m_dialogContWMusicListItemMain;
	// 楽曲停止アクション
	System.Action<System.Action> m_stopAction;
	// 楽曲再生アクション
	System.Action<MenuJukeboxItemMain> m_onPlayAction;
	// 再生終了アクション
	System.Action<MenuJukeboxItemMain> m_onPlayEndAction;
	// 楽曲再生時間セットアクション
	System.Action<MenuJukeboxItemMain, long> m_onSetTimeAction;
	// 楽曲ダウンロードアクション
	System.Action<MenuJukeboxItemMain> m_onDownloadAction;
	// 楽曲再生時に再生UIへ反映（ポーズボタン）
	System.Action<MenuJukeboxItemMain> m_onPauseAction;
	// 楽曲閲覧済時に再生ボタンから切り替え
	System.Action<MenuJukeboxItemMain> m_onsetBtnTypePause;
    /// <summary>
    /// List-channel callbacks set by OnAwakeRustPlay: play takes no argument, stop and
    /// download-cancel receive the dialog row, and download receives the music ID.
    /// </summary>
    System.Action m_onRustPlayAction;
    System.Action<DialogContWMusicListItemMain> m_onRustStopAction;
    System.Action<int> m_onRustDownloadAction;
    System.Action<DialogContWMusicListItemMain> m_onRustDownloadCancelAction;
    // 時間用プロシージャー
	Procedure m_procSetTime;
	// キューシート用プロシージャー
	Procedure m_procCueSheet;

	/**
	 * 開始
	 **/
	void Start() {
		// Both Procedures must exist before Update runs; each holds one FuncUpdate that is swapped
		// in and out to start and stop per-frame polling.
		m_procSetTime = new Procedure();
		m_procCueSheet = new Procedure();
	}

	/**
	 * 更新
	 **/
	void Update() {
		// Order matters: setTime runs before playEndFunc, so on the frame the time turns negative
		// the row still gets its end callback before playEndFunc resets the ID to 0.
		m_procSetTime.Update();
		m_procCueSheet.Update();
	}

	/// <summary>
	/// Stores the main-channel UI callbacks; NormalPlay, NormalStop and the per-frame updates
	/// invoke them directly, so this must run before any of those.
	/// </summary>
	public void OnAwakeNormalPlay(System.Action<MenuJukeboxItemMain> onPlayAction, System.Action<MenuJukeboxItemMain> onPlayEndAction, System.Action<MenuJukeboxItemMain, long> onSetTimeAction, System.Action<MenuJukeboxItemMain> onDownloadAction, System.Action<MenuJukeboxItemMain> onPauseAction, System.Action<MenuJukeboxItemMain> onsetBtnTypePause) {
        m_onPlayAction             = onPlayAction;
        m_onPlayEndAction          = onPlayEndAction;
        m_onSetTimeAction          = onSetTimeAction;
        m_onDownloadAction         = onDownloadAction;
        m_onPauseAction            = onPauseAction;
        m_onsetBtnTypePause        = onsetBtnTypePause;
    }

    /// <summary>
    /// Stores the list-channel callbacks that RustPlay and RustStop invoke directly, so this must
    /// run before them.
    /// </summary>
    public void OnAwakeRustPlay(System.Action onPlayAction, System.Action<DialogContWMusicListItemMain> onStopAction, System.Action<int> onDownloadAction, System.Action<DialogContWMusicListItemMain> onDownloadCancelAction) {
        m_onRustPlayAction         = onPlayAction;
        m_onRustStopAction         = onStopAction;
        m_onRustDownloadAction     = onDownloadAction;
        m_onRustDownloadCancelAction = onDownloadCancelAction;
    }

	/**
	 * キューシート停止
	 **/
	public void StopAppCueSheet(System.Action action_) {
		// Runs the stop closure built by the last normalStart, which stops the sheet and calls
		// action_ once playback has ended.
		if (m_appCueSheet != null) {
			// 停止アクションを実行
			m_stopAction(action_);
		}
	}

	/**
	 * 通常楽曲を再生（ジュークボックス）
	 **/
	public void NormalPlay(int musicId_, MenuJukeboxItemMain menuJukeboxItemMain_) {
		// Switching to a different track first stops the current one; the same ID falls through to
		// the pause/resume toggle below.
		if (m_beforeMusicId != musicId_ && m_appCueSheet != null) {
			NormalStop ();
		}

		// A null result is treated as a track that is not yet available and leads to the download
		// dialog.
		m_appCueSheet = MonoSingleton<AppBgmManager>.Instance.AddCueSheet(musicId_);

		if (null == m_appCueSheet) {

			// ダウンロードダイアログ表示
			System.Action<int, System.Action<bool>> onDownloadAction = ( musicId, onDownloadAfterAction ) => {
				// ダウンロードアクションを実行
				m_onDownloadAction( menuJukeboxItemMain_ );

				// ダウンロードする
				StartCoroutine( soundDownload( musicId, onDownloadAfterAction ) );
			};
			System.Action onDownloadCancelAction = () => {
			};
			// After a download the dialog can retry through the singleton, which re-enters
			// NormalPlay with the same row.
			System.Action<int> onDownloadReDoAction = ( musicId ) => {
                    MonoSingleton<MenuJukeboxSoundManager>.Instance.NormalPlay(musicId, menuJukeboxItemMain_);
			};

			// ダウンロードダイアログ表示
			MonoSingleton<MenuJukeboxDialogManager>.Instance.InDialogMusicDownload( musicId_
			   																	  , onDownloadAction
			                           											  , onDownloadCancelAction
			                           											  , onDownloadReDoAction );

			// Clearing the ID to 0 makes the retried NormalPlay treat the track as new and call
			// normalStart rather than toggling pause.
			resetMusicId ();
		} else {
			// Example: playing 12 and then tapping 12 again toggles pause; tapping 15 next stops
			// 12 above and starts 15 here.
			if (m_beforeMusicId != musicId_) {
				App.Log ("normalStart[" + musicId_ + "]");
				normalStart (musicId_, menuJukeboxItemMain_);
			} else {
				// 前楽曲と今回楽曲が一致
				// 一時停止フラグ確認
				if (m_appCueSheet.isPaused (getNomalCueName (musicId_))) {
					App.Log ("normalResume[" + musicId_ + "]");
					normalResume (musicId_, menuJukeboxItemMain_);
				} else {
					App.Log ("normalPause[" + musicId_ + "]");
					normalPause (musicId_, menuJukeboxItemMain_);
				}
			}
		}
	}
	/**
	 * 通常楽曲の停止
	 **/
	public void NormalStop() {
		// Polling is cleared and the ID reset first, so no further time updates reach the row; the
		// end callback then resets the row, and the stop closure releases the sheet after playback
		// ends.
		if (m_appCueSheet != null) {
			setTimeStop ();
			
			// 終了アクションを実行
			m_onPlayEndAction( m_menuJukeboxItemMain );
			
			// 停止アクションを実行
			m_stopAction( (() => {
			}));
		}
	}

	/**
	 * 通常楽曲開始
	 **/
	private void normalStart(int musicId_, MenuJukeboxItemMain menuJukeboxItemMain_) {
		if (null != m_appCueSheet) {
			// 停止アクション
			m_stopAction = ( action_ ) => {
				// The sheet is captured before stopping so the end callback can compare it with
				// the list channel's sheet at the moment playback actually ends.
				AppCueSheet stoppedSheet = m_appCueSheet;
				m_appCueSheet.stop();
				m_appCueSheet.setPlayEndFunc(getNomalCueName(musicId_), () => {
					// Removal is skipped when the list channel holds this same sheet object, so
					// the list playback keeps its cue sheet loaded.
					if(stoppedSheet != m_appCueSheetRust) {
						MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(getCueSheetName(musicId_));
					}
					action_();
				});
			};
			
			// 基本セット
			m_appCueSheet.setLoopFlg(false);
			m_appCueSheet.setFadeOutTime(2F);
			m_appCueSheet.playBgm(getNomalCueName(musicId_));
			
			// 前回の楽曲IDとして格納
			m_beforeMusicId = musicId_;
			
			// 楽曲時に指定
			m_menuJukeboxItemMain = menuJukeboxItemMain_;
			
			// The polling reads m_beforeMusicId, so the ID has to be stored before this call.
			setTimeStart();
			
			// プレイアクションを実行
			m_onPlayAction( menuJukeboxItemMain_ );
		}
	}
	
	/**
	 * 通常楽曲の一時停止から再開
	 **/
	private void normalResume(int musicId_, MenuJukeboxItemMain menuJukeboxItemMain_) {
		if (null != m_appCueSheet) {
			// Polling restarts before the sheet resumes, mirroring normalPause, which stops
			// polling before pausing.
			setTimeStart ();
			// プレイアクションを実行
			m_onPlayAction( menuJukeboxItemMain_ );
			// 一時停止から再開
			m_appCueSheet.resume(getNomalCueName(musicId_));
		}
	}
	
	/**
	 * 通常楽曲の再生時に一時停止
	 **/
	private void normalPause(int musicId_, MenuJukeboxItemMain menuJukeboxItemMain_) {
		if (null != m_appCueSheet) {
			setTimePause ();
			// 一時停止アクションを実行
			m_onPauseAction( menuJukeboxItemMain_ );
			// 一時停止
			m_appCueSheet.pause(getNomalCueName(musicId_));
		}
	}
	
    public void RustPlay(int musicId_, DialogContWMusicListItemMain dialogContWMusicListItemMain_) {
        // Another ID stops the current list track; the same ID while a track is playing fails the
        // null check below and does nothing, so this channel has no pause toggle.
        if ( (m_beforeRustMusicId != musicId_ && m_appCueSheetRust != null) ) {
            RustStop ();
        }
        
        if(m_appCueSheetRust == null) {
            m_appCueSheetRust = MonoSingleton<AppBgmManager>.Instance.AddCueSheet(musicId_);
            
            if(null != m_appCueSheetRust) {

                // 基本セット
                m_appCueSheetRust.setLoopFlg(true);
                m_appCueSheetRust.setFadeOutTime(0.5F);
                m_appCueSheetRust.playBgm(getRustlCueName(musicId_), (() => {
                }));

                // 前回の楽曲IDとして格納
                m_beforeRustMusicId = musicId_;
                
                // 楽曲時に指定
                m_dialogContWMusicListItemMain = dialogContWMusicListItemMain_;
                
                // プレイアクションを実行
                m_onRustPlayAction();
                
            } else {
                // ダウンロードダイアログ表示
                System.Action<int, System.Action<bool>> onDownloadAction = delegate ( int musicId, System.Action<bool> onDownloadAfterAction ) {
                    // ダウンロードアクションを実行
                    m_onRustDownloadAction(musicId_);
                    
                    // ダウンロードする
                    StartCoroutine( soundDownload( musicId, onDownloadAfterAction ) );
                };
                // Unlike the main channel, cancelling here hands the dialog row back to the owner.
                System.Action onDownloadCancelAction = delegate() {
                    // ダウンロードキャンセルアクションを実行
                    m_onRustDownloadCancelAction( dialogContWMusicListItemMain_ );
                };
                // Retry after download re-enters RustPlay with the same row.
                System.Action<int> onDownloadReDoAction = ( musicId ) => {
                        MonoSingleton<MenuJukeboxSoundManager>.Instance.RustPlay(musicId, dialogContWMusicListItemMain_);
                };
                
                // ダウンロードダイアログ表示
                MonoSingleton<MenuJukeboxDialogManager>.Instance.InDialogMusicDownload( musicId_
                                                                                      , onDownloadAction
                                                                                      , onDownloadCancelAction
                                                                                      , onDownloadReDoAction );
            }
        }

    }
    
    /**
     * リスト楽曲の停止
     **/
    public void RustStop() {
        if( m_appCueSheetRust != null ) {
            // 停止アクションを実行
            m_onRustStopAction(m_dialogContWMusicListItemMain);

            m_appCueSheetRust.stop();
            // The cue sheet name is captured now because m_beforeRustMusicId may already belong to
            // the next track when the end callback fires.
            string cue_sheet_name = MonoSingleton<AppBgmManager>.Instance.GetCueSheetName(m_beforeRustMusicId);
            m_appCueSheetRust.setPlayEndFunc(
                getRustlCueName(m_beforeRustMusicId),
                () => {
                    MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(cue_sheet_name);
                });
            // Nulling the field at once lets RustPlay start a new sheet immediately, while the old
            // sheet is removed only after its playback ends.
            m_appCueSheetRust = null;
        }
    }

	/**
	 * リスト楽曲の選択枠に反映
	 **/
	public void SetSelectFrame(int musicId_, DialogContWMusicListItemMain dialogContWMusicListItemMain_) {
		if (null != m_appCueSheetRust) {
			// 有効な場合のみ
			if (m_appCueSheetRust.getCueState (getRustlCueName (musicId_)) == CriAtomExPlayback.Status.Playing) {
				m_dialogContWMusicListItemMain = dialogContWMusicListItemMain_;
				m_dialogContWMusicListItemMain.SetSelectFrame (true);
			}
		}
	}
	
	/**
	 * 音楽再生時間更新開始
	 **/
	public void SetTimeStart(int musicId_, MenuJukeboxItemMain menuJukeboxItemMain_) {
		// Rebinds a row to the main track only while its cue reports Playing; a paused cue gets a
		// single setTime call so the row shows the frozen time, otherwise polling resumes and the
		// button switches to pause.
		if (null != m_appCueSheet) {
			// 有効な場合のみ
			if (m_appCueSheet.getCueState (getNomalCueName (musicId_)) == CriAtomExPlayback.Status.Playing) {
				// m_menuJukeboxItemMainを更新
				// 楽曲時に指定
				m_menuJukeboxItemMain = menuJukeboxItemMain_;
				
				if ( m_appCueSheet.isPaused(getNomalCueName(musicId_)) ) {
					setTime();
				} else {
					setTimeStart();
					m_onsetBtnTypePause(menuJukeboxItemMain_);
				}
			}
		}
	}
	
	/**
	 * 音楽再生時間更新アクションをリスト削除
	 **/
	public void SetTimeStopOutsideCallBack(int musicId_) {
		// 前楽曲と同じIDの時のみ更新を停止
		if (m_beforeMusicId == musicId_) {
			// Only time polling is dropped; m_procCueSheet keeps watching for the end, so the ID
			// is still reset when the track finishes.
			m_procSetTime.FuncUpdate = null;
		}
	}
	
	/**
	 * 音楽再生時間更新開始
	 **/
	void setTimeStart() {
		m_procSetTime.FuncUpdate = setTime;
		m_procCueSheet.FuncUpdate = playEndFunc;
	}
	
	/**
	 * 音楽再生時間更新一時停止
	 **/
	void setTimePause() {
		m_procSetTime.FuncUpdate = null;
		m_procCueSheet.FuncUpdate = null;
	}
	
	/**
	 * 音楽再生時間更新停止
	 **/
	void setTimeStop() {
		m_procSetTime.FuncUpdate = null;
		m_procCueSheet.FuncUpdate = null;
		resetMusicId ();
	}
	
	/**
	  * 1F毎に再生時間の取得
	  **/
	private void playEndFunc() {
		long lngTime = getTime ();
		
		// A negative time counts as finished: polling stops and the ID goes to 0, so tapping the
		// same track again starts it fresh instead of resuming.
		if ( lngTime < 0) {
			m_procCueSheet.FuncUpdate = null;
			resetMusicId ();
		}
	}
	
	/**
	 * 1F毎に再生時間の取得
	 **/
	private void setTime() {
		long lngTime = getTime ();

		// 楽曲時間更新アクションを実行
		m_onSetTimeAction( m_menuJukeboxItemMain, lngTime );

		// Example: at 5000 the row is updated with 5000; at -1 the row first gets -1, then the end
		// callback runs and time polling stops.
		if ( lngTime < 0) {
			// 再生終了
			m_onPlayEndAction( m_menuJukeboxItemMain );
			m_procSetTime.FuncUpdate = null;
		}
	}
	
	/**
	  * 楽曲時間取得
	  **/
	private long getTime() {
		// Reads the main channel by the stored ID, so the result is meaningful only while
		// m_beforeMusicId names the playing track.
		return m_appCueSheet.getTime(getNomalCueName(m_beforeMusicId));
	}
	
	/**
	  * 楽曲の情報を初期化
	  **/
	private void resetMusicId() {
		App.Log ("resetMusicId is " + m_beforeMusicId);
		// 0 acts as the no-track value that makes the next NormalPlay call normalStart.
		m_beforeMusicId = 0;
	}
	
	/**
	 *　楽曲の情報取得
	 **/
	private string getNomalCueName(int musicId_) {
		return MonoSingleton<AppBgmManager>.Instance.GetNomalCueName(musicId_);
	}
	/**
	 *　楽曲の情報取得
	 **/
	private string getRustlCueName(int musicId_) {
		return MonoSingleton<AppBgmManager>.Instance.GetRustlCueName(musicId_);
	}
	/**
	 *　楽曲の情報取得
	 **/
	private string getCueSheetName(int musicId_) {
		return MonoSingleton<AppBgmManager>.Instance.GetCueSheetName(musicId_);
	}

	/**
	 * 楽曲ファイルのダウンロード
	 **/
	IEnumerator soundDownload( int musicId_, System.Action<bool> onDownloadAfterAction ) {
		// Paths are downloaded in order, yielding every frame while one is pending; the first
		// error stops the loop, and the callback receives true on error and false on success or on
		// an empty path list.
		bool isError = false;

		// ダウンロードパス
		List<string> downloadPathList = new List<string>();
		downloadPathList = MonoSingleton<AppBgmManager>.Instance.GetDownloadPath(musicId_);

		// キュー総数
		int cnt = downloadPathList.Count;
		
		for( int i = 0; i < cnt; i++ ) {
			App.Log(downloadPathList[i]);
			// ダウンロード
			var wait = AppResourceManager.Download( downloadPathList[i], "Jukebox", null );
			while( wait.keepWaiting ) yield return false;
			
			if( wait.IsError ) {
				isError = true;
				break;
			}
		}
		
		onDownloadAfterAction( isError );
		yield return true;
	}

}
