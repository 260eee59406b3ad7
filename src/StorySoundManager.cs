/*
 * Manages sound for story scenes. addCueSheet registers cue sheets that the AppCueSheetManager
 * does not already hold and records their names so that removeCueSheet can release them later.
 * Play requests take comma-separated labels from scenario data and resolve them through the
 * engine's storySoundDataList. Each resolved cue gets a StorySoundPlayer, created or reused by key
 * in the engine's shared currentCueList, and players remove themselves from that list through
 * OnComplete. The IsWait methods poll the same list and return 1 while matching sounds are still
 * active and 0 when done.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// ストーリー演出用のサウンド管理
/// </summary>
public class StorySoundManager : MonoBehaviour
{
    /// <summary>
    /// サウンドスキップ用フラグ。falseで鳴らす
    /// </summary>
    public bool soundSkipFlag;

    /// <summary>
    /// 開始時に追加したCueSheet情報
    /// </summary>
    private List<string> _cueSheetList = new List<string>();

    /// <summary>
    /// StoryEngineのゲッター
    /// </summary>
    private StoryEngine storyEngine
    {
        get
        {
            if (AppScene<AppSceneStoryMain>.Instance != null)
            {
                return AppScene<AppSceneStoryMain>.Instance.storyEngine;
            }

            // Null is returned when no AppSceneStoryMain instance exists. Only OnComplete checks
            // for this, so every other method needs a live story scene.
            return null;
        }
    }

    /// <summary>
    /// 再生中の音声の待機処理
    /// </summary>
    public sbyte IsWaitSoundCommand(string waitType_)
    {
        // Only the type "Wait" blocks. Any other string returns 0 at once.
        if (waitType_ == "Wait")
        {
            List<string> keyList = new List<string>(storyEngine.currentCueList.Keys);
            int count = keyList.Count;
            for (int i = 0; i < count; i++)
            {
                // Returns 1 at the first tracked player whose IsSoundStatus is true. An empty
                // currentCueList gives 0.
                if (storyEngine.currentCueList[keyList[i]].IsSoundStatus() == true)
                {
                    return 1; // 動作中のサウンドがなくなるまで待つ
                }
            }
        }

        return 0; // 処理完了
    }

    /// <summary>
    /// フェードオフ中の音声の待機処理
    /// </summary>
    public sbyte IsWaitSoundOffCommand(string label_)
    {
        StorySoundData data;
        // A label that is not in storySoundDataList returns 0 straight away, so nothing is waited
        // on.
        if (storyEngine.dataLoader.storySoundDataList.TryGetValue(label_, out data))
        {
            List<string> keyList = new List<string>(storyEngine.currentCueList.Keys);
            int count = keyList.Count;
            // A player counts as pending only if its cue name and its sheet name both equal the
            // label's and IsSoundOffStatus is true.
            for (int i = 0; i < count; i++)
            {
                // cue名とシート名が同じかつOFFステータスであれば処理中
                if (data.mCueName == storyEngine.currentCueList[keyList[i]].cueName
                    && data.mCueSheet == storyEngine.currentCueList[keyList[i]].cueSheetName
                    && storyEngine.currentCueList[keyList[i]].IsSoundOffStatus())
                {
                    return 1; // 終了未そうな物があるので処理中
                }
            }
        }

        return 0; // 処理完了
    }

    /// <summary>
    /// キューシート単位でフェードオフ中の音声の待機処理
    /// </summary>
    public sbyte IsWaitSoundAllOffCommand(string label_)
    {
        StorySoundData data;
        if (storyEngine.dataLoader.storySoundDataList.TryGetValue(label_, out data))
        {
            List<string> keyList = new List<string>(storyEngine.currentCueList.Keys);
            int count = keyList.Count;
            // Matches on the sheet name alone. Any player from the same sheet in off status keeps
            // this at 1, whatever its cue name.
            for (int i = 0; i < count; i++)
            {
                // シート名が同じかつOFFステータスであれば処理中
                if (data.mCueSheet == storyEngine.currentCueList[keyList[i]].cueSheetName
                    && storyEngine.currentCueList[keyList[i]].IsSoundOffStatus())
                {
                    return 1; // 終了未そうな物があるので処理中
                }
            }
        }

        return 0; // 処理完了
    }

    /// <summary>
    /// キューシートをロードする
    /// </summary>
    public IEnumerator addCueSheet(Dictionary<string, StorySoundData> dic_)
    {
        // Each entry gets a load path built from its cue sheet name before it is registered.
        List<string> keyList = new List<string>(dic_.Keys);
        int count = keyList.Count;
        for (int i = 0; i < count; ++i)
        {
            StorySoundData storySoundData = dic_[keyList[i]];

            // Example: "Sound004_ab_01" splits into ["Sound004","ab","01"] and gives the path
            // "Sound004/ab/Sound004_ab_01". Any other sheet uses mType as the folder, so mType
            // "bgm" with sheet "S1" gives "bgm/S1".
            string[] soundNameArray = storySoundData.mCueSheet.Split('_');
            string path = string.Empty;
            if (soundNameArray[0] == "Sound004")
            {
                path = soundNameArray[0] + "/" + soundNameArray[1] + "/" + storySoundData.mCueSheet;
            }
            else
            {
                path = storySoundData.mType + "/" + storySoundData.mCueSheet;
            }
            string assetName = storySoundData.mCueSheet;
            // Only sheets the manager does not hold yet are added to _cueSheetList. Because of
            // this, removeCueSheet releases only sheets registered here.
            if (MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(assetName) == null)
            {
                _cueSheetList.Add(assetName);
                MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(assetName, false, path, null);
            }
        }

        // Yields a single time, after all the registrations have been requested.
        yield return 0;
    }

    /// <summary>
    /// 種別に応じてサウンドを再生する
    /// </summary>
    public List<StorySoundPlayer> SoundPlay(StoryScenarioData scenarioData_, string type_, bool historyFlag = false)
    {
        return _soundPlay(scenarioData_, type_, 0.0f, historyFlag);
    }

    /// <summary>
    /// 種別に応じてサウンドをシークして再生する
    /// </summary>
    public List<StorySoundPlayer> SoundSeekPlay(StoryScenarioData scenarioData_, string type_, float startSeconds_, bool historyFlag = false)
    {
        return _soundPlay(scenarioData_, type_, startSeconds_, historyFlag);
    }

    /// <summary>
    /// 種別に応じてサウンドを再生する
    /// </summary>
    private List<StorySoundPlayer> _soundPlay(StoryScenarioData scenarioData_, string type_, float startSeconds_, bool historyFlag)
    {
        List<StorySoundPlayer> soundPlayerList = new List<StorySoundPlayer>();
        // Replaying from history ignores the skip flag. Normal playback returns an empty list when
        // skipping is on.
        if (historyFlag == false) // historyFlag=falseの時にskip判定
        {
            // サウンドスキップなら演奏しない
            if (storyEngine.soundManager.soundSkipFlag)
            {
                return soundPlayerList;
            }
        }

        string[] cueNameArray = null;
        // Voice labels come from mVoice and all other types from mArg1. For example "A,B" produces
        // two lookups and can start two cues.
        if (type_ == "voice")
        {
            cueNameArray = scenarioData_.mVoice.Split(',');
        }
        else
        {
            cueNameArray = scenarioData_.mArg1.Split(',');
        }

        int count = cueNameArray.Length;
        for (int i = 0; i < count; ++i)
        {
            StorySoundData data;
            // Unknown labels and entries with an empty sheet name are skipped without a log. Only
            // a sheet that is not loaded is logged.
            if (storyEngine.dataLoader.storySoundDataList.TryGetValue(cueNameArray[i], out data))
            {
                if (data.mCueSheet != string.Empty)
                {
                    AppCueSheet cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(data.mCueSheet);
                    if (cueSheet != null)
                    {
                        string cueName = data.mCueName;
                        // キーは「キューシート名+_cue_+キュー名」で一意
                        string key = cueSheet.name + "_cue_" + cueName;

                        StorySoundPlayer storySoundPlayer;
                        // An existing player with the same key is reused and restarted, not
                        // duplicated. The entry is stored under GetKey(), so that value has to
                        // equal this key or later lookups will miss it.
                        if (storyEngine.currentCueList.TryGetValue(key, out storySoundPlayer) == false)
                        {
                            // リストに無いなら生成
                            storySoundPlayer = new StorySoundPlayer(cueSheet, cueName, type_, scenarioData_, OnComplete);
                            storyEngine.currentCueList.Add(storySoundPlayer.GetKey(), storySoundPlayer);
                        }

                        // A type other than voice, se or bgm still creates, tracks and returns a
                        // player, but nothing starts it.
                        if (type_ == "voice")
                        {
                            storySoundPlayer.SoundPlayVoice(startSeconds_);
                        }
                        else if (type_ == "se")
                        {
                            storySoundPlayer.SoundPlaySe(startSeconds_);
                        }
                        else if (type_ == "bgm")
                        {
                            storySoundPlayer.SoundPlayBgm(startSeconds_);
                        }

                        soundPlayerList.Add(storySoundPlayer);
                    }
                    else
                    {
                        App.Log("cueSheet is null : " + data.mCueSheet);
                    }
                }
            }
        }
        return soundPlayerList;
    }

    /// <summary>
    /// サウンドオフ
    /// </summary>
    /// <param name="scenarioData_"></param>
    public void SoundOff(StoryScenarioData scenarioData_)
    {
        // ラベルからStorySoundDataを取得
        StorySoundData data;
        // Stops only the single cue named by mArg1. A label that is not found does nothing.
        if (storyEngine.dataLoader.storySoundDataList.TryGetValue(scenarioData_.mArg1, out data))
        {
            // キューシートを取得
            AppCueSheet cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(data.mCueSheet);

            // 指定キューをデフォルトでストップさせる
            off(cueSheet, data.mCueName);
        }
    }


    /// <summary>
    /// ボイスオフ
    /// </summary>
    /// <param name="label_"></param>
    public void voiceOff(string label_)
    {
        // ","単位で結合しているので"EM0003_01,EM0005_01"を分割して格納し,1個ずつ消す
        string[] cueNameArray = label_.Split(',');
        // Labels are split on commas in the same way as voice playback, and each found cue is
        // stopped in turn.
        int count = cueNameArray.Length;
        for (int i = 0; i < count; ++i)
        {
            StorySoundData data;
            if (storyEngine.dataLoader.storySoundDataList.TryGetValue(cueNameArray[i], out data))
            {
                // キューシートを取得
                AppCueSheet cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(data.mCueSheet);

                // 指定キューをデフォルトでストップさせる
                off(cueSheet, data.mCueName);
            }
        }
    }

    /// <summary>
    /// キューシート内のサウンドを全て停止する
    /// </summary>
    /// <param name="scenarioData_"></param>
    public void SoundAllOff(StoryScenarioData scenarioData_)
    {
        // ラベルからStorySoundDataを取得
        StorySoundData data;
        // The label only identifies a sheet. Every cue in that sheet is stopped, not just the
        // labelled one.
        if (storyEngine.dataLoader.storySoundDataList.TryGetValue(scenarioData_.mArg1, out data))
        {
            // キューシートを取得
            AppCueSheet cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(data.mCueSheet);

            // キューシート内の全てを停止する
            off(cueSheet);
        }
    }

    /// <summary>
    /// サウンドプレイヤーの再生完了コールバック
    /// </summary>
    /// <param name="soundPlayer_"></param>
    public void OnComplete(StorySoundPlayer soundPlayer_)
    {
        // This callback can run when no story scene instance exists. In that case nothing is
        // removed.
        if (storyEngine != null)
        {
            // リストから削除
            storyEngine.currentCueList.Remove(soundPlayer_.GetKey());
        }
    }

    /// <summary>
    /// キューをオフにする
    /// </summary>
    /// <param name="cueSheet_"></param>
    /// <param name="cueName_"></param>
    private void off(AppCueSheet cueSheet_, string cueName_)
    {
        // Does nothing when the sheet is not loaded or the cue name is empty.
        if (cueSheet_ != null && cueName_ != string.Empty)
        {
            cueSheet_.stop(cueName_, false);
        }
    }

    /// <summary>
    /// キューシートをオフにする
    /// </summary>
    /// <param name="cueSheet_"></param>
    private void off(AppCueSheet cueSheet_)
    {
        // Does nothing when the sheet is not loaded. Otherwise the argument-less stop() is called
        // on the sheet.
        if (null != cueSheet_)
        {
            cueSheet_.stop();
        }
    }

    /// <summary>
    /// cueSheetのキャッシュ削除
    /// </summary>
    public void removeCueSheet()
    {
        // Names stay in _cueSheetList after they are removed from the manager.
        int count = _cueSheetList.Count;
        for (int i = 0; i < count; ++i)
        {
            // Empty names are skipped, and each other recorded sheet is logged and then removed.
            if (_cueSheetList[i] != string.Empty)
            {
                App.Log("removeCueSheet : " + _cueSheetList[i]);
                MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(_cueSheetList[i]);
            }
        }
    }

    /// <summary>
    /// ボイスのみをオフにする
    /// </summary>
    public void voiceAllOff()
    {
        // Keys are copied first and each player is then looked up by key.
        List<string> keyList = new List<string>(storyEngine.currentCueList.Keys);
        int count = keyList.Count;
        for (int i = 0; i < count; i++)
        {
            // Only tracked players of type "voice" are affected. They are stopped with
            // soundForceStop on the player itself, unlike voiceOff, which stops cues through their
            // sheet.
            if (storyEngine.currentCueList[keyList[i]].soundType == "voice")
            {
                storyEngine.currentCueList[keyList[i]].soundForceStop();
            }
        }
    }
}
