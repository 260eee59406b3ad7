/*
 * Registers sound cue entries from FluxSoundScriptableObject assets into a caller-supplied
 * FluxCriSoundBase and asks AppCueSheetManager to load each entry's cue sheet. It remembers the
 * sheets it was first to request, so RemoveCueSheet can unload them. Registration runs either all
 * at once or as a coroutine that pauses every rest_ entries. GetData later turns an FCRISoundData
 * into a FluxSoundData by resolving its id and applying volume, start time and fades to the cue
 * sheet.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;


/// <summary>
/// 音鳴らす親
/// </summary>
public class FluxCriSoundManager : FluxCriBaseManager
{
    /// <summary>
    /// 読み込む
    /// </summary>
    public void AddFromScriptableObject<T>(ScriptableObject resourceData_, FluxCriSoundBase soundData_) where T : FluxSoundScriptableObject
    {
        regist((T)resourceData_, soundData_);
    }

    /// <summary>
    /// パスから読み込む
    /// </summary>
    public void AddFromPath<T>(string resourcePath_, FluxCriSoundBase soundData_, string tagName_) where T : FluxSoundScriptableObject
    {
        // A null load is ignored, so a bad path registers nothing.
        var _data = AppResourceManager.Load<T>(resourcePath_, tagName_);
        if (_data != null)
        {
            regist(_data, soundData_);
        }
    }

    /// <summary>
    /// パスから読み込む
    /// </summary>
    public IEnumerator AddFromPath<T>(string resourcePath_, FluxCriSoundBase soundData_, int rest_, string tagName_) where T : FluxSoundScriptableObject
    {
        var _data = AppResourceManager.Load<T>(resourcePath_, tagName_);
        if (_data != null)
        {
            var load = regist(_data, soundData_, rest_);
            while (load.MoveNext())
            {
                yield return load.Current;
            }
        }
    }

    /// <summary>
    /// 読み込む
    /// </summary>
    void regist<T>(T data_, FluxCriSoundBase soundData_) where T : FluxSoundScriptableObject
    {
        // Each registration replaces m_data, so later lookups use only the most recently passed
        // FluxCriSoundBase; it is set before the loop because addCue writes into it.
        m_data = soundData_;
        var _num = data_.dataList.Length;
        for (var i = 0; i < _num; ++i)
        {
            var n = data_.dataList[i];
            addCue(n);
        }
    }

    /// <summary>
    /// 読み込む
    /// </summary>
    IEnumerator regist<T>(T data_, FluxCriSoundBase soundData_, int rest_) where T : FluxSoundScriptableObject
    {
        m_data = soundData_;
        var _num = data_.dataList.Length;
        for (var i = 0; i < _num; ++i)
        {
            var n = data_.dataList[i];
            addCue(n);
            // rest_ must be non-zero, since i % 0 throws. Index 0 always pauses, so with rest_ 3
            // and seven entries it pauses after entries 0, 3 and 6, plus once at the end.
            if (i % rest_ == 0)
            {
                yield return null;
            }
        }
        yield return null;
    }

    /// <summary>
    /// Seの情報を取得
    /// </summary>
    public FluxSoundData GetData(Flux.FCRISoundData soundData_)
    {
        var _data = new FluxSoundData();

        var _playData = getPlayData(soundData_.m_seId);

        if (_playData == null)
        {
            App.Log("sound playData is null. " + " seId:" + soundData_.m_seId);
            // Returns an empty FluxSoundData rather than null; with no cue sheet set, its calls do
            // nothing.
            return _data;
        }

        App.Log("[Flux] GetSoundData() cueSheet:" + _playData.cueSheet +
                   " cueName:" + _playData.cueName + " playType:" + _playData.playType +
                   " volume:" + soundData_.m_volume);
        _data.playData = _playData;

        AppCueSheet _sheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(_playData.cueSheet);

        _data.SetVolume(soundData_.m_volume);

        if (_sheet != null)
        {
            // Seek and fade settings go to the sheet itself; the volume is also stored on the
            // data, for use by Play.
            _sheet.setVolume(soundData_.m_volume);
            _sheet.setSeek(soundData_.m_startTime);
            if (soundData_.m_fadeIn == true)
            {
                _sheet.setFadeInTime(soundData_.m_fadeInTime);
            }
            if (soundData_.m_fadeOut == true)
            {
                _sheet.setFadeOutTime(soundData_.m_fadeOutTime);
            }
        }
        else
        {
            App.Log("cueSheet is null. " + _playData.cueSheet);
        }

        _data.cueSheet = _sheet;

        return _data;
    }

    /// <summary>
    /// データを登録する
    /// </summary>
    /// <param name="data_">Data.</param>
    void addCue(FluxSoundScriptableData data_)
    {
        var _cueName = data_.cueSheet;
        // Keeps only the file name without folder or extension, so "Sound/se_ui.acb" becomes
        // "se_ui"; that short name is the key for lookup, registration and removal.
        var _fileName = Path.GetFileNameWithoutExtension(_cueName);

        var _data = new FluxSoundScriptableData();
        _data.id = data_.id;
        _data.playType = data_.playType;
        _data.cueSheet = _fileName;
        _data.cueName = data_.cueName;

        m_data.AddCueData(_data);

        // Only sheets not yet known to the manager are recorded, so sheets loaded elsewhere are
        // not removed here; the check runs before addCueSheetList, which is called either way.
        if (MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(_fileName) == null)
        {
            if (m_removeTargetCueSheet == null)
            {
                m_removeTargetCueSheet = new List<string>();
            }
            m_removeTargetCueSheet.Add(_fileName);
        }
        MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(_fileName, false, _cueName, null);
    }
}
