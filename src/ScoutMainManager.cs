/*
 * Drives the scout reveal as a chain of coroutine stages. ScoutStandby wires the touch-screen and
 * skip-area taps and starts the opening. ScoutStart then waits for the opening to end and runs
 * stages 01 to 06 and the result dialog in order. Each stage fills m_fSequenceCurrentList with
 * Flux sequences and hands it to coSeqPlay, which plays them until m_sequenceIsPlay turns false.
 * That flag, together with m_sequenceIsSkip and m_sequenceIsAllSkip, is the state shared by
 * finished callbacks, tap handlers and the skip button, while per-stage delegates in m_skipAction
 * and m_touchScreenAction decide what a tap does at that moment.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.Master.MChara;
using PrideRia;
using Comm.Api;

/// <summary>
/// Stage coroutines are started with StartCoroutine on this object, and the whole stage state lives
/// in its fields. Because of that, only one reveal run can be active on an instance at a time; a
/// second run would overwrite the flags and the current list of the first.
/// </summary>
public class ScoutMainManager : BaseFluxManager<ScoutMainManager>
{
    /// <summary>
    /// シーケンス格納用リスト.
    /// 停止や再生を一括して制御するため、リストに格納.
    /// </summary>
    private List<Flux.FSequence> m_fSequenceCurrentList = new List<Flux.FSequence>();

    /// <summary>
    /// 実行中のシーケンス制御のための実装.
    /// 各シーケンスは内部で自己完結しているため、IsPlayingでは実行中を取得できないため追加した.
    /// </summary>
    private bool m_isPlayStage00 = false;

    /// <summary>
    /// 再生中フラグ.
    /// falseにすると実行中のシーケンスの再生待ちを抜ける.
    /// </summary>
    private bool m_sequenceIsPlay = false;

    /// <summary>
    /// 実行中のシーケンスをスキップするためのフラグ.
    /// </summary>
    private bool m_sequenceIsSkip = false;

    /// <summary>
    /// 残りのシーケンスをスキップするためのフラグ.
    /// </summary>
    private bool m_sequenceIsAllSkip = false;

    /// <summary>
    /// タッチスクリーンをタップしたときの処理.
    /// </summary>
    private System.Action m_touchScreenAction;

    /// <summary>
    /// スキップ領域をタップしたときの処理.
    /// </summary>
    private System.Action m_skipAction;

    /// <summary>
    /// 結果表示用ダイアログ.
    /// </summary>
    private UIDialog m_appDialogResult
    {
        get { return m_appDialogResultEntity; }
        set { m_appDialogResultEntity = value; }
    }
    /// <summary>
    /// Backing field of m_appDialogResult. coResult assigns a new dialog on each run, and the
    /// button callbacks destroy its GameObject when they leave the result.
    /// </summary>
    private UIDialog m_appDialogResultEntity;

    /// <summary>
    /// 再スカウト確認用ダイアログ.
    /// </summary>
    private UIDialog m_appDialogScoutRetry
    {
        get { return m_appDialogScoutRetryEntity; }
        set { m_appDialogScoutRetryEntity = value; }
    }
    /// <summary>
    /// Backing field of m_appDialogScoutRetry. coResult creates it hidden, and only the single or
    /// multiple action of a diamond-paid scout shows it.
    /// </summary>
    private UIDialog m_appDialogScoutRetryEntity;

    /// <summary>
    /// カードのプロフィール表示用ダイアログ.
    /// </summary>
    private UIDialogCardDetail m_appProfileDialog
    {
        get { return m_appProfileDialogEntity; }
        set { m_appProfileDialogEntity = value; }
    }
    /// <summary>
    /// Backing field of the profile dialog. It is created on the first coResult and kept for later
    /// runs; each run hides and renames it, and long taps on result icons open it.
    /// </summary>
    private UIDialogCardDetail m_appProfileDialogEntity;

    /// <summary>
    /// エラー表示用ダイアログ.
    /// </summary>
    private UIDialogSimple m_appErrorDialog
    {
        get { return m_appErrorDialogEntity; }
        set { m_appErrorDialogEntity = value; }
    }
    /// <summary>
    /// Holds the error dialog that apiRequest creates for an enStatusCode.NotEnoughItem response.
    /// </summary>
    private UIDialogSimple m_appErrorDialogEntity;

    /// <summary>
    /// 後で使うシーケンス.大枠.
    /// </summary>
    private Flux.FSequence m_sequenceStage010;
    /// <summary>
    /// Stage-level sequences for the card reveals. coStage05 creates each one from the controller
    /// prefab of matching name the first time it is needed, then reuses it for every card and every
    /// later run. Which ones a card uses depends on its rarity.
    /// </summary>
    private Flux.FSequence m_sequenceStage05301, m_sequenceStage05302;
    private Flux.FSequence m_sequenceStage05001, m_sequenceStage05002, m_sequenceStage05003;

    /// <summary>
    /// 後で使うシーケンス.演出.
    /// </summary>
    private Flux.FSequence m_sequenceCutIn05301, m_sequenceCutIn05201, m_sequenceCutIn05101, m_sequenceCutIn05001;
    /// <summary>
    /// SD-character sequences for the first reveal of a card. coStage05 picks one family by rarity,
    /// and for N, R and SR a different family when the card's charaType is 5. Every one is passed
    /// through SequenceReplaceOwner before the card loop starts.
    /// </summary>
    private Flux.FSequence m_sequenceSdChr05301, m_sequenceSdChr05201, m_sequenceSdChr05101, m_sequenceSdChr05001;
    private Flux.FSequence m_sequenceSdChr05501, m_sequenceSdChr05601, m_sequenceSdChr05701;

    /// <summary>
    /// Counterparts of the cut-in and SD sequences above that are used for stage0502, the second
    /// reveal of each card.
    /// </summary>
    private Flux.FSequence m_sequenceCutIn05302, m_sequenceCutIn05202, m_sequenceCutIn05102, m_sequenceCutIn05002;
    private Flux.FSequence m_sequenceSdChr05302, m_sequenceSdChr05202, m_sequenceSdChr05102, m_sequenceSdChr05002;
    private Flux.FSequence m_sequenceSdChr05502, m_sequenceSdChr05602, m_sequenceSdChr05702;

    /// <summary>
    /// Counterparts used for stage0503, the third reveal of each card.
    /// </summary>
    private Flux.FSequence m_sequenceCutIn05303, m_sequenceCutIn05203, m_sequenceCutIn05103, m_sequenceCutIn05003;
    private Flux.FSequence m_sequenceSdChr05303, m_sequenceSdChr05203, m_sequenceSdChr05103, m_sequenceSdChr05003;
    private Flux.FSequence m_sequenceSdChr05503, m_sequenceSdChr05603, m_sequenceSdChr05703;

    /// <summary>
    /// 後で使うシーケンス.リザルト.
    /// </summary>
    private Flux.FSequence m_sequenceStage060;

    //
    // =========================================================================
    // Class All Member
    // =========================================================================
    //
    private class Stage05Class
    {
        /// <summary>
        /// Holds one entry per card in ScoutResultMCardObject, in the same order. Each coStage05
        /// call builds it fresh.
        /// </summary>
        public List<Stage05DetailClass> stage05DetailList;
    };

    /// <summary>
    /// Per-card data gathered before playback starts, so the reveal loop only reads from it.
    /// </summary>
    private class Stage05DetailClass
    {
        public string chrName;
        public string message;
        public int cardId;
        /// <summary>
        /// One of the scene's four rarity cut-in objects. It is shared by all cards of that rarity,
        /// so its texture and labels are overwritten for each card.
        /// </summary>
        public ScoutCutIn scoutCutIn;

        /// <summary>
        /// The three reveals played in order for the card. Each one pairs a cut-in sequence with a
        /// list of stage and SD sequences.
        /// </summary>
        public Stage05DetailInfoClass stage0501;
        public Stage05DetailInfoClass stage0502;
        public Stage05DetailInfoClass stage0503;

        /// <summary>
        /// Left empty unless the card is SSR. The second reveal plays a voice only when
        /// cueSheetName is not empty.
        /// </summary>
        public string cueSheetPath;
        public string cueSheetName;

        /// <summary>
        /// Copied from the card data. The value 5 switches both the SD sequence family and the SD
        /// sprite component that _changeSdChr textures.
        /// </summary>
        public int charaType;
    };

    private class Stage05DetailInfoClass
    {
        /// <summary>
        /// Played together with the list. coStage05Detail appends it last to
        /// m_fSequenceCurrentList.
        /// </summary>
        public Flux.FSequence cutInSequence;
        /// <summary>
        /// Can hold null entries, because the first reveal adds one. coSeqPlay skips those entries.
        /// </summary>
        public List<Flux.FSequence> sequenceList;
    };

    private class Stage06Class
    {
        /// <summary>
        /// coStage06 leaves sequenceList empty, so this is the only sequence the result stage
        /// plays.
        /// </summary>
        public Flux.FSequence stageSequence;
        public List<Flux.FSequence> sequenceList;
    };

    private Stage05Class m_stage05;
    private Stage06Class m_stage06;

    //
    // =========================================================================
    // Method
    // =========================================================================
    //
    /// <summary>
    /// スカウト演出の準備.
    /// タッチスクリーン領域とスキップ領域を設定し、オープニング演出を開始する.
    /// </summary>
    public IEnumerator ScoutStandby()
    {
        // Must run before ScoutStart. It wires both tap areas and starts the opening, and
        // ScoutStart only waits on the m_isPlayStage00 flag that coStage00Init raises here.
        App.Log("<color=yellow>onStandby</color>");

        // Clears both skip flags so a new run starts without carrying over a skip from an earlier
        // one.
        m_sequenceIsSkip = false;
        m_sequenceIsAllSkip = false;

        // タッチスクリーン領域
        UIEventListener.Get(AppScene<AppSceneScoutMain>.Instance.DialogTouchScreen.Collider.gameObject).onClick = delegate (GameObject go_)
        {
            // Plays the click sound, then runs whatever m_touchScreenAction holds at tap time.
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
            m_touchScreenAction();
        };

        // スキップ領域
        AppScene<AppSceneScoutMain>.Instance.ScoutMainTapArea.gameObject.SetActive(true);
        // Assigning onClick replaces any earlier handler, so calling ScoutStandby again does not
        // stack handlers. The handler defers to m_skipAction at tap time.
        UIEventListener.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainTapArea.Collider.gameObject).onClick = delegate (GameObject go_)
        {
            m_skipAction();
        };

        // 演出開始
        var stage00Init = coStage00Init();
        // Steps coStage00Init by hand instead of using StartCoroutine, so ScoutStandby only
        // finishes once the opening sequences are set up. The opening itself keeps playing in its
        // own detached coroutine.
        while (stage00Init.MoveNext())
        {
            yield return stage00Init.Current;
        }

        yield return true;
    }

    /// <summary>
    /// オープニング演出.
    /// </summary>
    private IEnumerator coStage00Init()
    {
        // Raised before anything yields, so a ScoutStart started in the same frame already sees
        // the opening as running.
        m_isPlayStage00 = true;
        // Empty skip action, so tapping the skip area does nothing until coStage02 replaces it.
        // Stage 01 keeps this one as well.
        m_skipAction = delegate ()
        {

        };

        // The touch-screen tap is what ends the opening. It plays the dialog's Out animation and,
        // once that finishes, moves input to the skip area. It then ends coSeqPlay's wait with the
        // skip flag set, which jumps the opening sequences to their end.
        m_touchScreenAction = delegate ()
        {
            // タッチスクリーン終了
            AppUICollider.On();
            AnimatorHelper.Get(AppScene<AppSceneScoutMain>.Instance.DialogTouchScreen.Anime)
                .Play("Out", delegate (GameObject go1_)
                {
                    AppUICollider.Off(1);
                    AppScene<AppSceneScoutMain>.Instance.DialogTouchScreen.Collider.enabled = false;

                    // Re-enables the skip area that ScoutStart disabled when the touch screen came
                    // in.
                    AppScene<AppSceneScoutMain>.Instance.ScoutMainTapArea.Collider.enabled = true;
                    // Ends the opening's coSeqPlay wait. Because m_sequenceIsSkip is set next, the
                    // opening sequences are sent to their end rather than left partway through.
                    m_sequenceIsPlay = false;
                    m_sequenceIsSkip = true;
                }, null);
        };

        // A fresh list, so sequences from a previous run are neither replayed nor paused by
        // OnApplicationPause.
        m_fSequenceCurrentList = new List<Flux.FSequence>();
        // 初期設定に配置されている可能性はるので、その設定
        for (int i = 0, l = AppScene<AppSceneScoutMain>.Instance.Stage00.sequenceList.Count; i < l; ++i)
        {
            // setOwner does all its work before its only yield, so starting it with StartCoroutine
            // applies the owner reset immediately, in this frame.
            StartCoroutine(setOwner(AppScene<AppSceneScoutMain>.Instance.Stage00.sequenceList[i]));
            this.m_fSequenceCurrentList.Add(AppScene<AppSceneScoutMain>.Instance.Stage00.sequenceList[i]);
        }

        // 初期設定に配置されている可能性はるので、その設定
        var setOwnerStage = setOwner(AppScene<AppSceneScoutMain>.Instance.Stage00.stageSequence);
        // The stage sequence's owner reset is stepped inline here. The result is the same as with
        // StartCoroutine, because setOwner yields only after its loop.
        while (setOwnerStage.MoveNext())
        {
            yield return setOwnerStage.Current;
        }
        // The stage sequence is added last, after any sub-sequences.
        m_fSequenceCurrentList.Add(AppScene<AppSceneScoutMain>.Instance.Stage00.stageSequence);

        // Started detached, so coStage00Init returns while the opening plays. ScoutStart waits on
        // m_isPlayStage00 instead of on this coroutine.
        StartCoroutine(coStage00());

        yield return true;
    }

    /// <summary>
    /// オープニング演出子.
    /// </summary>
    private IEnumerator coStage00()
    {
        App.Log("coStage00 -> Start");
        // No finished callback is registered for the opening, so in this class its coSeqPlay wait
        // ends through the touch-screen action.
        var seqPlay = coSeqPlay();
        while (seqPlay.MoveNext())
        {
            yield return seqPlay.Current;
        }
        App.Log("coStage00 -> End");

        // Lets ScoutStart leave its polling loop and begin stage 01.
        m_isPlayStage00 = false;

        yield return true;
    }

    /// <summary>
    /// 演出全般.
    /// </summary>
    public IEnumerator ScoutStart()
    {
        App.Log("<color=yellow>onStart</color>");
        // Brings in the touch-screen dialog. When its In animation ends, taps go to the touch
        // screen and the skip area is turned off, which is the reverse of what the touch-screen
        // action does on Out.
        AnimatorHelper.Get(AppScene<AppSceneScoutMain>.Instance.DialogTouchScreen.Anime)
            .Play("In", delegate (GameObject go1_)
            {
                AppScene<AppSceneScoutMain>.Instance.DialogTouchScreen.Collider.enabled = true;

                AppScene<AppSceneScoutMain>.Instance.ScoutMainTapArea.Collider.enabled = false;
            }, null);

        App.Log("TRACE001");
        // Polls once per frame. If ScoutStandby was never run, the flag is false and the stages
        // start at once.
        while (m_isPlayStage00)
        {
            yield return true;
        }
        App.Log("TRACE002");

        // Stages 01 and 02 always run.
        yield return StartCoroutine(coStage01());

        yield return StartCoroutine(coStage02());

        // coStage02 returns with m_sequenceIsSkip true if the skip area was tapped during it, and
        // then stage 03 is dropped. With the skip button, the all-skip flag drops stages 03, 04
        // and 05 together.
        if (!m_sequenceIsAllSkip && !m_sequenceIsSkip)
        {
            yield return StartCoroutine(coStage03());
        }

        if (!m_sequenceIsAllSkip)
        {
            yield return StartCoroutine(coStage04());
        }

        if (!m_sequenceIsAllSkip)
        {
            yield return StartCoroutine(coStage05());
        }

        // Stage 06 and the result always run. coStage06 clears the all-skip flag first, so the
        // result sequence plays normally.
        yield return StartCoroutine(coStage06());

        yield return StartCoroutine(coResult());
    }

    /// <summary>
    /// 永久石演出.
    /// </summary>
    private IEnumerator coStage01()
    {
        App.Log("<color=yellow>coStage01</color>");
        // Created once per manager instance and reused on later runs.
        if (m_sequenceStage010 == null)
        {
            m_sequenceStage010 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_Stage_010.prefab");
        }
        // Replaces the scene's Stage01 holder on each run with one that holds only this sequence
        // and an empty sub-list. The loop below therefore adds nothing.
        AppScene<AppSceneScoutMain>.Instance.Stage01 = new AppSceneScoutMain.Stage01Class();
        AppScene<AppSceneScoutMain>.Instance.Stage01.stageSequence = m_sequenceStage010;
        AppScene<AppSceneScoutMain>.Instance.Stage01.sequenceList = new List<Flux.FSequence>();

        // Each call adds another listener to the cached sequence. Every listener only clears
        // m_sequenceIsPlay, so the extra ones left from earlier runs end the wait in the same way.
        addFinishedCallback(AppScene<AppSceneScoutMain>.Instance.Stage01.stageSequence);

        m_fSequenceCurrentList = new List<Flux.FSequence>();

        for (int i = 0, l = AppScene<AppSceneScoutMain>.Instance.Stage01.sequenceList.Count; i < l; ++i)
        {
            StartCoroutine(setOwner(AppScene<AppSceneScoutMain>.Instance.Stage01.sequenceList[i]));
            this.m_fSequenceCurrentList.Add(AppScene<AppSceneScoutMain>.Instance.Stage01.sequenceList[i]);
        }

        // 初期設定に配置されている可能性はるので、その設定
        StartCoroutine(setOwner(AppScene<AppSceneScoutMain>.Instance.Stage01.stageSequence));
        m_fSequenceCurrentList.Add(AppScene<AppSceneScoutMain>.Instance.Stage01.stageSequence);

        // No skip action is assigned in this stage, so the opening's empty one is still in place
        // and the skip area does nothing during stage 01.
        yield return StartCoroutine(coSeqPlay());
    }

    /// <summary>
    /// 火箱演出.
    /// </summary>
    private IEnumerator coStage02()
    {
        App.Log("<color=yellow>coStage02</color>");

        // Brings in the control set that holds the skip button. From here on, the skip button can
        // raise the all-skip flag.
        toggleSetBtn(true);

        // From stage 02 on, tapping the skip area ends the current stage early and jumps its
        // sequences to their end.
        m_skipAction = delegate ()
        {
            m_sequenceIsPlay = false;
            m_sequenceIsSkip = true;
        };

        // The stage ends when the scene's stage sequence finishes; its sub-sequences finishing
        // does not end it.
        addFinishedCallback(AppScene<AppSceneScoutMain>.Instance.Stage02.stageSequence);

        m_fSequenceCurrentList = new List<Flux.FSequence>();
        for (int i = 0, l = AppScene<AppSceneScoutMain>.Instance.Stage02.sequenceList.Count; i < l; ++i)
        {
            StartCoroutine(setOwner(AppScene<AppSceneScoutMain>.Instance.Stage02.sequenceList[i]));
            this.m_fSequenceCurrentList.Add(AppScene<AppSceneScoutMain>.Instance.Stage02.sequenceList[i]);
        }

        // 初期設定に配置されている可能性はるので、その設定
        StartCoroutine(setOwner(AppScene<AppSceneScoutMain>.Instance.Stage02.stageSequence));
        m_fSequenceCurrentList.Add(AppScene<AppSceneScoutMain>.Instance.Stage02.stageSequence);

        yield return StartCoroutine(coSeqPlay());
    }

    /// <summary>
    /// 火箱開演出.
    /// </summary>
    private IEnumerator coStage03()
    {
        App.Log("<color=yellow>coStage03</color>");

        m_skipAction = delegate ()
        {
            m_sequenceIsPlay = false;
            m_sequenceIsSkip = true;
        };


        // Same setup as stage 02, applied to the scene's Stage03 holder. This stage only runs when
        // stage 02 was neither skipped nor all-skipped.
        addFinishedCallback(AppScene<AppSceneScoutMain>.Instance.Stage03.stageSequence);

        m_fSequenceCurrentList = new List<Flux.FSequence>();
        for (int i = 0, l = AppScene<AppSceneScoutMain>.Instance.Stage03.sequenceList.Count; i < l; ++i)
        {
            StartCoroutine(setOwner(AppScene<AppSceneScoutMain>.Instance.Stage03.sequenceList[i]));
            this.m_fSequenceCurrentList.Add(AppScene<AppSceneScoutMain>.Instance.Stage03.sequenceList[i]);
        }

        // 初期設定に配置されている可能性はるので、その設定
        StartCoroutine(setOwner(AppScene<AppSceneScoutMain>.Instance.Stage03.stageSequence));
        m_fSequenceCurrentList.Add(AppScene<AppSceneScoutMain>.Instance.Stage03.stageSequence);

        yield return StartCoroutine(coSeqPlay());
    }

    /// <summary>
    /// マシンアーム演出.
    /// </summary>
    private IEnumerator coStage04()
    {
        App.Log("<color=yellow>coStage04</color>");

        m_skipAction = delegate ()
        {
            m_sequenceIsPlay = false;
            m_sequenceIsSkip = true;
        };

        // Same pattern again, applied to Stage04. This stage runs unless the skip button was
        // pressed.
        addFinishedCallback(AppScene<AppSceneScoutMain>.Instance.Stage04.stageSequence);

        m_fSequenceCurrentList = new List<Flux.FSequence>();
        for (int i = 0, l = AppScene<AppSceneScoutMain>.Instance.Stage04.sequenceList.Count; i < l; ++i)
        {
            StartCoroutine(setOwner(AppScene<AppSceneScoutMain>.Instance.Stage04.sequenceList[i]));
            this.m_fSequenceCurrentList.Add(AppScene<AppSceneScoutMain>.Instance.Stage04.sequenceList[i]);
        }

        // 初期設定に配置されている可能性はるので、その設定
        StartCoroutine(setOwner(AppScene<AppSceneScoutMain>.Instance.Stage04.stageSequence));
        m_fSequenceCurrentList.Add(AppScene<AppSceneScoutMain>.Instance.Stage04.stageSequence);

        yield return StartCoroutine(coSeqPlay());
    }

    /// <summary>
    /// カード演出部分.
    /// </summary>
    private IEnumerator coStage05()
    {
        App.Log("<color=yellow>coStage05</color>");

        // Each reveal sequence is loaded into its field the first time it is needed. All cards and
        // later runs reuse these cached instances; a card only picks among them.
        if (m_sequenceStage05301 == null)
        {
            m_sequenceStage05301 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_Stage_053_1.prefab");
        }

        if (m_sequenceStage05302 == null)
        {
            m_sequenceStage05302 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_Stage_053_2.prefab");
        }

        if (m_sequenceStage05001 == null)
        {
            m_sequenceStage05001 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_Stage_050_1.prefab");
        }

        if (m_sequenceSdChr05301 == null)
        {
            m_sequenceSdChr05301 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_053_01.prefab");
        }

        if (m_sequenceSdChr05201 == null)
        {
            m_sequenceSdChr05201 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_052_01.prefab");
        }

        if (m_sequenceSdChr05101 == null)
        {
            m_sequenceSdChr05101 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_051_01.prefab");
        }

        if (m_sequenceSdChr05001 == null)
        {
            m_sequenceSdChr05001 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_050_01.prefab");
        }

        if (m_sequenceSdChr05501 == null)
        {
            m_sequenceSdChr05501 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_055_01.prefab");
        }

        if (m_sequenceSdChr05601 == null)
        {
            m_sequenceSdChr05601 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_056_01.prefab");
        }

        if (m_sequenceSdChr05701 == null)
        {
            m_sequenceSdChr05701 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_057_01.prefab");
        }


        if (m_sequenceCutIn05301 == null)
        {
            m_sequenceCutIn05301 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_CutIn_053_01.prefab");
        }

        if (m_sequenceCutIn05201 == null)
        {
            m_sequenceCutIn05201 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_CutIn_052_01.prefab");
        }

        if (m_sequenceCutIn05101 == null)
        {
            m_sequenceCutIn05101 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_CutIn_051_01.prefab");
        }

        if (m_sequenceCutIn05001 == null)
        {
            m_sequenceCutIn05001 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_CutIn_050_01.prefab");
        }



        if (m_sequenceStage05002 == null)
        {
            m_sequenceStage05002 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_Stage_050_2.prefab");
        }


        if (m_sequenceCutIn05302 == null)
        {
            m_sequenceCutIn05302 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_CutIn_053_02.prefab");
        }

        if (m_sequenceCutIn05202 == null)
        {
            m_sequenceCutIn05202 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_CutIn_052_02.prefab");
        }

        if (m_sequenceCutIn05102 == null)
        {
            m_sequenceCutIn05102 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_CutIn_051_02.prefab");
        }

        if (m_sequenceCutIn05002 == null)
        {
            m_sequenceCutIn05002 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_CutIn_050_02.prefab");
        }


        if (m_sequenceSdChr05302 == null)
        {
            m_sequenceSdChr05302 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_053_02.prefab");
        }

        if (m_sequenceSdChr05202 == null)
        {
            m_sequenceSdChr05202 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_052_02.prefab");
        }

        if (m_sequenceSdChr05102 == null)
        {
            m_sequenceSdChr05102 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_051_02.prefab");
        }

        if (m_sequenceSdChr05002 == null)
        {
            m_sequenceSdChr05002 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_050_02.prefab");
        }

        if (m_sequenceSdChr05502 == null)
        {
            m_sequenceSdChr05502 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_055_02.prefab");
        }

        if (m_sequenceSdChr05602 == null)
        {
            m_sequenceSdChr05602 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_056_02.prefab");
        }

        if (m_sequenceSdChr05702 == null)
        {
            m_sequenceSdChr05702 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_057_02.prefab");
        }


        if (m_sequenceStage05003 == null)
        {
            m_sequenceStage05003 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_Stage_050_3.prefab");
        }

        if (m_sequenceCutIn05303 == null)
        {
            m_sequenceCutIn05303 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_CutIn_053_03.prefab");
        }

        if (m_sequenceCutIn05203 == null)
        {
            m_sequenceCutIn05203 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_CutIn_052_03.prefab");
        }

        if (m_sequenceCutIn05103 == null)
        {
            m_sequenceCutIn05103 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_CutIn_051_03.prefab");
        }

        if (m_sequenceCutIn05003 == null)
        {
            m_sequenceCutIn05003 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_CutIn_050_03.prefab");
        }


        if (m_sequenceSdChr05303 == null)
        {
            m_sequenceSdChr05303 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_053_03.prefab");
        }

        if (m_sequenceSdChr05203 == null)
        {
            m_sequenceSdChr05203 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_052_03.prefab");
        }

        if (m_sequenceSdChr05103 == null)
        {
            m_sequenceSdChr05103 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_051_03.prefab");
        }

        if (m_sequenceSdChr05003 == null)
        {
            m_sequenceSdChr05003 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_050_03.prefab");
        }

        if (m_sequenceSdChr05503 == null)
        {
            m_sequenceSdChr05503 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_055_03.prefab");
        }

        if (m_sequenceSdChr05603 == null)
        {
            m_sequenceSdChr05603 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_056_03.prefab");
        }

        if (m_sequenceSdChr05703 == null)
        {
            m_sequenceSdChr05703 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_SdChr_057_03.prefab");
        }


        // Runs SequenceReplaceOwner on each SD-character sequence with the same pair of link
        // paths, one after another, waiting for each before starting the next. This happens on
        // every coStage05 call, including for sequences that were already cached.
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05301, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05201, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05101, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05001, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05501, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05601, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05701, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05302, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05202, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05102, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05002, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05502, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05602, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05702, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05303, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05203, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05103, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05003, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05503, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05603, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));
        yield return StartCoroutine(AppScene<AppSceneScoutMain>.Instance.SequenceReplaceOwner(m_sequenceSdChr05703, "Link_SdChr/SdChr00", "Link_SdChr/SdChr01"));



        // Rebuilt on every call, so cards from a previous run are not replayed.
        this.m_stage05 = new Stage05Class();
        this.m_stage05.stage05DetailList = new List<Stage05DetailClass>();


        // Builds one detail per result card, in result order, before any playback starts.
        for (int i = 0, l = AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject.Count; i < l; ++i)
        {
            var rarity = AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[i].rarity;
            var cardId = AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[i].card_id;
            var charaId = AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[i].chara_id;
            var charaType = AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[i].chara_type;

            var stage05Detail = new Stage05DetailClass();
            stage05Detail.stage0501 = new Stage05DetailInfoClass();
            stage05Detail.stage0502 = new Stage05DetailInfoClass();
            stage05Detail.stage0503 = new Stage05DetailInfoClass();
            stage05Detail.stage0501.sequenceList = new List<Flux.FSequence>();
            stage05Detail.stage0502.sequenceList = new List<Flux.FSequence>();
            stage05Detail.stage0503.sequenceList = new List<Flux.FSequence>();

            // An empty name means no voice. Only the SSR branch below fills it.
            stage05Detail.cueSheetName = string.Empty;

            stage05Detail.charaType = charaType;

            Flux.FSequence cutInSequence0501 = null;
            Flux.FSequence cutInSequence0502 = null;
            Flux.FSequence cutInSequence0503 = null;

            Flux.FSequence stage05Sequence0501 = null;
            Flux.FSequence stage05Sequence0502 = null;
            Flux.FSequence stage05Sequence0503 = null;

            Flux.FSequence sdChr05Sequence0501 = null;
            Flux.FSequence sdChr05Sequence0502 = null;
            Flux.FSequence sdChr05Sequence0503 = null;

            ScoutCutIn scoutCutIn = null;
            string message = string.Empty;

            // Rarity picks the cut-in object and the three sequence families. Example: an R card
            // with charaType 5 gets ScoutCutinR, Stage05001/05002/05003, CutIn05101/05102/05103
            // and SdChr05601/05602/05603. Rarity values that match no case fall into the N branch
            // through default.
            switch (rarity)
            {
                case (int)Sys.Rarity.N:
                default:
                    scoutCutIn = AppScene<AppSceneScoutMain>.Instance.ScoutCutinN;

                    stage05Sequence0501 = m_sequenceStage05001;
                    stage05Sequence0502 = m_sequenceStage05002;
                    stage05Sequence0503 = m_sequenceStage05003;

                    cutInSequence0501 = m_sequenceCutIn05001;
                    cutInSequence0502 = m_sequenceCutIn05002;
                    cutInSequence0503 = m_sequenceCutIn05003;

                    // charaType 5 swaps only the SD family; the stage and cut-in sequences stay
                    // the same.
                    if (stage05Detail.charaType == 5)
                    {
                        sdChr05Sequence0501 = m_sequenceSdChr05501;
                        sdChr05Sequence0502 = m_sequenceSdChr05502;
                        sdChr05Sequence0503 = m_sequenceSdChr05503;
                    }
                    else
                    {
                        sdChr05Sequence0501 = m_sequenceSdChr05001;
                        sdChr05Sequence0502 = m_sequenceSdChr05002;
                        sdChr05Sequence0503 = m_sequenceSdChr05003;
                    }
                    break;
                case (int)Sys.Rarity.R:
                    scoutCutIn = AppScene<AppSceneScoutMain>.Instance.ScoutCutinR;

                    stage05Sequence0501 = m_sequenceStage05001;
                    stage05Sequence0502 = m_sequenceStage05002;
                    stage05Sequence0503 = m_sequenceStage05003;

                    cutInSequence0501 = m_sequenceCutIn05101;
                    cutInSequence0502 = m_sequenceCutIn05102;
                    cutInSequence0503 = m_sequenceCutIn05103;

                    if (stage05Detail.charaType == 5)
                    {
                        sdChr05Sequence0501 = m_sequenceSdChr05601;
                        sdChr05Sequence0502 = m_sequenceSdChr05602;
                        sdChr05Sequence0503 = m_sequenceSdChr05603;
                    }
                    else
                    {
                        sdChr05Sequence0501 = m_sequenceSdChr05101;
                        sdChr05Sequence0502 = m_sequenceSdChr05102;
                        sdChr05Sequence0503 = m_sequenceSdChr05103;
                    }

                    break;
                case (int)Sys.Rarity.SR:
                    scoutCutIn = AppScene<AppSceneScoutMain>.Instance.ScoutCutinSR;

                    stage05Sequence0501 = m_sequenceStage05001;
                    stage05Sequence0502 = m_sequenceStage05002;
                    stage05Sequence0503 = m_sequenceStage05003;

                    cutInSequence0501 = m_sequenceCutIn05201;
                    cutInSequence0502 = m_sequenceCutIn05202;
                    cutInSequence0503 = m_sequenceCutIn05203;

                    if (stage05Detail.charaType == 5)
                    {
                        sdChr05Sequence0501 = m_sequenceSdChr05701;
                        sdChr05Sequence0502 = m_sequenceSdChr05702;
                        sdChr05Sequence0503 = m_sequenceSdChr05703;
                    }
                    else
                    {
                        sdChr05Sequence0501 = m_sequenceSdChr05201;
                        sdChr05Sequence0502 = m_sequenceSdChr05202;
                        sdChr05Sequence0503 = m_sequenceSdChr05203;
                    }
                    break;
                case (int)Sys.Rarity.SSR:
                    scoutCutIn = AppScene<AppSceneScoutMain>.Instance.ScoutCutinSSR;

                    // SSR uses its own first two stage sequences but shares the third with the
                    // other rarities. It has no charaType 5 variant.
                    stage05Sequence0501 = m_sequenceStage05301;
                    stage05Sequence0502 = m_sequenceStage05302;
                    stage05Sequence0503 = m_sequenceStage05003;

                    cutInSequence0501 = m_sequenceCutIn05301;
                    cutInSequence0502 = m_sequenceCutIn05302;
                    cutInSequence0503 = m_sequenceCutIn05303;

                    sdChr05Sequence0501 = m_sequenceSdChr05301;
                    sdChr05Sequence0502 = m_sequenceSdChr05302;
                    sdChr05Sequence0503 = m_sequenceSdChr05303;

                    // Both values come from the voice entry for this character and feed the second
                    // reveal's cue sheet.
                    stage05Detail.cueSheetName = SysSound.GetScoutVoice(charaId).cueSheetName;
                    stage05Detail.cueSheetPath = SysSound.GetScoutVoice(charaId).cueSheetPath;

                    // scout_serif_id is read through .Value, so an SSR card needs that id to be
                    // set. The other rarities keep an empty message.
                    message = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.CharacterProfile, AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[i].scout_serif_id.Value);
                    break;
            }

            // Stays null but is still added to the first reveal's list. coSeqPlay skips null
            // entries.
            Flux.FSequence fsStage05Max = null;

            stage05Detail.chrName = SysString.GetCharaFullName(charaId);
            stage05Detail.scoutCutIn = scoutCutIn;
            stage05Detail.cardId = cardId;
            stage05Detail.message = message;

            stage05Detail.stage0501.cutInSequence = cutInSequence0501;
            // In each reveal's list the stage sequence comes first and the SD sequence second.
            // coStage05Detail appends the cut-in after them.
            stage05Detail.stage0501.sequenceList.Add(stage05Sequence0501);
            stage05Detail.stage0501.sequenceList.Add(sdChr05Sequence0501);
            stage05Detail.stage0501.sequenceList.Add(fsStage05Max);

            stage05Detail.stage0502.cutInSequence = cutInSequence0502;
            stage05Detail.stage0502.sequenceList.Add(stage05Sequence0502);
            stage05Detail.stage0502.sequenceList.Add(sdChr05Sequence0502);

            stage05Detail.stage0503.cutInSequence = cutInSequence0503;
            stage05Detail.stage0503.sequenceList.Add(stage05Sequence0503);
            stage05Detail.stage0503.sequenceList.Add(sdChr05Sequence0503);

            this.m_stage05.stage05DetailList.Add(stage05Detail);
        }

        // SDキャラの演出終わるまでは、SdChrは非表示
        AppScene<AppSceneScoutMain>.Instance.ScoutStage.SetActiveLinkSdChr(false);

        // The index only advances at the bottom of the body, and every early exit is a break. Each
        // card therefore runs its three reveals in order, or the loop ends.
        for (int i = 0, l = this.m_stage05.stage05DetailList.Count; i < l;)
        {
            var m_stage05Detai = this.m_stage05.stage05DetailList[i];

            // Textures are loaded into the ScoutMain group for each card. A missing texture is
            // only logged, and the null is still assigned to the cut-in below.
            var textureFull = AppResourceManager.Load<Texture>(SysPath.GetCard20(m_stage05Detai.cardId), "ScoutMain");
            var textureSd = AppResourceManager.Load<Texture>(SysPath.GetSdChr(m_stage05Detai.cardId), "ScoutMain");

            App.Log("CardId => " + m_stage05Detai.cardId);
            App.Log("SD => " + SysPath.GetSdChr(m_stage05Detai.cardId));

            if (textureFull == null)
            {
                App.Log("texture is nothing => card id is " + m_stage05Detai.cardId);
            }

            if (textureSd == null)
            {
                App.Log("sd is nothing => card id is " + m_stage05Detai.cardId);
            }

            m_stage05Detai.scoutCutIn.imgChrSpriteAlphaTransition.Texture = textureFull;
            m_stage05Detai.scoutCutIn.labelName.text = m_stage05Detai.chrName;

            // Applied at the start of each reveal. For charaType 5 it shows the separate SD sprite
            // object and textures it; for any other type it hides that object and textures the
            // regular SD script.
            System.Action _changeSdChr = delegate ()
            {
                if (m_stage05Detai.charaType == 5)
                {
                    // 三角キャラ用SDチェンジ
                    m_stage05Detai.scoutCutIn.SdScriptSankaku.gameObject.SetActive(true);
                    m_stage05Detai.scoutCutIn.SdScriptSankaku.SetTexture(textureSd);
                }
                else
                {
                    m_stage05Detai.scoutCutIn.SdScriptSankaku.gameObject.SetActive(false);
                    m_stage05Detai.scoutCutIn.SdScript.SetTexture(textureSd);
                }
            };

            // labelMessage is optional on the cut-in objects. When it is present, it shows the SSR
            // line or an empty string.
            if (m_stage05Detai.scoutCutIn.labelMessage != null)
            {
                m_stage05Detai.scoutCutIn.labelMessage.text = m_stage05Detai.message;
            }

            // 1枚目の演出
            if (m_sequenceIsAllSkip)
            {
                // The skip button is checked before each reveal, so a press during any reveal ends
                // the loop without starting the next one.
                break;
            }
            // First reveal. Its setup shows the cut-in object, applies the SD texture, and makes
            // the end of the cut-in sequence finish the reveal. A skip-area tap jumps it to the
            // end.
            yield return StartCoroutine(coStage05Detail(m_stage05Detai.stage0501,
            delegate ()
            {
                m_stage05Detai.scoutCutIn.gameObject.SetActive(true);

                _changeSdChr();

                addFinishedCallback(m_stage05Detai.stage0501.cutInSequence);

                m_skipAction = delegate ()
                {
                    m_sequenceIsPlay = false;
                    m_sequenceIsSkip = true;
                };
            }));

            // 2枚目の演出
            if (m_sequenceIsAllSkip)
            {
                break;
            }
            // Starts as an empty delegate so the all-skip check before the third reveal, and the
            // second reveal's skip action, can always call it. It only does something once the
            // voice has been set up.
            System.Action stopCueSheet = delegate ()
            {

            };
            // Waits one frame between reveals before the next coSeqPlay starts.
            yield return new WaitForEndOfFrame();
            // Second reveal. It shows the share button and plays the SSR voice if there is one. It
            // registers no finished callback, so it waits until a skip-area tap or the skip button
            // clears m_sequenceIsPlay.
            yield return StartCoroutine(coStage05Detail(m_stage05Detai.stage0502,
            delegate ()
            {
                // 共有ボタン表示
                toggleShareBtn(true);
                if (m_stage05Detai.cueSheetName != string.Empty)
                {
                    stopCueSheet = delegate ()
                    {
                        // 配置したCueSheet消す
                        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(m_stage05Detai.cueSheetName);
                    };

                    // アタッチ => Playの順じゃないとだめ.制御できるように、復帰のときはアタッチしてないときがありえるから.
                    AppCueSheet cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(m_stage05Detai.cueSheetName);
                    // A cue sheet already registered under this name is reused rather than added
                    // again. Otherwise it is added from cueSheetPath before the voice is played.
                    if (cueSheet == null)
                    {
                        cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList
                            (m_stage05Detai.cueSheetName, false, m_stage05Detai.cueSheetPath, null);
                    }

                    cueSheet.playVoice("0", null);
                }
                _changeSdChr();
                // This skip action removes the voice cue sheet before ending the reveal, so
                // skipping does not leave the voice running into the third reveal.
                m_skipAction = delegate ()
                {
                    stopCueSheet();
                    m_sequenceIsPlay = false;
                    m_sequenceIsSkip = true;
                };
            }));

            // 3枚目の演出
            if (m_sequenceIsAllSkip)
            {
                // The voice is removed here too, because a skip-button press during the second
                // reveal bypasses that reveal's skip action.
                stopCueSheet();
                break;
            }
            yield return new WaitForEndOfFrame();
            // Third reveal. It hides the share button and finishes when its cut-in sequence ends.
            // Its empty skip action makes skip-area taps do nothing.
            yield return StartCoroutine(coStage05Detail(m_stage05Detai.stage0503,
            delegate ()
            {
                // 共有ボタン非表示
                toggleShareBtn(false);

                _changeSdChr();

                addFinishedCallback(m_stage05Detai.stage0503.cutInSequence);

                m_skipAction = delegate ()
                {

                };
            }));

            // カットインの非表示
            m_stage05Detai.scoutCutIn.gameObject.SetActive(false);
            // Releases the two textures loaded for this card from the ScoutMain group.
            AppResourceManager.Release(textureFull, "ScoutMain");
            AppResourceManager.Release(textureSd, "ScoutMain");

            // Checked after the release, so a press during the third reveal still lets this card
            // hide its cut-in and free its textures before the loop ends.
            if (m_sequenceIsAllSkip)
            {
                break;
            }

            // 次のカード演出行くまでに一枚挟む
            yield return new WaitForEndOfFrame();

            i++;
            continue;
        }

        yield return true;
    }

    /// <summary>
    /// カード演出.
    /// </summary>
    /// <param name="stage05DetailInfo_"></param>
    private IEnumerator coStage05Detail(Stage05DetailInfoClass stage05DetailInfo_, System.Action action_ = null)
    {
        // The setup action runs before the lists are built, so any skip action or finished
        // callback it installs is in place when coSeqPlay starts. Every caller in this class
        // passes an action.
        action_();

        //CutIn用シーケンスオーナー設定
        StartCoroutine(setOwner(stage05DetailInfo_.cutInSequence));

        // Resets the current list, so coSeqPlay and OnApplicationPause see only this reveal's
        // sequences.
        m_fSequenceCurrentList = new List<Flux.FSequence>();

        for (int i = 0, l = stage05DetailInfo_.sequenceList.Count; i < l; ++i)
        {
            StartCoroutine(setOwner(stage05DetailInfo_.sequenceList[i]));
            this.m_fSequenceCurrentList.Add(stage05DetailInfo_.sequenceList[i]);
        }

        // 初期設定に配置されている可能性はるので、その設定
        StartCoroutine(setOwner(stage05DetailInfo_.cutInSequence));
        // The cut-in is added last, after the stage and SD sequences of this reveal.
        m_fSequenceCurrentList.Add(stage05DetailInfo_.cutInSequence);

        yield return StartCoroutine(coSeqPlay());
    }

    /// <summary>
    /// リザルトシーケンス.
    /// </summary>
    private IEnumerator coStage06()
    {
        App.Log("<color=yellow>coStage06</color>");

        // Loaded once and reused on later runs. The result sequence is the only entry, since the
        // sub-list stays empty.
        if (m_sequenceStage060 == null)
        {
            m_sequenceStage060 = createFSequence("Prefab/3D/ScoutMain/Sequence/Controller/Scout_Stage_060.prefab");
        }

        this.m_stage06 = new Stage06Class();
        this.m_stage06.stageSequence = m_sequenceStage060;
        this.m_stage06.sequenceList = new List<Flux.FSequence>();

        // Cleared before coSeqPlay, so the result sequence plays through to its finished callback
        // even after the skip button was pressed.
        m_sequenceIsAllSkip = false;

        // Plays Out on the skip-button set, the share button and the logo, so none of them stays
        // on screen over the result.
        AnimatorHelper.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainUI.ctrlBtnSet)
            .Play("Out",
                delegate (GameObject go_)
                {
                    AppUICollider.Off(1);
                }, null);

        AnimatorHelper.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainUI.ctrlBtnShare)
            .Play("Out", null, null);

        AnimatorHelper.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainUI.ctrlSpriteLogo)
            .Play("Out", null, null);

        // Hides every rarity cut-in that exists. Any of them can still be active, because an
        // all-skip break in stage 05 skips the line that hides the cut-in.
        if (AppScene<AppSceneScoutMain>.Instance.ScoutCutinN != null)
        {
            AppScene<AppSceneScoutMain>.Instance.ScoutCutinN.gameObject.SetActive(false);
        }

        if (AppScene<AppSceneScoutMain>.Instance.ScoutCutinR != null)
        {
            AppScene<AppSceneScoutMain>.Instance.ScoutCutinR.gameObject.SetActive(false);
        }
        if (AppScene<AppSceneScoutMain>.Instance.ScoutCutinSR != null)
        {
            AppScene<AppSceneScoutMain>.Instance.ScoutCutinSR.gameObject.SetActive(false);
        }

        if (AppScene<AppSceneScoutMain>.Instance.ScoutCutinSSR != null)
        {
            AppScene<AppSceneScoutMain>.Instance.ScoutCutinSSR.gameObject.SetActive(false);
        }

        // Empty skip action, so skip-area taps cannot cut the result sequence short.
        m_skipAction = delegate ()
        {

        };

        addFinishedCallback(m_stage06.stageSequence);
        m_fSequenceCurrentList = new List<Flux.FSequence>();

        for (int i = 0, l = m_stage06.sequenceList.Count; i < l; ++i)
        {
            StartCoroutine(setOwner(this.m_stage06.sequenceList[i]));
            this.m_fSequenceCurrentList.Add(this.m_stage06.sequenceList[i]);
        }

        // 初期設定に配置されている可能性はるので、その設定
        StartCoroutine(setOwner(m_stage06.stageSequence));
        m_fSequenceCurrentList.Add(m_stage06.stageSequence);

        yield return StartCoroutine(coSeqPlay());
    }

    /// <summary>
    /// リザルト演出.
    /// </summary>
    private IEnumerator coResult()
    {
        App.Log("<color=yellow>coResult</color>");

        // タッチスクリーン領域
        AppScene<AppSceneScoutMain>.Instance.DialogTouchScreen.Collider.enabled = true;

        yield return new WaitForSeconds(0.5f);   // くるくるしているのを消すための沈黙


        // Decides whether the result dialog offers to scout again. Premium and Event scouts count
        // only when the button type was ConsumeOnce or ConsumeContinuously. Friend always counts;
        // Compensation, Choice and any other type never do. Example: an Event scout with any other
        // button type gets the dialog with only OK.
        bool scoutIsConsume = false;
        switch (AppScene<AppSceneScoutMain>.Instance.ScoutType)
        {
            case Sys.ScoutType.Premium:
                switch ((AppSceneScoutMain.ScoutBtnType)AppScene<AppSceneScoutMain>.Instance.ScoutConsumeType)
                {
                    case AppSceneScoutMain.ScoutBtnType.ConsumeOnce:
                    case AppSceneScoutMain.ScoutBtnType.ConsumeContinuously:
                        scoutIsConsume = true;
                        break;
                }
                break;
            case Sys.ScoutType.Friend:
                scoutIsConsume = true;
                break;
            case Sys.ScoutType.Event:
                switch ((AppSceneScoutMain.ScoutBtnType)AppScene<AppSceneScoutMain>.Instance.ScoutConsumeType)
                {
                    case AppSceneScoutMain.ScoutBtnType.ConsumeOnce:
                    case AppSceneScoutMain.ScoutBtnType.ConsumeContinuously:
                        scoutIsConsume = true;
                        break;
                }
                break;
            case Sys.ScoutType.Compensation:
                break;
            case Sys.ScoutType.Choice:
                break;
        }

        // Called by the retry dialog's OK button. It starts empty and is replaced by
        // _shopBtnAction or _reScoutBtnAction before the dialog is shown. The button callback
        // calls the local variable, so it runs whichever delegate was assigned last.
        System.Action _appDialogScoutOkAction = delegate ()
        {

        };

        // Built on every run and hidden until a single or multiple action shows it. Only the
        // diamond path ever shows it, and its Cancel button just plays Out without destroying it.
        m_appDialogScoutRetry = UIDialogManager.Create(UIDialog.Window.Middle,                      // ウインドウタイプ
                                                        UIDialog.Icon.Caution,                      // アイコンタイプ
                                                        FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2152),                      // テキスト文字列
                                                        "Prefab/UI/Scout/DialogContM_ConfirmScout.prefab",                                              // コンテンツプレファブのパス
                                                        UIDialog.Button.S_Ne_Po,                            // ボタンタイプ
                                                        SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Cancel),
                                                        delegate (GameObject obj2_)
                                                        {
                                                            m_appDialogScoutRetry.Out(delegate (GameObject obj3_)
                                                            {
                                                            }, null);
                                                        },      // 左ボタンのコールバック
                                                        SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok),
                                                        delegate (GameObject obj2_)
                                                        {
                                                            _appDialogScoutOkAction();
                                                        },      // 右ボタンのコールバック
                                                        App.UI.Fore,                                // 追加する親ゲームオブジェクト指定
                                                        "ScoutMain");   // 共有するリソースグループ名

        m_appDialogScoutRetry.gameObject.SetActive(false);     // Dialog追加したが、非表示で保持しているため

        // The confirmation content whose labels and parts the single and multiple actions rewrite
        // before showing the dialog.
        DialogContMConfirmScout _dialogContMConfirmScout = m_appDialogScoutRetry.ui.GetComponent<DialogContMConfirmScout>();

        // These start as empty delegates and are reassigned further down. The dialog button
        // callbacks call the variables, not the values held when the dialogs were created, so the
        // later assignments are what run on click.
        System.Action _singleAction = delegate ()
        {

        };

        System.Action _multipleAction = delegate ()
        {

        };

        System.Action _shopBtnAction = delegate ()
        {

        };


        System.Action _reScoutBtnAction = delegate ()
        {

        };

        System.Action _okBtnAction = delegate ()
        {

        };


        // Consuming scouts get three buttons: single, multiple and OK. Others get only OK.
        if (scoutIsConsume) // 消費なら
        {
            m_appDialogResult = UIDialogManager.Create(UIDialog.Window.Wide,                        // ウインドウタイプ
                                                        UIDialog.Icon.None,                         // アイコンタイプ
                                                        FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2156),                      // テキスト文字列
                                                        "Prefab/UI/ScoutMain/DialogContW_ScoutResult.prefab",                                           // コンテンツプレファブのパス
                                                        UIDialog.Button.S_Mi_Mi_Po,                         // ボタンタイプ
                                                        FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2166),
                                                        delegate (GameObject obj_)
                                                        {
                                                            _singleAction();
                                                        },      // 左ボタンのコールバック
                                                        FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2167),
                                                        delegate (GameObject obj_)
                                                        {
                                                            _multipleAction();
                                                        },      // 中央ボタンのコールバック
                                                        SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok),
                                                        delegate (GameObject obj_)
                                                        {
                                                            _okBtnAction();
                                                        },      // 右ボタンのコールバック
                                                        App.UI.Front,                               // 追加する親ゲームオブジェクト指定
                                                        "ScoutMain",
                                                        UIDialogManagerBase.WIN_SHOWTYPE.ShowType_Share);   // 共有するリソースグループ名
        }
        else
        {
            m_appDialogResult = UIDialogManager.Create(UIDialog.Window.Wide,                        // ウインドウタイプ
                                                        UIDialog.Icon.None,                         // アイコンタイプ
                                                        FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2156),                      // テキスト文字列
                                                        "Prefab/UI/ScoutMain/DialogContW_ScoutResult.prefab",                                           // コンテンツプレファブのパス
                                                        UIDialog.Button.S_Mi,                         // ボタンタイプ
                                                        SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok),
                                                        delegate (GameObject obj_)
                                                        {
                                                            _okBtnAction();
                                                        },      // ボタンのコールバック
                                                        App.UI.Front,                               // 追加する親ゲームオブジェクト指定
                                                        "ScoutMain");   // 共有するリソースグループ名
        }

        // Assigned after the dialogs exist; the OK callbacks above reach it through the captured
        // variable. OK leaves for the Scout_Premium screen with the current scout_id, first
        // advancing the tutorial when main_tutorial_id is 7.
        _okBtnAction = delegate ()
        {
            if (SysUser.Instance.main_tutorial_id == 7)
            {
                // チュートリアル1上限
                SysRequestTutorial.SetMainTutorialID(SysUser.Instance.main_tutorial_id, delegate (enStatusCode statusCode)
                {
                });
                MonoSingleton<TutorialMainManager>.Instance.OffFilter();
            }

            m_appDialogResult.Out(delegate (GameObject obj_2)
            {
                // ガチャ終了時
                GameObject.Destroy(m_appDialogResult.gameObject);
                var param = new KeyValuePair<string, object>[]
                                    {
                                        new KeyValuePair<string, object>("scout_id", AppScene<AppSceneScoutMain>.Instance.ScoutId)
                                    };

                AppSceneManager.Next(AppScreen.ScreenType.Scout_Premium, param);
            }, null);
        };

        if (scoutIsConsume) // 消費時
        {
            // Master data for the current scout. consume_once and consume_continuously are
            // nullable costs.
            var mstScout = SysMaster.GetScoutObject(AppScene<AppSceneScoutMain>.Instance.ScoutId);

            // Friend scouts are paid with friend points and go straight to the API, without the
            // confirm dialog.
            if (AppScene<AppSceneScoutMain>.Instance.ScoutType == Sys.ScoutType.Friend)
            {
                // A cost without a value never disables the button. Example: with consume_once
                // 100, holding 80 points disables the left button, while holding 100 points leaves
                // it enabled.
                if (mstScout.consume_once.HasValue && m_userFriendPoint < mstScout.consume_once)
                {
                    m_appDialogResult.button.GetComponent<UIDialogButton>().EnableLeft(false);
                }
                else
                {
                    // Unlike the multiple path, the consume type is set here, when the dialog is
                    // built, rather than on click.
                    AppScene<AppSceneScoutMain>.Instance.ScoutConsumeType = (int)AppSceneScoutMain.ScoutBtnType.ConsumeOnce;
                    _singleAction = delegate ()
                    {
                        // On success the dialog closes and is destroyed before the continuation
                        // from apiRequest updates the scene and calls ReAwake.
                        apiRequest(delegate (System.Action action)
                        {
                            m_appDialogResult.Out(delegate (GameObject obj_2)
                            {
                                GameObject.Destroy(m_appDialogResult.gameObject);
                                action();
                            }, null);
                        });
                    };
                    m_appDialogResult.button.GetComponent<UIDialogButton>().EnableLeft(true);
                }

                if (mstScout.consume_continuously.HasValue && m_userFriendPoint < mstScout.consume_continuously)
                {
                    m_appDialogResult.button.GetComponent<UIDialogButton>().EnableCenter(false);
                }
                else
                {
                    _multipleAction = delegate ()
                    {
                        // Set on click, before the request, because apiRequest sends the current
                        // ScoutConsumeType.
                        AppScene<AppSceneScoutMain>.Instance.ScoutConsumeType = (int)AppSceneScoutMain.ScoutBtnType.ConsumeContinuously;
                        apiRequest(delegate (System.Action action)
                        {
                            m_appDialogResult.Out(delegate (GameObject obj_2)
                            {
                                GameObject.Destroy(m_appDialogResult.gameObject);
                                action();
                            }, null);
                        });
                    };
                    m_appDialogResult.button.GetComponent<UIDialogButton>().EnableCenter(true);
                }
            }
            else
            {
                // Shop mode of the confirm dialog. It hides the arrow and the after-count, shows
                // the caution text and relabels the right button. Its OK then closes both dialogs
                // and moves to the shop top screen.
                _shopBtnAction = delegate ()
                {
                    _dialogContMConfirmScout.ctrlArrow.SetActive(false);
                    _dialogContMConfirmScout.ctrlJewelAfter.SetActive(false);
                    _dialogContMConfirmScout.ctrlCaution.SetActive(true);

                    _dialogContMConfirmScout.ctrlCautionLabelCaution.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2389);
                    m_appDialogScoutRetry.button.GetComponent<UIDialogButton>().btnRightLabel.text = SysString.GetCommon(FixedStringAppStringCmn.ID.BuyDiamond);

                    _appDialogScoutOkAction = delegate ()
                    {
                        m_appDialogScoutRetry.Out(delegate (GameObject obj3_)
                        {
                            m_appDialogResult.Out(delegate (GameObject obj_2)
                            {
                                GameObject.Destroy(m_appDialogResult.gameObject);
                                AppSceneManager.Next(AppScreen.ScreenType.Menu_Shop_Top);
                            }, null);
                            // The retry dialog is destroyed as soon as its own Out finishes, while
                            // the result dialog's Out is still playing.
                            GameObject.Destroy(m_appDialogScoutRetry.gameObject);
                        }, null);
                    };
                };

                // Re-scout mode of the confirm dialog. It shows the before and after diamond
                // counts with an OK label. Its OK sends the request and, on success, closes both
                // dialogs before running the continuation.
                _reScoutBtnAction = delegate ()
                {
                    _dialogContMConfirmScout.ctrlArrow.SetActive(true);
                    _dialogContMConfirmScout.ctrlJewelAfter.SetActive(true);
                    _dialogContMConfirmScout.ctrlCaution.SetActive(false);

                    m_appDialogScoutRetry.button.GetComponent<UIDialogButton>().btnRightLabel.text = SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok);

                    _appDialogScoutOkAction = delegate ()
                    {
                        apiRequest(delegate (System.Action action)
                        {
                            m_appDialogScoutRetry.Out(delegate (GameObject obj2_)
                            {
                                m_appDialogResult.Out(delegate (GameObject obj_2)
                                {
                                    GameObject.Destroy(m_appDialogResult.gameObject);
                                    action();
                                }, null);
                                GameObject.Destroy(m_appDialogScoutRetry.gameObject);
                            }, null);
                        });
                    };
                };

                // A format string shared by both actions. Its arguments are the currency name, the
                // cost, the unit and the count, which is 1 or 10.
                var _base = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2169);
                var _piece = SysString.GetCommon(FixedStringAppStringCmn.ID.UnitPiece);

                _singleAction = delegate ()
                {
                    _dialogContMConfirmScout.ctrlLabelSJewel.text = SysString.GetCommon(FixedStringAppStringCmn.ID.Diamond);
                    _dialogContMConfirmScout.labelText.text = string.Format(_base, SysString.GetCommon(FixedStringAppStringCmn.ID.Diamond), mstScout.consume_once, _piece, 1);
                    _dialogContMConfirmScout.ctrlLabelNum.text = Sys.GetFixedString(_dialogContMConfirmScout.ctrlLabelNum, SysUser.DiamondCount);
                    // The after-count is DiamondCount minus the cost. Example: with 120 diamonds
                    // and consume_once 50, the labels show 120 and 70.
                    _dialogContMConfirmScout.ctrlAfterLabelNum.text = Sys.GetFixedString(_dialogContMConfirmScout.ctrlAfterLabelNum, SysUser.DiamondCount - mstScout.consume_once);

                    // consume_once is nullable, so when it has no value the comparison is false
                    // and shop mode is chosen. Example: 30 diamonds against a cost of 50 also
                    // gives shop mode, and there the after-count is hidden.
                    if (mstScout.consume_once <= m_userDiamond)
                    {
                        AppScene<AppSceneScoutMain>.Instance.ScoutConsumeType = (int)AppSceneScoutMain.ScoutBtnType.ConsumeOnce;
                        _reScoutBtnAction();
                    }
                    else
                    {
                        // ボタン使わないはずですが，処理の切り分けのために作っています.
                        _shopBtnAction();
                    }
                    // The same dialog instance serves both single and multiple, so each action
                    // rewrites every label it uses before showing it.
                    m_appDialogScoutRetry.In(delegate (GameObject obj2)
                    {
                    }, null);
                };

                _multipleAction = delegate ()
                {
                    _dialogContMConfirmScout.ctrlLabelSJewel.text = SysString.GetCommon(FixedStringAppStringCmn.ID.Diamond);
                    // Same as the single action, using consume_continuously and a count of 10.
                    _dialogContMConfirmScout.labelText.text = string.Format(_base, SysString.GetCommon(FixedStringAppStringCmn.ID.Diamond), mstScout.consume_continuously, _piece, 10);
                    _dialogContMConfirmScout.ctrlLabelNum.text = Sys.GetFixedString(_dialogContMConfirmScout.ctrlLabelNum, SysUser.DiamondCount);
                    _dialogContMConfirmScout.ctrlAfterLabelNum.text = Sys.GetFixedString(_dialogContMConfirmScout.ctrlAfterLabelNum, SysUser.DiamondCount - mstScout.consume_continuously);

                    if (mstScout.consume_continuously <= m_userDiamond)
                    {
                        AppScene<AppSceneScoutMain>.Instance.ScoutConsumeType = (int)AppSceneScoutMain.ScoutBtnType.ConsumeContinuously;
                        _reScoutBtnAction();
                    }
                    else
                    {
                        // ボタン使わないはずですが，処理の切り分けのために作っています.
                        _shopBtnAction();
                    }
                    m_appDialogScoutRetry.In(delegate (GameObject obj2)
                    {
                    }, null);
                };
            }
        }

        // プロフィールを見る用ダイアログのインスタンス化
        if (m_appProfileDialog == null)
        {
            // Created on the first run only and kept across runs.
            m_appProfileDialog = UIDialogManager.CreateCardDetail(null, App.UI.Fore, "ScoutMain");
        }

        m_appProfileDialog.gameObject.SetActive(false);
        m_appProfileDialog.name = "appDialogProfile";

        // The card icon prefab, loaded into the ScoutMain group and instantiated once per slot
        // below.
        GameObject ctrlIcon = AppResourceManager.Load<GameObject>("Prefab/UI/CardIcon/CardIcon.prefab", "ScoutMain");
        var ui_scenario_s = m_appDialogResult.ui.GetComponent<ScoutResultDialog>();

        ui_scenario_s.overLabelSText.gameObject.SetActive(AppScene<AppSceneScoutMain>.Instance.ItemEventInfo.over_flag == 1);

        GameObject[] objList;
        UICardIcon.SeasonBadge[] _boostArray;

        // Single scouts fill only the first slot; others fill all ten link slots.
        // ScoutResultMCardObject must hold at least as many entries as there are slots, because
        // the loop below indexes it by slot.
        if (AppScene<AppSceneScoutMain>.Instance.IsSingle)
        {
            objList = new GameObject[1];
            _boostArray = new UICardIcon.SeasonBadge[1];
            objList[0] = AppUIManager.CreateInstance(ctrlIcon, ui_scenario_s.linkIcon01, "ScoutMain");
        }
        else
        {
            _boostArray = new UICardIcon.SeasonBadge[10];
            objList = new GameObject[10];
            objList[0] = AppUIManager.CreateInstance(ctrlIcon, ui_scenario_s.linkIcon01, "ScoutMain");
            objList[1] = AppUIManager.CreateInstance(ctrlIcon, ui_scenario_s.linkIcon02, "ScoutMain");
            objList[2] = AppUIManager.CreateInstance(ctrlIcon, ui_scenario_s.linkIcon03, "ScoutMain");
            objList[3] = AppUIManager.CreateInstance(ctrlIcon, ui_scenario_s.linkIcon04, "ScoutMain");
            objList[4] = AppUIManager.CreateInstance(ctrlIcon, ui_scenario_s.linkIcon05, "ScoutMain");
            objList[5] = AppUIManager.CreateInstance(ctrlIcon, ui_scenario_s.linkIcon06, "ScoutMain");
            objList[6] = AppUIManager.CreateInstance(ctrlIcon, ui_scenario_s.linkIcon07, "ScoutMain");
            objList[7] = AppUIManager.CreateInstance(ctrlIcon, ui_scenario_s.linkIcon08, "ScoutMain");
            objList[8] = AppUIManager.CreateInstance(ctrlIcon, ui_scenario_s.linkIcon09, "ScoutMain");
            objList[9] = AppUIManager.CreateInstance(ctrlIcon, ui_scenario_s.linkIcon10, "ScoutMain");
        }

        for (int i = 0, l = objList.Length; i < l; i++)
        {
            int j = i;
            var ctrl = objList[j].GetComponent<UICardIcon>();

            ctrl.SetTexture(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[j].card_id, false, "ScoutMain");
            ctrl.EnableGroup(true);
            // attr_type is converted straight to a UICardIcon.Group value, so the two numberings
            // have to line up.
            ctrl.SetGroup((UICardIcon.Group)System.Enum.ToObject(typeof(UICardIcon.Group), AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[j].attr_type));

            // アイコンごとのチーム
            MCharaObject charaObj = SysMaster.GetCharaObject(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[j].chara_id);
            ctrl.EnableClass(true);

            // team_type values not listed below leave the mark at None.
            UICardIcon.Season mark = UICardIcon.Season.None;
            switch (charaObj.team_type)
            {
                case 1: // spring
                case 6: // spring_twins
                    mark = UICardIcon.Season.Spring;
                    break;
                case 2: // summer
                case 7: // summer_twins
                    mark = UICardIcon.Season.Summer;
                    break;
                case 3: // autumn
                case 8: // autumn_twins
                    mark = UICardIcon.Season.Autumn;
                    break;
                case 4: // winter
                case 9: // winter_twins
                    mark = UICardIcon.Season.Winter;
                    break;
                case 5: // others
                    mark = UICardIcon.Season.Others;
                    break;
            }

            ctrl.SetClass(mark);



            // Boost状態
            UICardIcon.SeasonBadge boostBadge = UICardIcon.SeasonBadge.None;
            // The badge comes from the event boost table. Cards without an entry keep None, which
            // is stored as well, so the profile dialog gets a badge value for every slot.
            var boostCard = getBoostCard(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[j].card_id);
            if (boostCard != null)
            {
                ctrl.EnableSeasonBadge(true);
                boostBadge = (UICardIcon.SeasonBadge)boostCard.boost_type;
                ctrl.SetSeasonBadge(boostBadge);

                _boostArray[j] = boostBadge;
            }
            else
            {
                ctrl.EnableSeasonBadge(false);

                _boostArray[j] = boostBadge;
            }

            if (AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[j].new_flag == 1)
            {
                ctrl.EnableNew(true);
            }
            else
            {
                ctrl.EnableNew(false);
            }
        }

        // Long-tapping an icon opens the shared profile dialog for that slot's card, with the
        // boost badge computed above.
        if (AppScene<AppSceneScoutMain>.Instance.IsSingle)
        {
            LongTapHelper.Get(objList[0]).OnLongTap += delegate ()
            {
                m_appProfileDialog.InScoutCard(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[0].card_id, null, null, _boostArray[0]);
            };
        }
        else
        {
            LongTapHelper.Get(objList[0]).OnLongTap += delegate ()
            {
                m_appProfileDialog.InScoutCard(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[0].card_id, null, null, _boostArray[0]);
            };

            LongTapHelper.Get(objList[1]).OnLongTap += delegate ()
            {
                m_appProfileDialog.InScoutCard(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[1].card_id, null, null, _boostArray[1]);
            };

            LongTapHelper.Get(objList[2]).OnLongTap += delegate ()
            {
                m_appProfileDialog.InScoutCard(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[2].card_id, null, null, _boostArray[2]);
            };

            LongTapHelper.Get(objList[3]).OnLongTap += delegate ()
            {
                m_appProfileDialog.InScoutCard(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[3].card_id, null, null, _boostArray[3]);
            };

            LongTapHelper.Get(objList[4]).OnLongTap += delegate ()
            {
                m_appProfileDialog.InScoutCard(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[4].card_id, null, null, _boostArray[4]);
            };

            LongTapHelper.Get(objList[5]).OnLongTap += delegate ()
            {
                m_appProfileDialog.InScoutCard(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[5].card_id, null, null, _boostArray[5]);
            };

            LongTapHelper.Get(objList[6]).OnLongTap += delegate ()
            {
                m_appProfileDialog.InScoutCard(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[6].card_id, null, null, _boostArray[6]);
            };

            LongTapHelper.Get(objList[7]).OnLongTap += delegate ()
            {
                m_appProfileDialog.InScoutCard(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[7].card_id, null, null, _boostArray[7]);
            };

            LongTapHelper.Get(objList[8]).OnLongTap += delegate ()
            {
                m_appProfileDialog.InScoutCard(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[8].card_id, null, null, _boostArray[8]);
            };

            LongTapHelper.Get(objList[9]).OnLongTap += delegate ()
            {
                m_appProfileDialog.InScoutCard(AppScene<AppSceneScoutMain>.Instance.ScoutResultMCardObject[9].card_id, null, null, _boostArray[9]);
            };
        }

        // The dialog is kept inactive, then brought in with its In animation. Once it is shown
        // while main_tutorial_id is 7, the tutorial cursor points at the result.
        m_appDialogResult.name = "DialogResult";
        m_appDialogResult.gameObject.SetActive(false);     // Dialog追加したが、非表示で保持しているため
        m_appDialogResult.In(delegate (GameObject obj)
        {
            if (SysUser.Instance.main_tutorial_id == 7)
            {
                MonoSingleton<TutorialMainManager>.Instance.InCursor(TutorialMainDef.CursorType.ScoutResult);
            }
        }, null);

        yield return true;
    }

    /// <summary>
    /// CardIdをincludeしてるBoost取るやつ
    /// </summary>
    /// <param name="cardId_"></param>
    /// <returns></returns>
    private MEventBoostCard.MEventBoostCardObject getBoostCard(int cardId_)
    {
        // Scans the whole boost table without stopping, so when several rows match one card the
        // last match wins. Returns null if the table is missing or has no match. On a match the
        // table row itself is returned, not a copy.
        MEventBoostCard.MEventBoostCardObject _result = null;
        if (SysMaster.Instance.m_event_boost_card != null)
        {
            for (int i = 0, l = SysMaster.Instance.m_event_boost_card.Length; i < l; ++i)
            {
                var eventBoostCardObject = SysMaster.Instance.m_event_boost_card[i];
                if (cardId_ == eventBoostCardObject.card_id)
                {
                    _result = new MEventBoostCard.MEventBoostCardObject();
                    _result = eventBoostCardObject;
                }
            }
        }

        return _result;
    }

    /// <summary>
    /// スカウト実行APIリクエスト.
    /// 
    /// 成功時はaction_に再演出の処理を渡す.
    /// </summary>
    private void apiRequest(System.Action<System.Action> action_)
    {
        // Sends the current ScoutId and ScoutConsumeType, so callers must set the consume type
        // before calling. On OK the caller receives a continuation and decides when to run it,
        // which here is after closing its dialogs. The continuation copies the new scout info from
        // the stored play response into the scene and calls ReAwake.
        SysRequestScout.Play(AppScene<AppSceneScoutMain>.Instance.ScoutId,
            AppScene<AppSceneScoutMain>.Instance.ScoutConsumeType,
            delegate (enStatusCode statusCode)
            {
                switch (statusCode)
                {
                    case enStatusCode.OK:
                        action_(delegate ()
                        {
                            AppScene<AppSceneScoutMain>.Instance.ItemEventInfo = m_scoutPlay.body.scout;
                            AppScene<AppSceneScoutMain>.Instance.ReAwake();
                        });
                        break;
                    // When there are not enough items, an error dialog opens on the overlay layer.
                    // Closing it returns to the Scout_Premium screen for the same scout.
                    case enStatusCode.NotEnoughItem:
                        m_appErrorDialog =
                            UIDialogManager.CreateError(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2538), delegate ()
                            {
                                var param = new KeyValuePair<string, object>[]
                                    {
                                        new KeyValuePair<string, object>("scout_id", AppScene<AppSceneScoutMain>.Instance.ScoutId)
                                    };

                                AppSceneManager.Next(AppScreen.ScreenType.Scout_Premium, param);
                            }, App.UI.Overlay, "ScoutMain");

                        m_appErrorDialog.In(null, null);
                        break;

                    // Any other status goes to the shared network error dialog.
                    default:
                        DialogNetworkError.OpenTop(statusCode);
                        break;
                }
            });
    }

    /// <summary>
    /// シーケンス生成.
    /// </summary>
    private Flux.FSequence createFSequence(string path, string name = null)
    {
        // Instantiates the prefab under the scene's ScoutSequence parent in the ScoutMain group;
        // the optional name only renames the instance. Returns the FSequence component on the
        // instance's root, or null if the root has none.
        var AppInstance = AppUIManager.CreateInstance(path, AppScene<AppSceneScoutMain>.Instance.ScoutSequence, "ScoutMain");

        if (name != null)
        {
            AppInstance.name = name;
        }

        return AppInstance.GetComponent<Flux.FSequence>();
    }

    /// <summary>
    /// 各シーケンスのタイムラインのオーナーを再設定.
    /// </summary>
    private IEnumerator setOwner(Flux.FSequence fSequence_)
    {
        // A null sequence is allowed and does nothing. Each timeline is handed back its current
        // owner. All the work happens before the single yield, so StartCoroutine completes it at
        // once.
        if (fSequence_ != null)
        {
            foreach (var container in fSequence_.Containers)
            {
                foreach (var timeline in container.Timelines)
                {
                    timeline.SetOwner(timeline.Owner);
                }
            }
        }

        yield return true;
    }

    /// <summary>
    /// シーケンス再生.
    /// </summary>
    private IEnumerator coSeqPlay()
    {
        // Clears the per-stage skip flag, so callers can read it afterward to know whether this
        // stage was skipped.
        m_sequenceIsPlay = true;
        m_sequenceIsSkip = false;

        // The count is read once and reused by all three loops below.
        var cntMain = m_fSequenceCurrentList.Count;
        for (int i = 0; i < cntMain; ++i)
        {
            if (m_fSequenceCurrentList[i] != null)
            {
                // Play followed by Pause puts every sequence at its start in a paused state, so
                // all of them are ready before any of them advances.
                m_fSequenceCurrentList[i].Play();
                m_fSequenceCurrentList[i].Pause();
            }
        }

        // One frame passes, then all the sequences are resumed together in the same frame.
        yield return false;

        for (int i = 0; i < cntMain; ++i)
        {
            if (m_fSequenceCurrentList[i] != null)
            {
                m_fSequenceCurrentList[i].Resume();
                App.Log(m_fSequenceCurrentList[i].name);
            }
        }

        // Waits until a finished callback, a skip action, the touch-screen action or the skip
        // button clears m_sequenceIsPlay.
        while (m_sequenceIsPlay)
        {
            yield return false;
        }

        // After a normal finish nothing more is done. After a skip-area skip, each sequence is
        // jumped to its Length and its speed is restored to DefaultSpeed. After the skip button,
        // the sequences are only paused where they are.
        if (m_sequenceIsSkip || m_sequenceIsAllSkip)
        {
            for (int i = 0; i < cntMain; ++i)
            {
                if (m_fSequenceCurrentList[i] != null)
                {
                    if (m_sequenceIsAllSkip)
                    {
                        m_fSequenceCurrentList[i].Pause();
                    }
                    else
                    {
                        // Speed 2 is set only for the jump and then reset to DefaultSpeed, so the
                        // next Play of the cached sequence runs at its normal speed.
                        m_fSequenceCurrentList[i].Speed = 2.0f;
                        m_fSequenceCurrentList[i].Pause();
                        m_fSequenceCurrentList[i].Play(m_fSequenceCurrentList[i].Length);
                        m_fSequenceCurrentList[i].Speed = m_fSequenceCurrentList[i].DefaultSpeed;
                    }
                }
            }
        }

        yield return true;
    }

    /// <summary>
    /// シーケンス終了判定用のコールバック登録.
    /// </summary>
    private void addFinishedCallback(Flux.FSequence finishJudgeSequence_)
    {
        // Null is ignored. Listeners are only ever added, so a sequence reused across cards or
        // runs collects one per call. Each listener just clears m_sequenceIsPlay, which ends
        // whatever stage is waiting in coSeqPlay at that moment.
        if (finishJudgeSequence_ != null)
        {
            // 再生終了の通知を受け取りたい場合は、OnFinishedCallbackに登録
            finishJudgeSequence_.OnFinishedCallback.AddListener(delegate (Flux.FSequence seq)
            {
                m_sequenceIsPlay = false;
            });
        }
    }

    /// <summary>
    /// 一時停止.
    /// </summary>
    private void OnApplicationPause(bool state_)
    {
        // Unity calls this when the app is paused or resumed. Only the current stage's sequences
        // are touched: on pause the playing ones are paused, on resume the paused ones are
        // resumed, and null slots are skipped.
        if (state_ == true)
        {
            var cntMain = m_fSequenceCurrentList.Count;
            for (int i = 0; i < cntMain; ++i)
            {
                // 再生中なら一時停止
                if (m_fSequenceCurrentList[i] != null && m_fSequenceCurrentList[i].IsPlaying)
                {
                    m_fSequenceCurrentList[i].Pause();
                }
            }
        }
        else
        {
            var cntMain = m_fSequenceCurrentList.Count;
            for (int i = 0; i < cntMain; ++i)
            {
                // 一時停止中なら再開
                if (m_fSequenceCurrentList[i] != null && m_fSequenceCurrentList[i].IsPaused)
                {
                    m_fSequenceCurrentList[i].Resume();
                }
            }
        }
    }

    /// <summary>
    /// 所持している運命の石数の取得.
    /// </summary>
    private int m_userFriendPoint 
    {
        get
        {
            // Read from the user status on every access, so the checks in coResult see the current
            // point count.
            return SysUser.Instance.u_status.friend_point;
        }
    }

    /// <summary>
    /// 所持ダイヤ数取ってくる.
    /// </summary>
    private int m_userDiamond 
    {
        get
        {
            // Read from SysUser on every access, so the affordability checks in the single and
            // multiple actions use the count at click time.
            return SysUser.DiamondCount;
        }
    }

    /// <summary>
    /// ガチャ結果.
    /// </summary>
    /// <returns></returns>
    private Comm.Core.Api.Scout.Play.Response.Root m_scoutPlay {
        // The response of the latest scout play call, taken from the API data store. apiRequest's
        // continuation reads body.scout from it after a successful request.
        get { return Comm.ApiCommManager.Instance.DataStoreReader.ScoutPlay; }
    }

    /// <summary>
    /// 結果からの共有ボタンの出し方.
    /// </summary>
    private void toggleShareBtn(bool visible)
    {
        // When hideShareFun is set, this method neither shows nor hides the share button.
        if (App.hideShareFun)
        {
            return;
        }

        if (visible)
        {
            // InAnimation
            AnimatorHelper.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainUI.ctrlBtnShare)
                .Play("In",
                    delegate (GameObject go)
                    {
                        // The share click handler is registered after the In animation ends and
                        // replaces any earlier handler. It shows the logo and the QR code and
                        // removes both the share button and the skip-button set from the screen.
                        UIEventListener.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainUI.btnShare)
                            .onClick = delegate (GameObject go2) 
                            {
                                // logo
                                toggleLogoSprite(true);

                                // QRCode
                                toggleQRCodeSprite(true);

                                toggleShareBtn(false);
                                toggleSetBtn(false);
                                AppUICollider.On();
                            };
                    }, null);

        }
        else
        {
            // OutAnimation
            AnimatorHelper.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainUI.ctrlBtnShare)
                .Play("Out", null, null);
        }
    }

    /// <summary>
    /// フォーカス取れたとき復帰する操作.
    /// </summary>
    /// <param name="focus"></param>
    private void OnApplicationFocus(bool focus)
    {
        if (focus)
        {

        }
    }

    /// <summary>
    /// ロゴの出し方(共有のときだけ).
    /// </summary>
    private void toggleLogoSprite(bool visible)
    {
        // Plays In or Out on the logo. The share click shows it, and coStage06 plays the logo's
        // Out animation directly.
        if (visible)
        {
            // InAnimation
            AnimatorHelper.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainUI.ctrlSpriteLogo)
                .Play("In", null, null);
        }
        else
        {
            // OutAnimation
            AnimatorHelper.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainUI.ctrlSpriteLogo)
                .Play("Out", null, null);
        }
    }

    /// <summary>
    /// QRCodeの出し方(共有のときだけ).
    /// </summary>
    private void toggleQRCodeSprite(bool visible)
    {
        // Plays In or Out on the QR code. The share click shows it together with the logo.
        if (visible)
        {
            // InAnimation
            AnimatorHelper.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainUI.ctrlSpriteQRCode)
                .Play("In", null, null);
        }
        else
        {
            // OutAnimation
            AnimatorHelper.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainUI.ctrlSpriteQRCode)
                .Play("Out", null, null);
        }
    }

    /// <summary>
    /// 演出をスキップするための処理.
    /// </summary>
    private void toggleSetBtn(bool visible)
    {
        // The skip handler is registered only after the In animation ends, so the skip button has
        // no handler from this method until then.
        if (visible)
        {
            // InAnimation
            AnimatorHelper.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainUI.ctrlBtnSet)
                .Play("In",
                    delegate (GameObject go)
                    {
                        UIEventListener.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainUI.btnSkip).onClick = delegate (GameObject go2)
                        {
                            App.Log("btnSkip");

                            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
                            AppUICollider.On();

                            // Sets all three flags together. This ends the current coSeqPlay wait,
                            // pauses its sequences where they are, and makes ScoutStart and
                            // coStage05 drop the remaining card stages.
                            m_sequenceIsAllSkip = true;
                            m_sequenceIsPlay = false;
                            m_sequenceIsSkip = true;
                        };
                    }, null);

        }
        else
        {
            // OutAnimation
            AnimatorHelper.Get(AppScene<AppSceneScoutMain>.Instance.ScoutMainUI.ctrlBtnSet)
                .Play("Out", null, null);
        }
    }
}
