/*
 * Keeps a start, show and end Flux sequence for each sequence id and plays, pauses, resumes or
 * stops the trio chosen by the current id. Callers register sequences with the SetFSequence
 * methods, select an id with SetCurrentSequenceId, then call PlayStart, PlayShow and PlayEnd,
 * chaining through their finish callbacks. Unknown ids get an empty flow on first lookup, and that
 * flow is kept for later calls. Start wires optional test assets, chaining the inspector-assigned
 * sequences so each plays when the previous one ends.
 */
using Flux;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

// フラックスを管理するクラス
public class ArbeitFluxManager : BaseFluxManager<ArbeitFluxManager>
{

    //テスト用Prefabリスト
    public GameObject[]     fluxSeqList;
    //テスト用セリフデータ
    public ScriptableObject testEmoIconFile;
    //テスト用キャラクターObject
    public GameObject[]     testCharactorObjs;
    //フラックスObject
    private Dictionary<int, ArbeitFluxFlow> m_fluxList;

    /// <summary>
    /// The three stages of one presentation; each stays null until its SetFSequence method is
    /// called for that id.
    /// </summary>
    public class ArbeitFluxFlow
    {
        //開始
        public FSequence start;
        //ループ
        public FSequence show;
        //終了
        public FSequence end;
    }


    /// <summary>
    /// Selects which flow the play, pause, resume, stop, finish-check and CurrentActive calls act
    /// on; it starts at 0 and is changed only by SetCurrentSequenceId.
    /// </summary>
    private int m_sequenceId;
    public int SequenceId
    {
        get { return m_sequenceId; }
    }

    protected override void onAwake()
    {
        base.onAwake();

        // Every flow lookup goes through this dictionary, so it must exist before any public
        // method that reads a flow is called.
        m_fluxList = new Dictionary<int, ArbeitFluxFlow>();
    }

    private void Start()
    {
        // Each test field is optional and is used only when assigned in the inspector.
        if (testCharactorObjs != null)
        {
            SetSdChrObject(testCharactorObjs);
        }

        // テスト用セリフデータのセット
        if (testEmoIconFile != null)
        {
            this.AddEmoIconData<FluxEmoIconScriptableObject>(testEmoIconFile);
        }

        FSequence current = null;
        FSequence parent = null;

        if (fluxSeqList != null)
        {
            // Only the first sequence is played here; the rest start from the finish listeners
            // wired by the chain, and the last one logs when it ends.
            parent = TestRegistFSequenceList(fluxSeqList, null, seq =>
            {
                App.Log("seq end");
            });
        }
        if (parent != null)
        {
            parent.Play();
        }
        if (current != null)
        {
            current.Play();
        }
    }

    /// <summary>
    /// 引数に渡したフラックスのセットを連鎖実行
    /// </summary>
    /// <param name="targetObjList_"></param>
    /// <param name="parentObj_"></param>
    /// <param name="finish_"></param>
    /// <param name="idx"></param>
    /// <returns></returns>
    public FSequence TestRegistFSequenceList(GameObject[] targetObjList_, GameObject parentObj_ = null, Action<FSequence> finish_ = null, int idx = 0)
    {
        // Ends the recursion; an empty list returns null, so nothing is played.
        if (targetObjList_.Length <= idx)
        { return null; }

        var nextIdx = idx + 1;

        var go = targetObjList_[idx];
        if (go == null)
        {
            TestRegistFSequenceList(targetObjList_, parentObj_, finish_, nextIdx);
        }
        if (parentObj_ != null)
        {
            go.transform.parent = parentObj_.transform;
        }
        var seq = go.GetComponent<FSequence>();
        // Example with three objects: index 0 gets a listener that plays index 1, index 1 gets one
        // that plays index 2, and index 2, being last, calls finish_. Recursion wires the rest,
        // and only the sequence at the starting index is returned.
        if (targetObjList_.Length > nextIdx)
        {
            App.Log("length:" + targetObjList_.Length + " next:" + nextIdx);
            seq.OnFinishedCallback.AddListener(seq_ =>
            {
                targetObjList_[nextIdx].GetComponent<FSequence>().Play();
            });
            TestRegistFSequenceList(targetObjList_, parentObj_, finish_, nextIdx);
        }
        else
        {
            seq.OnFinishedCallback.AddListener(seq_ =>
            {
                finish_(seq_);
            });
        }

        return seq;
    }

    /// <summary>
    /// 現在の番組を表示
    /// </summary>
    /// <param name="on_"></param>
    public void CurrentActive(bool on_)
    {
        // Acts on the current id's flow and needs all three stages registered.
        var flow = getFluxFlow(m_sequenceId);
        flow.start.gameObject.SetActive(on_);
        flow.show.gameObject.SetActive(on_);
        flow.end.gameObject.SetActive(on_);
        // Only when hiding are the stages passed through Init; showing leaves their state as it
        // was.
        if (on_ == false)
        {
            flow.start.Init();
            flow.show.Init();
            flow.end.Init();
        }
    }

    /// <summary>
    /// フラックスシーケンスの入れ替え
    /// </summary>
    /// <param name="self_"></param>
    public void ReplaceSequence(FSequence self_)
    {
        foreach (FContainer c in self_.Containers)
        {
            foreach (FTimeline t in c.Timelines)
            {
                t.OwnerPath.Replace(t.OwnerPath, t.OwnerPath);
                self_.ReplaceOwner(t.transform, t.transform);
            }
        }
    }

    /// <summary>
    /// スタート演出が終了しているか？
    /// </summary>
    /// <returns></returns>
    public bool IsStartFinished()
    {
        // These three checks let a caller poll stage progress instead of relying on the Play
        // callbacks.
        return getFluxFlow(m_sequenceId).start.IsFinished;
    }
    /// <summary>
    /// ショー演出が終了しているか？
    /// </summary>
    /// <returns></returns>
    public bool IsShowFinished()
    {
        return getFluxFlow(m_sequenceId).show.IsFinished;
    }
    /// <summary>
    /// エンド演出が終了しているか？
    /// </summary>
    /// <returns></returns>
    public bool IsEndFinished()
    {
        return getFluxFlow(m_sequenceId).end.IsFinished;
    }

    /// <summary>
    /// 指定したシーケンスを作成
    /// </summary>
    /// <param name="sequenceId_"></param>
    public void SetCurrentSequenceId(int sequenceId_)
    {
        m_sequenceId = sequenceId_;
    }

    /// <summary>
    /// スタート演出を設定する
    /// </summary>
    /// <param name="targetObj_"></param>
    /// <param name="sequenceId_"></param>
    public void SetFSequenceStart(GameObject targetObj_, int sequenceId_)
    {
        var seq = targetObj_.GetComponent<FSequence>();
        if (seq == null)
        {
            App.LogError(targetObj_.name + " not have FSequence.");
        }
        // Turned off so the sequence waits for PlayStart instead of running by itself; show and
        // end are handled the same way below.
        seq.PlayOnStart = false;

        // Registration does not depend on the current id, so flows can be filled for several ids
        // before one is selected.
        var flow = getFluxFlow(sequenceId_);
        flow.start = seq;
    }

    /// <summary>
    /// ショー演出を設定する
    /// </summary>
    /// <param name="targetObj_"></param>
    /// <param name="sequenceId_"></param>
    public void SetFSequenceShow(GameObject targetObj_, int sequenceId_)
    {
        var seq = targetObj_.GetComponent<FSequence>();
        if (seq == null)
        {
            App.LogError(targetObj_.name + " not have FSequence.");
        }
        seq.PlayOnStart = false;

        var flow = getFluxFlow(sequenceId_);
        flow.show = seq;
    }

    /// <summary>
    /// エンド演出を設定する
    /// </summary>
    /// <param name="targetObj_"></param>
    /// <param name="sequenceId_"></param>
    public void SetFSequenceEnd(GameObject targetObj_, int sequenceId_)
    {
        var seq = targetObj_.GetComponent<FSequence>();
        if (seq == null)
        {
            App.LogError(targetObj_.name + " not have FSequence.");
        }
        seq.PlayOnStart = false;

        var flow = getFluxFlow(sequenceId_);
        flow.end = seq;
    }

    /// <summary>
    /// フラックスの流れを返す
    /// </summary>
    /// <param name="sequenceId_"></param>
    /// <returns></returns>
    private ArbeitFluxFlow getFluxFlow(int sequenceId_)
    {
        ArbeitFluxFlow result = null;
        // A missing id gets a new, empty flow stored in the dictionary, so the returned flow is
        // never null, though its stages may be.
        if (m_fluxList.TryGetValue(sequenceId_, out result) == false)
        {
            m_fluxList.Add(sequenceId_, new ArbeitFluxFlow());
            result = m_fluxList[sequenceId_];
        }
        return result;
    }
    /// <summary>
    /// スタート演出を再生
    /// </summary>
    /// <param name="finish_"></param>
    public void PlayStart(Action finish_)
    {

        var flow = getFluxFlow(m_sequenceId);

        // With no start registered, finish_ is not called, so a caller waiting on it to chain into
        // PlayShow does not proceed.
        if (flow.start == null)
        {
            return;
        }
        // Clearing earlier listeners keeps repeated plays from firing older finish callbacks; the
        // same is done for show and end.
        flow.start.OnFinishedCallback.RemoveAllListeners();
        flow.start.OnFinishedCallback.AddListener(seq_ =>
        {
            finish_( );
        });
        flow.start.Play();
    }

    /// <summary>
    /// ショー演出を再生
    /// </summary>
    /// <param name="finish_"></param>
    public void PlayShow(Action finish_ = null)
    {

        var flow = getFluxFlow(m_sequenceId);
        if (flow.show == null)
        {
            return;
        }

        flow.show.OnFinishedCallback.RemoveAllListeners();
        flow.show.OnFinishedCallback.AddListener(seq_ =>
        {
            // Show is the only stage whose finish callback is optional.
            if (finish_ != null)
            {
                finish_( );
            }
        });
        flow.show.Play();
    }

    /// <summary>
    /// エンド演出を再生
    /// </summary>
    /// <param name="finish_"></param>
    public void PlayEnd(Action finish_)
    {

        var flow = getFluxFlow(m_sequenceId);
        if (flow.end == null)
        {
            return;
        }

        flow.end.OnFinishedCallback.RemoveAllListeners();
        flow.end.OnFinishedCallback.AddListener(seq_ =>
        {
            finish_();
        });
        flow.end.Play();
    }

    /// <summary>
    /// 演出を止める
    /// </summary>
    public void Stop()
    {
        var flow = getFluxFlow(m_sequenceId);
        // Stop, Pause and Resume return early unless a start stage exists, then act only on the
        // first matching stage in start, show, end order.
        if (flow.start == null)
        {
            return;
        }

        if (flow.start.IsPlaying) { flow.start.Stop(); }
        else
        if (flow.show.IsPlaying) { flow.show.Stop(); }
        else
        if (flow.end.IsPlaying) { flow.end.Stop(); }
    }

    /// <summary>
    /// 演出を一時停止する
    /// </summary>
    public void Pause()
    {
        var flow = getFluxFlow(m_sequenceId);
        if (flow.start == null)
        {
            return;
        }

        // A stage is paused only if it is playing; show is checked only when start is not playing,
        // then end.
        if (flow.start.IsPlaying) { App.Log("start pause"); flow.start.Pause(); }
        else
        if (flow.show.IsPlaying) { App.Log("show pause"); flow.show.Pause(); }
        else
        if (flow.end.IsPlaying) { App.Log("end pause"); flow.end.Pause(); }
    }

    /// <summary>
    /// 演出を再開
    /// </summary>
    public void Resume()
    {
        var flow = getFluxFlow(m_sequenceId);
        if (flow.start == null)
        {
            return;
        }

        // Resume picks the first stage that is paused and not finished, in the same order Pause
        // uses.
        if (flow.start.IsFinished == false && flow.start.IsPaused) { App.Log("start resume"); flow.start.Resume(); }
        else
        if (flow.show.IsFinished == false && flow.show.IsPaused) { App.Log("show resume"); flow.show.Resume(); }
        else
        if (flow.end.IsFinished == false && flow.end.IsPaused) { App.Log("end resume"); flow.end.Resume(); }
    }

    /// <summary>
    /// 会話番組表示に遷移する前に演出の読み込みを終わらせる
    /// </summary>
    /// <param name="act_"></param>
    public void Load(Action act_)
    {
        // Runs act_ at once and synchronously; a null act_ is ignored.
        if (act_ != null)
        {
            act_();
        }
    }



}
