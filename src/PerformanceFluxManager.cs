/*
 * Drives one scene's performance playback with Flux sequences: a single "all" sequence runs
 * alongside a list of show sequences that play one after another. Sequences are registered first
 * through SetFluxSeqAll and AddFluxSeqList, which turn off PlayOnStart so that only Play starts
 * them. Play then chains the show list and starts both tracks, and Stop, Pause, Resume and the
 * speed toggle act on the all sequence and the show sequence currently playing.
 * SetPerformanceTimeEvent hooks FluxManager time callbacks to feed CurrentTime and the show flags,
 * while setParentObj collects the link object's children and checks their names against the master
 * file.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Linq;
using UnityEngine.Events;
using Flux;

/// <summary>
/// FluxPerformance管理クラス.
/// 各シーンごとにインスタンスを作成する
/// </summary>
public class PerformanceFluxManager : BaseFluxManager<PerformanceFluxManager>
{
    #region 旧Flux Master

    /// 登録済みSE情報
    public ScriptableObject testSoundFile;

    /// 登録済みキャラクターボイスファイル
    public ScriptableObject testVoiceFile;

    /// 登録済み会話メッセージ情報
    public ScriptableObject testMessageInfoFile;

    /// 登録済み会話メッセージ情報
    public ScriptableObject testMessageDataFile;

    /// 登録済みEmoアイコン情報
    public ScriptableObject testEmoIconFile;

    /// 登録済みナレーションメッセージ情報
    public ScriptableObject testNarrationFile;

    /// 登録済みテキスト通知情報
    public ScriptableObject testShowLabelInfoFile;

    /// 登録済み通知メッセージ情報
    public ScriptableObject testShowLabelDataFile;

    /// 登録済データファイル(マスターファイル)
    public PerformanceDownloadScriptableObject checkMasterFile;

    /// 再現するキャラクターのID
    public int[] charactorIds;

    /// プレハブ化されたキャラクターのGameObject
    public GameObject[] testCharactorObjs;

    /// キャラクターのテクスチャ
    public Texture[] testCharactorTexture;

    /// ソーシャルリンクの鞄アイテム.
    public GameObject testLinkBalloonObj;

    /// ナレーションオブジェクト
    public GameObject testNarrationObj;

    #endregion

    #region 旧FluxManager
    public GameObject fluxSeqAll;

    public GameObject[] fluxSeqList;

    /// <summary>
    /// Maps a parent object to its child objects; rebuilt from scratch on each setParentObj call
    /// and handed to SetParentObjs.
    /// </summary>
    Dictionary<GameObject, List<GameObject>> m_itemList;

    GameObject[] m_charactorObjs;

    CharactorSdScript[] m_charactorScripts;

    GameObject m_linkBalloonObj;

    /// <summary>
    /// Set only by SetFluxSeqAll; Play, Stop and speedChange dereference it without a null check,
    /// so it must be registered before those calls.
    /// </summary>
    FSequence m_fluxSeqAll;
    /// <summary>
    /// Created in onAwake; its Seq is the show sequence currently playing and changes as the chain
    /// advances.
    /// </summary>
    FluxSeqControlShow m_fluxShowContrl;

    FluxSpeedControl m_fluxSpeedContrl = null;

    /// <summary>
    /// 再生中のフローの総再生時間を返す
    /// </summary>
    public float CurrentTime { get; private set; }
    /// <summary>
    /// These getters return 0 until an all sequence is registered, instead of throwing.
    /// </summary>
    public float CurrentAllTime { get { if (m_fluxSeqAll != null) { return m_fluxSeqAll.CurrentTime; } return 0f; } }
    public int CurrentAllFrame { get { if (m_fluxSeqAll != null) { return m_fluxSeqAll.CurrentFrame; } return 0; } }
    /// <summary>
    /// Reads the frame of whichever show sequence is current, so the value restarts when the chain
    /// moves to the next sequence.
    /// </summary>
    public int CurrentSeqFrame { get { if (m_fluxShowContrl != null && m_fluxShowContrl.Seq != null) { return m_fluxShowContrl.Seq.CurrentFrame; } return 0; } }

    /// <summary>
    /// Show length in whole seconds from OnShowTimeSetAction; the int cast truncates, e.g. 12.7
    /// becomes 12.
    /// </summary>
    int m_showLengthTime = 0;


    /// <summary>
    /// Set true when the show length arrives and set false only in onAwake.
    /// </summary>
    public bool IsShowPlaying { get; private set; }
    public bool IsShowFinished { get; private set; }
    /// <summary>
    /// Both report false when no all sequence is registered.
    /// </summary>
    public bool IsAllFinished { get { if (m_fluxSeqAll != null) { return m_fluxSeqAll.IsFinished; } return false; } }
    public bool IsPaused { get { if (m_fluxSeqAll != null) { return m_fluxSeqAll.IsPaused; } return false; } }

    /// <summary>
    /// 初期化処理.
    /// </summary>
    protected override void onAwake()
    {
        base.onAwake();

        // The controllers exist only after this point, so registration, Play and the speed methods
        // need onAwake to have run.
        m_fluxShowContrl = new FluxSeqControlShow();
        m_fluxSpeedContrl = new FluxSpeedControl();

        m_showLengthTime = 0;
        CurrentTime = 0f;
        IsShowFinished = false;
        IsShowPlaying = false;
    }


    /// ゲーム開始時に呼ばれる関数.
    private void Start()
    {
    }

    /// <summary>
    /// フローシーケンスの登録処理.
    /// （テスト用の登録方法）
    /// </summary>
    public FSequence TestRegistFSequenceAll(GameObject targetObj_, GameObject parentObj_ = null)
    {
        // オブジェクト情報をFluxで扱えるように変換して保持.
        if (parentObj_ != null)
        {
            // The target is reparented before its FSequence is fetched, and any existing parent is
            // replaced.
            targetObj_.transform.parent = parentObj_.transform;
        }
        FSequence seq = targetObj_.GetComponent<FSequence>();
        // SetFluxSeqAll dereferences the sequence, so a target without an FSequence throws here.
        SetFluxSeqAll(seq);

        return seq;
    }

    /// <summary>
    /// Returns null when idx is at or past the array length, e.g. 3 objects and idx 3; otherwise
    /// every object is added to the show list in array order and the last one's sequence is
    /// returned.
    /// </summary>
    public FSequence TestRegistFSequenceList(GameObject[] targetObjList_, GameObject parentObj_ = null, Action<FSequence> finish_ = null, int idx = 0)
    {
        if (targetObjList_.Length <= idx)
        {
            return null;
        }

        FSequence seq = null;
        int max = targetObjList_.Length;
        for(int cnt = 0; cnt < max; cnt++)
        {
            FSequence seqNext = targetObjList_[cnt].GetComponent<FSequence>();
            AddFluxSeqList(seqNext);
            seq = seqNext;           
        }

        return seq;
    }

    public FSequence GetFSequence(GameObject targetObj_, GameObject parentObj_ = null)
    {
        // オブジェクト情報をFluxで扱えるように変換して保持.
        if (parentObj_ != null)
        {
            targetObj_.transform.parent = parentObj_.transform;
        }

        FSequence seq =targetObj_.GetComponent<FSequence>();
        if(seq == null)
        {
            // Only logs; the null result is still returned to the caller.
            App.LogError(targetObj_.name + " not have FSequence.");
        }
        return seq;
    }

    public void SetFluxSeqAll(FSequence seq_)
    {
        m_fluxSeqAll = seq_;
        // Disabled so the sequence waits for Play instead of starting on its own.
        seq_.PlayOnStart = false;
    }

    public void AddFluxSeqList(FSequence seq_)
    {
        m_fluxShowContrl.Add(seq_);
        seq_.PlayOnStart = false;
    }

    /// <summary>
    /// Assigns rather than adds the FluxManager handlers, so each call replaces the previous hooks.
    /// The set handler stores the truncated length, passes it to setCall_ and marks the show as
    /// playing.
    /// </summary>
    public void SetPerformanceTimeEvent(Action<int> setCall_)
    {
        // FluxManager に組み込まれているアクションリスナにイベントのフックを登録する。
        FluxManager.Instance.OnShowTimeSetAction = (data_) => { m_showLengthTime = (int)data_.LengthTime; setCall_(m_showLengthTime); IsShowPlaying = true; };
        // Compares float seconds with the whole-second length, e.g. length 12 and time 12.0 marks
        // the show finished. The flag is never cleared here.
        FluxManager.Instance.OnShowTimeAction = (sec_) => { CurrentTime = sec_; if (m_showLengthTime <= CurrentTime) { IsShowFinished = true; } };
    }
    /// <summary>
    /// 再生処理.
    /// </summary>
    public void Play(Action once_)
    {
        // The first callback runs at each handover between show sequences, not at the end of the
        // last one, and ResetParent runs before once_. The final-end callback does nothing.
        m_fluxShowContrl.SetListener(
            () => {
                ResetParent();
                once_();
            },
            () => { }
        );
            
        // The all sequence and the first show sequence start together and run in parallel.
        m_fluxSeqAll.Play();
        m_fluxShowContrl.Seq.Play();
    }


    /// <summary>
    /// 停止処理.
    /// </summary>
    public void Stop()
    {
        // Unlike Pause and Resume, this assumes both sequences are set.
        m_fluxSeqAll.Stop();
        m_fluxShowContrl.Seq.Stop();
    }

    /// <summary>
    /// 再生停止.
    /// </summary>
    public void Pause()
    {
        if (m_fluxSeqAll != null)
        {
            m_fluxSeqAll.Pause();
        }
        if (m_fluxShowContrl != null && m_fluxShowContrl.Seq != null)
        {
            m_fluxShowContrl.Seq.Pause();
        }
    }

    /// <summary>
    /// 再生再開.
    /// </summary>
    public void Resume()
    {
        if (m_fluxSeqAll != null)
        {
            m_fluxSeqAll.Resume();
        }
        if (m_fluxShowContrl != null && m_fluxShowContrl.Seq != null)
        {
            m_fluxShowContrl.Seq.Resume();
        }
    }


    /// <summary>
    /// 演出のスピードを変更
    /// </summary>
    /// <returns>設定されているスピード</returns>
    public float SpeedChange()
    {
        // Toggles the speed between 1 and 3 and applies the new value to both tracks.
        float speed = m_fluxSpeedContrl.SpeedChange();
        speedChange(speed);
        return speed;
    }

    /// <summary>
    /// 演出のスピードをデフォルトに戻す
    /// </summary>
    /// <returns>設定されているスピード</returns>
    public float SpeedDefault()
    {
        float speed = m_fluxSpeedContrl.SpeedDefault();
        speedChange(speed);
        return speed;
    }

    void speedChange(float speed_)
    {
        // Only the current show sequence is changed; later sequences in the chain copy this speed
        // when they start.
        m_fluxSeqAll.Speed = speed_;
        m_fluxShowContrl.Seq.Speed = speed_;
    }

    public bool IsSpeedDefault()
    {
        return m_fluxSpeedContrl.IsDefault();
    }

    /// <summary>
    /// 親オブジェクトのセット
    /// </summary>
    /// <param name="file"></param>
    void setParentObj(PerformanceDownloadScriptableObject file)
    {
        // Looks the stage root up by its hierarchy path and returns silently after logging if it
        // is absent.
        GameObject finder = GameObject.Find("App/UIRoot/UIPanel_3D/All");
        if (finder == null)
        {
            App.Log("All object is null.");
            return;
        }
        PerformanceStageAllMain all = finder.GetComponent<PerformanceStageAllMain>();

        // 登録用ディクショナリー.
        m_itemList = new Dictionary<GameObject, List<GameObject>>();

        //-----------------//
        //Linkオブジェクト用
        //-----------------//
        m_itemList.Add(all.linkObj, new List<GameObject>());

        // Linkオブジェクトの子供を取得していく
        var masterList = new List<string>();
        // Each child is stored under the link object and its name is recorded for the master check
        // below.
        for (int cnt = 0, max = all.linkObj.transform.childCount; cnt < max; cnt++)
        {
            App.Log("child:" + all.linkObj.transform.GetChild(cnt).name);
            m_itemList[all.linkObj].Add(all.linkObj.transform.GetChild(cnt).gameObject);
            masterList.Add(all.linkObj.transform.GetChild(cnt).name);
        }

        SetParentObjs(m_itemList);

        #region masterチェック
        //---
        //マスターチェック
        //---
        if (file == null) { return; }

        //placeListをリスト化
        int plMax = file.placeList.Length;
        // Collects the expected names from Link_Obj entries: objectName when it is longer than one
        // character, else the resource file name without extension, e.g. "Chara/Bag01.prefab"
        // gives "Bag01".
        var scriptList = new List<string>();
        for (int plCnt = 0; plCnt < plMax; plCnt++)
        {
            if (file.placeList[plCnt].type != PerformanceDownloadType.Link_Obj) { continue; }
            var dataList = file.placeList[plCnt].dataList;
            for (int dCnt = 0, dMax = dataList.Length; dCnt < dMax; dCnt++)
            {
                if(dataList[dCnt].objectName.Length > 1)
                    scriptList.Add(dataList[dCnt].objectName);
                else
                    scriptList.Add(Path.GetFileNameWithoutExtension(dataList[dCnt].resourcePath));
            }
        }

        // Each child name consumes at most one matching entry, so two children with the same name
        // need two entries. An error is logged when the count is unchanged, meaning no entry
        // matched. Entries left over in scriptList are not reported.
        for (int mCnt = 0, mMax = masterList.Count; mCnt < mMax; mCnt++)
        {
            int sMax = scriptList.Count;
            for (int sCnt = 0; sCnt < sMax; sCnt++)
            {
                if (masterList[mCnt] == scriptList[sCnt])
                {
                    scriptList.RemoveAt(sCnt);
                    break;
                }
            }
            if (sMax == scriptList.Count)
            {
                App.LogError("<<< " + masterList[mCnt] + " >>> master not found.");
            }
        }
        #endregion
    }

    #endregion

    #region 速度制御

    public class FluxSpeedControl
    {
        readonly float FluxDefaultSpeed = 1.0f;
        readonly float FluxUpSpeed = 3.0f;

        public FluxSpeedControl()
        {
            Speed = FluxDefaultSpeed;
        }

        public float Speed { get; private set; }

        /// <summary>
        /// スピードアップ
        /// </summary>
        /// <returns>スピード</returns>
        public float SpeedUp()
        {
            Speed = FluxUpSpeed;
            return Speed;
        }

        /// <summary>
        /// スピード戻す
        /// </summary>
        /// <returns>スピード</returns>
        public float SpeedDefault()
        {
            Speed = FluxDefaultSpeed;
            return Speed;

        }

        public bool IsDefault()
        {
            bool normal = false;
            // An exact float comparison works because Speed is only ever assigned one of the two
            // constants.
            if(Speed == FluxDefaultSpeed)
            {
                normal = true;
            }
            return normal;
        }

        /// <summary>
        /// Flips the speed, e.g. 1 becomes 3 and 3 becomes 1.
        /// </summary>
        public float SpeedChange()
        {
            if(IsDefault())
            {
                return SpeedUp();
            }
            return SpeedDefault();
        }

    }

    #endregion

    #region シーケンスリスト

    /// <summary>
    /// Plays a list of show sequences in order by wiring each sequence's finish callback to start
    /// the next one.
    /// </summary>
    public class FluxSeqControlShow
    {
        List<FSequence> m_seqList;

        /// <summary>
        /// Running total in seconds of the finished sequences, frames times inverse frame rate,
        /// e.g. 120 frames at 60 fps adds 2; it is never reset.
        /// </summary>
        float m_endTotalTime;

        /// <summary>
        /// Remembers every registered callback so the next SetListener call can detach it.
        /// </summary>
        List<KeyValuePair<FSequence, UnityAction<FSequence>>> m_listeners = new List<KeyValuePair<FSequence, UnityAction<FSequence>>>();

        public FSequence Seq { get; private set; }

        public FluxSeqControlShow()
        {
            m_seqList = new List<FSequence>();
        }

        public void Add(FSequence seq_)
        {
            m_seqList.Add(seq_);
        }

        public void SetListener(Action once_,Action finish_)
        {
            // These checks only log and do not return.
            if (m_seqList == null)
            {
                App.Log("sequence list is null");
            }
            if (m_seqList.Count < 1)
            {
                App.Log("sequence list not set");
            }
            foreach (var pair in m_listeners)
            {
                pair.Key.OnFinishedCallback.RemoveListener(pair.Value);
            }
            m_listeners.Clear();
            int max = m_seqList.Count;
            // Each call restarts the chain from the first sequence.
            Seq = m_seqList[0];
            for (int cnt = 0; cnt < max; cnt++)
            {
                App.Log("seqList i:" + cnt);
                int next = cnt + 1;
                UnityAction<FSequence> onFinished;
                // Every sequence except the last hands over to the next one; the last one calls
                // finish_.
                if (next < max)
                {
                    App.Log("AddListener next:" + next);
                    // Listeners from an earlier SetListener call are removed above, so each show
                    // transition runs once per call.
                    onFinished =
                        (seq_) =>
                        {
                            // Adds the length, runs once_, makes the next sequence current,
                            // carries over the finished sequence's speed and plays the next
                            // sequence.
                            m_endTotalTime += seq_.Length * seq_.InverseFrameRate;
                            App.Log("Next:" + m_seqList[next].name + " totalTime:" + m_endTotalTime);
                            once_();
                            Seq = m_seqList[next];
                            Seq.Speed = seq_.Speed;
                            m_seqList[next].Play();
                        };
                }
                else
                {
                    onFinished =
                        (seq_) =>
                        {
                            finish_();
                        };
                }
                // Records each pair so the matching RemoveListener call above can find it later.
                m_seqList[cnt].OnFinishedCallback.AddListener(onFinished);
                m_listeners.Add(new KeyValuePair<FSequence, UnityAction<FSequence>>(m_seqList[cnt], onFinished));
            }
        }
    }

    #endregion
}
