/*
 * Holds the shared state for CRI-based sound managers: a FluxCriSoundBase that maps ids to
 * FluxPlayData, and the names of cue sheets to unload when the manager is disposed. FluxSoundData
 * pairs one cue's play data with its AppCueSheet. It starts playback through the sheet and keeps
 * the returned playback handle, so stop, pause, resume, volume and status calls act on that same
 * playback. Play must come before those handle-based calls, and each of them is skipped unless the
 * cue sheet is set and recognises the cue name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FluxCriBaseManager : MonoBehaviour
{
    public class FluxSoundData
    {
        public enum PlayType
        {
            /// <summary>未設定</summary>
            NONE = 0,
            /// <summary>SE</summary>
            SE,
            /// <summary>BGM</summary>
            BGM,
            /// <summary>VOICE</summary>
            VOICE,
        }

        public FluxPlayData playData;           // 再生するCueの情報
        public AppCueSheet cueSheet;			// 再生するCueSheet

        /// <summary>
        /// Set only by Play; the handle-based methods act on whatever Play stored last.
        /// </summary>
        private CriAtomExPlayback m_playBack;   // PlayBackID
        /// <summary>
        /// Applied only at the next Play; use ChangeVolume to alter a sound that is already
        /// playing.
        /// </summary>
        private float m_volume = 1.0f;			// 再生時の音量

        public void Play(PlayType type_ = PlayType.NONE)
        {
            if (isCueName() == false)
            {
                return;
            }

            PlayType _playType;

            if (type_ != PlayType.NONE)
            {
                _playType = type_;
            }
            else
            {
                // With no explicit type, the text is parsed ignoring case, so "bgm" gives BGM.
                // Text that names no member throws, and "NONE" matches no branch below, so nothing
                // plays.
                _playType = (PlayType)Enum.Parse(typeof(PlayType), playData.playType, true);
            }

            if (_playType == PlayType.SE)
            {
                m_playBack = cueSheet.playSeFlux(playData.cueName, m_volume, null);
            }
            else if (_playType == PlayType.BGM)
            {
                m_playBack = cueSheet.playBgmFlux(playData.cueName, m_volume, null);
            }
            else if (_playType == PlayType.VOICE)
            {
                m_playBack = cueSheet.playVoiceFlux(playData.cueName, m_volume, null);
            }
        }

        /// <summary>
        /// PlayBack（再生中の音）が再生終了しているかを取得する
        /// </summary>
        /// <returns><c>true</c> if this instance is state removed; otherwise, <c>false</c>.</returns>
        public bool IsStateRemoved()
        {
            // Stays false when the cue is not playable, so a missing sheet never reads as
            // finished.
            bool _flg = false;

            if (isCueName() == true)
            {

                CriAtomExPlayback.Status _status = m_playBack.GetStatus();
                if (_status == CriAtomExPlayback.Status.Removed)
                {
                    _flg = true;
                }
            }

            return _flg;
        }

        public void SetVolume(float volume_)
        {
            m_volume = volume_;
        }

        public void SetSeek(float time_)
        {
            // Seek and fade-out are set on the whole cue sheet rather than on m_playBack, so they
            // need only the sheet, not a recognised cue name.
            if (cueSheetCheck())
            {
                cueSheet.setSeek(time_);
            }
        }

        public void SetFadeOut(float time_)
        {
            if (cueSheetCheck())
            {
                cueSheet.setFadeOutTime(time_);
            }
        }

        public void Stop(bool forceFlag_ = false)
        {
            if (isCueName() == true)
            {
                cueSheet.stop(m_playBack, forceFlag_);
            }
        }

        public void Pause()
        {
            if (isCueName() == true)
            {
                cueSheet.pause(m_playBack);
            }
        }

        public void Resume()
        {
            if (isCueName() == true)
            {
                cueSheet.resume(m_playBack);
            }
        }

        public void ChangeVolume(float volume_)
        {
            if (isCueName() == true)
            {
                cueSheet.changePlayingVolume(m_playBack, volume_);
            }
        }

        private bool cueSheetCheck()
        {
            return cueSheet != null;
        }

        private bool isCueName()
        {
            // True only when the sheet exists and IsCueName returns true; the chained comparison
            // (false == x) == false reduces to x.
            return cueSheetCheck() == true && false == cueSheet.IsCueName(playData.cueName) == false;
        }

        public void InitStatus()
        {
            if (cueSheetCheck())
            {
                cueSheet.initStatus();
            }
        }
    }

    protected FluxCriSoundBase m_data;	// 再生専用Cueデータ
    protected List<string> m_removeTargetCueSheet;

    /// <summary>
    /// 破棄
    /// </summary>
    public virtual void Dispose()
    {
        // Drops the lookup first, then unloads the recorded sheets while the name list still
        // exists, and only then clears the list.
        m_data = null;
        RemoveCueSheet();
        m_removeTargetCueSheet = null;
    }

    protected FluxPlayData getPlayData(int seId_)
    {
        if (m_data == null)			{ return null; }

        var _playData = m_data.GetPlayData(seId_);

        if (_playData == null)
        {
            // Unknown ids are logged and mapped to null, the same result as when no lookup has
            // been registered.
            App.LogWarning("seId " + seId_ + " not found seId:");
            return null;
        }

        return _playData;
    }

    /// <summary>
    /// 音を鳴らす為に読み込んだCueを削除
    /// </summary>
    public void RemoveCueSheet()
    {
        if (m_removeTargetCueSheet == null)
        {
            return;
        }

        // Without an AppCueSheetManager there is nothing to unload from, so the recorded names are
        // left as they are.
        if (MonoSingleton<AppCueSheetManager>.Instance == null)
        {
            return;
        }

        var _cnt = m_removeTargetCueSheet.Count;
        for (var i = 0; i < _cnt; ++i)
        {
            MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(m_removeTargetCueSheet[i]);
        }
    }
}

/// 音の基底クラス
public abstract class FluxCriSoundBase
{
    protected Dictionary<int, FluxSoundScriptableData> m_basicDataDic;  // データ一覧
    protected FluxCriSoundBase()
    {
        m_basicDataDic = new Dictionary<int, FluxSoundScriptableData>();
    }

    public void AddCueData(FluxSoundScriptableData cueData_)
    {
        // The first entry for an id wins; later duplicates are only logged.
        if (m_basicDataDic.ContainsKey(cueData_.id) == false)
        {
            m_basicDataDic.Add(cueData_.id, cueData_);
        }
        else
        {
            App.LogWarning("already cuedata id:" + cueData_.id);
        }
    }

    /// <summary>
    /// SEIDから該当のキューの再生情報を取得する
    /// </summary>
    /// <returns>The play data.</returns>
    /// <param name="seId_">Se ID.</param>
    public abstract FluxPlayData GetPlayData(int seId_);
}

public class FluxPlayData
{
    /// <summary>キューシート</summary>
    public string cueSheet;
    /// <summary>キュー名</summary>
    public string cueName;
    /// <summary>タイプ</summary>
    public string playType;
}
