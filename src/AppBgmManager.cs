/*
 * Plays background music through cue sheets loaded by AppCueSheetManager, in one of three modes: a
 * fixed screen cue (Basic), a jukebox rotation of up to three music IDs read from save data
 * (Favorite), or a cue named by the caller (Personal). The PlayStart overloads that take a cue
 * sheet name or a BgmType first rebuild the jukebox list, and if it is non-empty they start the
 * jukebox instead. Cues are played with looping off, and each has an end callback that restarts or
 * advances it. That callback acts only while bgmPlayStatus still matches its mode. The playing cue
 * is kept in a two-slot array whose current index flips on each recorded play.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AppBgmManager : MonoSingleton<AppBgmManager>
{
    /// <summary>
    /// Tag passed with every download request made by MusicDownload.
    /// </summary>
    public const string TagName = "JukeBoxManager";
    /// <summary>
    /// Positive music IDs from the three jukebox save keys, in key order; rebuilt by
    /// setJukeboxPlayList on each PlayStart and download.
    /// </summary>
    private List<int> jukeboxPlayList = new List<int> ();
    /// <summary>
    /// Index into jukeboxPlayList of the track playing or to play next; favoritePlayAction wraps it
    /// to 0 once it runs past the end.
    /// </summary>
    public int m_currentjukeboxPlayNumber = 0;
    private const float fadeOutTime = 0.5f;
    /// <summary>
    /// Shared end callback for Personal playback; the delegate re-registers itself, so the cue
    /// restarts until the status changes.
    /// </summary>
    private Action rePlayAction;
    /// <summary>
    /// Read by every end callback, so setting it to None before stopping keeps those callbacks from
    /// restarting a stopped cue.
    /// </summary>
    private BgmPlayStatus bgmPlayStatus = BgmPlayStatus.None;

    /// <summary>
    /// Slot in m_cueSheetInfoArray holding the playing cue; the other slot is m_nextCueSheetInfoNo,
    /// and the two are always opposite after a play is recorded.
    /// </summary>
    private int m_currentCueSheetInfoNo = 0;
    private int m_nextCueSheetInfoNo = 0;
    /// <summary>
    /// Two slots; an entry with null cueSheet means nothing is recorded there.
    /// </summary>
    public AppBgmManager.CueSheetInfo[] m_cueSheetInfoArray = new AppBgmManager.CueSheetInfo[]{ new AppBgmManager.CueSheetInfo(), new AppBgmManager.CueSheetInfo() };
    private AppBgmManager.BgmType _bgmTypeBefore;

    public void BgmReset()
    {
        // Replaces both slot entries without calling stop or removing their cue sheets, then
        // clears the jukebox state.
        m_cueSheetInfoArray [m_currentCueSheetInfoNo] = new AppBgmManager.CueSheetInfo ();
        m_cueSheetInfoArray [m_nextCueSheetInfoNo] = new AppBgmManager.CueSheetInfo ();
        bgmPlayStatus = BgmPlayStatus.None;
        jukeboxPlayList = new List<int> ();
        ResetJukeboxPlayNumter ();
    }

    /// <summary>
    /// Writes into the next slot and makes it current, so the indices swap: with next = 1 the entry
    /// goes to slot 1, current becomes 1 and next becomes 0. From the initial 0/0 state the first
    /// entry lands in slot 0.
    /// </summary>
    private void addCueSheetInfo ( AppBgmManager.CueSheetInfo _cueSheetInfo ){
        m_cueSheetInfoArray [m_nextCueSheetInfoNo] = _cueSheetInfo;

        if (m_nextCueSheetInfoNo == 0) {
            m_currentCueSheetInfoNo = 0;
            m_nextCueSheetInfoNo = 1;
        } else {
            m_currentCueSheetInfoNo = 1;
            m_nextCueSheetInfoNo = 0;
        }
    }

    /// <summary>
    /// 音楽ファイルのダウンロードメソッド
    /// </summary>
    public void MusicDownload()
    {
        // Rebuilds the list from save data so the requests match the saved jukebox choices.
        setJukeboxPlayList ();
        AppResourceManager.Download (SysSound.GetBasicBgm ().cueSheetAcbDownloadPath, TagName);
        AppResourceManager.Download (SysSound.GetBasicBgm ().cueSheetAwbDownloadPath, TagName);

        // GetDownloadPath supplies two or three paths per ID; requests are issued in list order
        // under TagName.
        for (int i = 0; i < jukeboxPlayList.Count; i++) {
            List<string> cueDownloadPath = new List<string> ();
            cueDownloadPath = GetDownloadPath (jukeboxPlayList [i]);
            int j, len;
            for (j = 0, len = cueDownloadPath.Count; j < len; j++) {
                AppResourceManager.Request request = AppResourceManager.Download (cueDownloadPath [j], TagName);
            }
        }
    }

    /// <summary>
    /// 演出時のBGM再生の呼出用
    /// </summary>
    /// <param name="cueSheetName_">Cue sheet name.</param>
    public void PlayStart( string cueSheetName_ )
    {
        // A non-empty jukebox overrides the requested cue; favoritePlayStart leaves a jukebox that
        // is already playing undisturbed.
        setJukeboxPlayList ();
        if (jukeboxPlayList.Count > 0) {
            favoritePlayStart ();
        } else {
            playStop ();
            // Takes the last three characters as the music ID, so "xyz045" gives 45. A name
            // shorter than three characters makes Substring throw, and non-digit characters make
            // int.Parse throw.
            int _musicId = int.Parse (cueSheetName_.Substring (cueSheetName_.Length - 3, 3));

            AppCueSheet _cueSheet = AddCueSheet (_musicId);

            if (_cueSheet != null) {
                string cueName = GetNomalCueName (_musicId);
                // Looks up the current slot when the cue ends rather than capturing this cue, so
                // it replays whatever Personal cue is current at that time.
                rePlayAction = delegate
                {
                    if (bgmPlayStatus == BgmPlayStatus.Personal && m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet != null) {
                        m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet.setLoopFlg (false);
                        m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet.setFadeOutTime (fadeOutTime);
                        m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet.playBgm (m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueName, rePlayAction);
                    }
                };
                // Set before playBgm so the end callback sees Personal.
                bgmPlayStatus = BgmPlayStatus.Personal;
                AppBgmManager.CueSheetInfo _cueSheetInfo = new AppBgmManager.CueSheetInfo ();
                _cueSheetInfo.cueName = cueName;
                _cueSheetInfo.cueSheet = _cueSheet;
                _cueSheetInfo.cueSheet.setLoopFlg (false);
                _cueSheetInfo.cueSheet.setFadeOutTime (fadeOutTime);
                _cueSheetInfo.cueSheet.playBgm (_cueSheetInfo.cueName, rePlayAction);
                addCueSheetInfo (_cueSheetInfo);
            }
        }
    }

    /// <summary>
    /// ユーザ画面でのBGM再生の呼出用
    /// </summary>
    /// <param name="bgmType_">Bgm type.</param>
    public void PlayStart (BgmType bgmType_, bool forceFlag_ = false)
    {
        setJukeboxPlayList ();
        // forceFlag_ lets a screen cue play even when a jukebox is saved.
        if (jukeboxPlayList.Count > 0 && !forceFlag_) {
            favoritePlayStart ();
        } else {
            // The cue name is the enum's integer value as text, so BgmType.Cue3 gives "3".
            int _bgmIndex = (int)bgmType_;
            string _cueName = _bgmIndex.ToString ();

            // 呼び出し側の都合で入る事があるので
            if (m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueName == _cueName) {
                // Leaves the same screen cue playing instead of stopping and restarting it. A
                // jukebox or Personal cue name never matches these numeric names.
                return;
            }
            playStop ();

            // Screen cues all come from the fixed normal cue sheet.
            AppCueSheet _cueSheet = addCueSheetNormal ();

            if (_cueSheet != null) {
                bgmPlayStatus = BgmPlayStatus.Basic;
                AppBgmManager.CueSheetInfo _cueSheetInfo = new AppBgmManager.CueSheetInfo ();
                _cueSheetInfo.cueName = _cueName;
                _cueSheetInfo.cueSheet = _cueSheet;
                App.Log ("[BGM:Play]" + _cueSheetInfo.cueSheet.cueSheetName + " => " + _cueSheetInfo.cueName);
                _cueSheetInfo.cueSheet.setLoopFlg (false);
                _cueSheetInfo.cueSheet.setFadeOutTime (fadeOutTime);
                _cueSheetInfo.cueSheet.playBgm (_cueSheetInfo.cueName, basicRePlayAction);
                addCueSheetInfo (_cueSheetInfo);
            }
        }
    }

    /// <summary>
    /// Restarts the current screen cue when it ends, for as long as the status is still Basic. A
    /// cue stopped by a switch to another screen cue leaves the new cue, still playing, alone.
    /// </summary>
    private void basicRePlayAction()
    {
        // Only a cue whose playback state is Removed is restarted, so a callback fired while the
        // current cue is still playing does nothing.
        if (bgmPlayStatus == BgmPlayStatus.Basic && m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet != null
            && m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet.getCueState (m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueName) == CriAtomExPlayback.Status.Removed) {
            m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet.setLoopFlg (false);
            m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet.setFadeOutTime (fadeOutTime);
            m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet.playBgm (m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueName, basicRePlayAction);
        }
    }

    /// <summary>
    /// パーソナルの再生の呼出用
    /// </summary>
    /// <param name="cueSheetName_">Cue sheet name.</param>
    public void PlayStart( string cueSheetName_ ,string cueName_ ,string cueSheetPath_ )
    {
        // Unlike the other overloads, this one ignores the jukebox list.
        playStop();
        AppCueSheet _cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(cueSheetName_, false, cueSheetPath_);
        // Set before the null check, so the status is Personal even if no cue sheet was returned.
        bgmPlayStatus = BgmPlayStatus.Personal;
        if (_cueSheet != null) {
            rePlayAction = delegate
            {
                if (bgmPlayStatus == BgmPlayStatus.Personal && m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet != null ) {
                    m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet.setLoopFlg(false);
                    m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet.setFadeOutTime(fadeOutTime);
                    m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet.playBgm(m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueName, rePlayAction);
                }
            };
            bgmPlayStatus = BgmPlayStatus.Personal;
            AppBgmManager.CueSheetInfo _cueSheetInfo = new AppBgmManager.CueSheetInfo();
            _cueSheetInfo.cueName = cueName_;
            _cueSheetInfo.cueSheet = _cueSheet;
            _cueSheetInfo.cueSheet.setLoopFlg(false);
            _cueSheetInfo.cueSheet.setFadeOutTime(fadeOutTime);
            _cueSheetInfo.cueSheet.playBgm(_cueSheetInfo.cueName, rePlayAction);
            addCueSheetInfo (_cueSheetInfo);
        }
    }


    /// <summary>
    /// 演出時のBGMの停止の呼出用
    /// </summary>
    public void PlayStop()
    {
        playStop();
    }

    /// <summary>
    /// パーソナル時のBGMの停止の呼出用
    /// </summary>
    public void PlayStop(string cueSheetName_)
    {
        // The argument is not used; the call is ignored while the jukebox plays, so the rotation
        // continues.
        if (bgmPlayStatus == BgmPlayStatus.Favorite) {
            return;
        }
        playStop();
    }

    /// <summary>
    /// BGM停止の呼出用
    /// </summary>
    private void playStop()
    {
        // Returns early when nothing is recorded as playing, so repeated calls are harmless.
        if (bgmPlayStatus == BgmPlayStatus.None) {
            return;
        }
        bgmPlayStatus = BgmPlayStatus.None;
        if (m_cueSheetInfoArray[m_currentCueSheetInfoNo].cueSheet != null) {
            // Copies the indices and cue sheets into locals so the end callback uses the sheets as
            // they were at stop time, even after the slots flip on the next play.
            int _currentCueSheetInfoNo = m_currentCueSheetInfoNo;
            int _nextCueSheetInfoNo = m_nextCueSheetInfoNo;
            AppCueSheet _cueSheetCurrent = m_cueSheetInfoArray[_currentCueSheetInfoNo].cueSheet;
            AppCueSheet _cueSheetNext = m_cueSheetInfoArray[_nextCueSheetInfoNo].cueSheet;
            m_cueSheetInfoArray[m_currentCueSheetInfoNo].cueSheet.setPlayEndFunc(m_cueSheetInfoArray[m_currentCueSheetInfoNo].cueName, delegate {
                if (_cueSheetCurrent != null) {
                    bool _isRemove = true;
                    // Keeps the sheet loaded when the other slot holds a sheet with the same name,
                    // so it is not unloaded while that slot still refers to it.
                    if (_cueSheetNext != null && _cueSheetNext.cueSheetName == _cueSheetCurrent.cueSheetName) {
                        _isRemove = false;
                    }
                    if (_isRemove) {
                        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(_cueSheetCurrent.cueSheetName);
                    }
                }
            });
            // The end callback registered above runs the cue sheet removal after stop, and the
            // slot is then cleared so ChangeVolume and the callbacks find no current cue.
            m_cueSheetInfoArray[m_currentCueSheetInfoNo].cueSheet.stop();
            m_cueSheetInfoArray[m_currentCueSheetInfoNo] = new AppBgmManager.CueSheetInfo();
        }
    }

    private void favoritePlayStart()
    {
        // A jukebox already playing keeps its current track and position.
        if (bgmPlayStatus == BgmPlayStatus.Favorite) {
            return;
        }
        playStop ();

        favoritePlayAction ();
    }

    private void favoritePlayAction()
    {
        // Wraps the index. With a list of two IDs and the index advanced to 2, it resets to 0 and
        // the first track plays again.
        if (m_currentjukeboxPlayNumber >= jukeboxPlayList.Count) {
            ResetJukeboxPlayNumter ();
        }
        // IDs above 900 also load the normal cue sheet inside AddCueSheet.
        AppCueSheet _cueSheet = AddCueSheet (jukeboxPlayList [m_currentjukeboxPlayNumber]);

        if (_cueSheet != null) {
            bgmPlayStatus = BgmPlayStatus.Favorite;
            AppBgmManager.CueSheetInfo _cueSheetInfo = new AppBgmManager.CueSheetInfo ();
            _cueSheetInfo.cueName = GetNomalCueName (jukeboxPlayList [m_currentjukeboxPlayNumber]);
            _cueSheetInfo.cueSheet = _cueSheet;
            App.Log ("[BGM:Play]" + _cueSheetInfo.cueSheet.cueSheetName + " => " + _cueSheetInfo.cueName);
            _cueSheetInfo.cueSheet.setLoopFlg (false);
            _cueSheetInfo.cueSheet.setFadeOutTime (fadeOutTime);
            _cueSheetInfo.cueSheet.playBgm (_cueSheetInfo.cueName, favoriteRePlayAction);
            addCueSheetInfo (_cueSheetInfo);
        }
    }

    /// <summary>
    /// Runs when a jukebox track ends. It advances the index and unloads the finished track's cue
    /// sheet directly rather than through playStop, then plays the next track. If the status is no
    /// longer Favorite, it does nothing.
    /// </summary>
    private void favoriteRePlayAction()
    {
        if (bgmPlayStatus == BgmPlayStatus.Favorite) {
            m_currentjukeboxPlayNumber++;
            if (m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet != null) {
                MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet (m_cueSheetInfoArray [m_currentCueSheetInfoNo].cueSheet.cueSheetName);
            }
            favoritePlayAction ();
        }
    }

    private void setJukeboxPlayList()
    {
        jukeboxPlayList = new List<int> ();
        // A missing key reads as 0, and any value of 0 or below is left out, so the list holds 0
        // to 3 IDs.
        int jukebox1 = AppSaveDataManager.GetInt (SysOption.localKeyJukebox1, 0);
        int jukebox2 = AppSaveDataManager.GetInt (SysOption.localKeyJukebox2, 0);
        int jukebox3 = AppSaveDataManager.GetInt (SysOption.localKeyJukebox3, 0);
        if (jukebox1 > 0) {
            jukeboxPlayList.Add (jukebox1);
        }
        if (jukebox2 > 0) {
            jukeboxPlayList.Add (jukebox2);
        }
        if (jukebox3 > 0) {
            jukeboxPlayList.Add (jukebox3);
        }
    }

    /// <summary>
    /// ジュークボックス再生番号のリセット
    /// </summary>
    public void ResetJukeboxPlayNumter()
    {
        m_currentjukeboxPlayNumber = 0;
    }


    /// <summary>
    /// 音量変更用
    /// </summary>
    /// <param name="volume_">Volume.</param>
    public void ChangeVolume( float volume_ )
    {
        // Only the current slot's cue sheet is changed; with nothing playing the call does
        // nothing.
        if (m_cueSheetInfoArray[m_currentCueSheetInfoNo].cueSheet != null) {
            m_cueSheetInfoArray[m_currentCueSheetInfoNo].cueSheet.changeVolume(volume_);
        }
    }

    public AppCueSheet AddCueSheet(int musicId_)
    {
        // For IDs above 900, the normal cue sheet is loaded as well; its return value is discarded
        // and only the music's own sheet is returned.
        if (musicId_ > 900) {
            addCueSheetNormal ();
        }
        string cueSheetName = MonoSingleton<AppBgmManager>.Instance.GetCueSheetName (musicId_);
        string cueSheetfilePath = MonoSingleton<AppBgmManager>.Instance.GetCueSheetPath (musicId_);
        AppCueSheet _cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList( cueSheetName, false, cueSheetfilePath);
        return _cueSheet;
    }

    private AppCueSheet addCueSheetNormal ()
    {
        return  MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList( GetNormalCueSheetName(), false, GetNormalCueSheetNamePath());
    }

    /// <summary>
    /// ノーマルに登録されているCueNameの展開
    /// </summary>
    /// <returns>The nomal cue name.</returns>
    /// <param name="musicId_">Music id.</param>
    public string GetNomalCueName( int musicId_ ){
        // The format "0" writes the ID as a plain integer, so 7 gives "jukebox7_1".
        return string.Format( "jukebox{0:0}_1", musicId_ );
    }

    /// <summary>
    /// ジュークボックスに登録されているCueNameの展開
    /// </summary>
    /// <returns>The rustl cue name.</returns>
    /// <param name="musicId_">Music id.</param>
    public string GetRustlCueName( int musicId_ ){
        // Same pattern with suffix _2, so 7 gives "jukebox7_2".
        return string.Format( "jukebox{0:0}_2", musicId_ );
    }

    /// <summary>
    /// Pathの展開、基本的にプロジェクト作成時に作成されるBGM、ジュークボックスファイル両方
    /// </summary>
    /// <returns>The download paths.</returns>
    public List<string> GetDownloadPath( int musicId_ ){
        List<string> path = new List<string> ();
        // IDs above 900 take only the music's .acb path plus both basic BGM paths, matching
        // AddCueSheet, which loads the normal sheet for these IDs. Other IDs take the music's .acb
        // and .awb.
        if (musicId_ > 900) {
            path.Add (SysSound.GetMusic (musicId_).cueSheetAcbDownloadPath);
            path.Add (SysSound.GetBasicBgm ().cueSheetAcbDownloadPath);
            path.Add (SysSound.GetBasicBgm ().cueSheetAwbDownloadPath);

        } else {
            path.Add (SysSound.GetMusic (musicId_).cueSheetAcbDownloadPath);
            path.Add (SysSound.GetMusic (musicId_).cueSheetAwbDownloadPath);
        }
        return path;
    }
    /// <summary>
    /// ノーマルに登録されているCueSheet名の展開
    /// </summary>
    /// <returns>The normal cue sheet name.</returns>
    public string GetNormalCueSheetName(){
        return "Sound003_001_001";
    }

    /// <summary>
    /// ノーマルに登録されているCueSheetファイルのパスの展開
    /// </summary>
    /// <returns>The normal cue sheet path.</returns>
    public string GetNormalCueSheetNamePath(){
        return "Sound003/Sound003_001_001";
    }
    /// <summary>
    /// ジュークボックスに登録されているCueSheetNameの展開
    /// </summary>
    /// <returns>The cue sheet name.</returns>
    /// <param name="musicId_">Music id.</param>
    public string GetCueSheetName( int musicId_ ){
        // Both this and GetCueSheetPath come from the SysSound music entry, and AddCueSheet passes
        // them to addCueSheetList as a pair.
        return SysSound.GetMusic (musicId_).cueSheetName;
    }

    /// <summary>
    /// ジュークボックスに登録されているCueSheetNameのパスの展開
    /// </summary>
    /// <returns>The cue sheet path.</returns>
    /// <param name="musicId_">Music id.</param>
    public string GetCueSheetPath( int musicId_ ){
        return SysSound.GetMusic (musicId_).cueSheetPath;
    }

    /// <summary>
    /// One slot entry pairing a cue name with the cue sheet that plays it; null fields mark an
    /// empty slot.
    /// </summary>
    [Serializable]
    public class CueSheetInfo
    {
        public string cueName = null;
        public AppCueSheet cueSheet = null;
    }

    /// <summary>
    /// Playback mode checked by each end callback; None means nothing is recorded as playing.
    /// </summary>
    public enum BgmPlayStatus
    {
        None,
        Basic,
        Favorite,
        Personal,
    }

    /// <summary>
    /// Each value's integer becomes the cue name played from the normal cue sheet by
    /// PlayStart(BgmType).
    /// </summary>
    public enum BgmType
    {
        None = 0,
        Cue1,
        Cue2,
        Cue3,
        Cue4,
        Cue5,
        Cue6,
        Cue7,
        Cue8,
        Cue9,
        Cue10,
        Cue11,
    }
}
