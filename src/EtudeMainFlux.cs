/*
 * Builds and plays a staged etude performance out of Flux sequences: camera, announcement UI,
 * cut-in and character animations. OnInit takes an InnerEtudeMainFlux and registers its message,
 * icon, sound, voice and balloon data. It then instantiates prefab sequences for each stage,
 * clones some of them onto other character positions, and wraps each stage's sequences in a
 * SequenceControl with optional start and finish actions. Each PlayXXX method hands its stage to
 * coStage, which runs the start action, plays the stage, waits until the main sequence finishes
 * and then runs the finish action. The Play and Stop methods read the fields OnInit assigns, so
 * OnInit has to have finished first.
 */
using Comm.Core.Api.GenericObjects.Master.MEtudeEmotion;
using Comm.Core.Api.GenericObjects.Master.MSkillAdlib;
using Flux;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using PrideRia;

/// <summary>
/// Holds one SequenceControl per stage, all built by OnInit, plus the input data and the UI objects
/// created by start actions. Stages are meant to be played in the numbered order by an outside
/// caller through the PlayXXX coroutines.
/// </summary>
public class EtudeMainFlux : BaseFluxManager<EtudeMainFlux>
{

    #region InnerObject

    /// <summary>
    /// 結果
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// Lose selects the 060 result sequences and the lose panel. Win and GreatWin share the 050
        /// sequences and the win panel, and differ only in which enemy reaction prefab OnInit
        /// instantiates.
        /// </summary>
        Lose = 1,
        Win = 2,
        GreatWin = 3
    }

    /// <summary>
    /// アドリブスキルでのｵﾌﾞｼﾞｪ格納
    /// </summary>
    public enum AdlibSkill
    {
        /// <summary>
        /// None leaves the 031MyWait stage without a main sequence, so it is skipped. Lead, Guest
        /// and Set each pick their own cut-in prefab and adlib panel, and the flags passed to
        /// m_setActiveIcon as (lead, guest); Set covers both the lead and the guest.
        /// </summary>
        None = 0,
        Lead = 1,
        Guest = 2,
        Set = 3
    }

    /// <summary>
    /// 演舞の内部情報
    /// </summary>
    public class InnerEtudeMainFlux
    {

        // 勝って兜の緒を締めよシーケンス格納オブジェクト
        public GameObject m_etudeSequence;
        // 使われてるメッセージについての情報が書かれてるscriptableObject
        public ScriptableObject m_messageInfoFile;
        // 使われてるメッセージを格納したscriptableObject
        public ScriptableObject m_messageDataFile;
        // 使われてるアイコン情報を格納したscriptableObject
        public ScriptableObject m_emoIconFile;
        // 使われてる音データが格納されたScriptableObject
        public string m_soundFile;
        // 使われてる声データが格納されたScriptableObject
        public string m_voiceFile;
        // 使われてるバルーン
        public GameObject m_linkBalloonObj;
        // キャラクター3Dモデル
        public GameObject[] m_charactorObjs;
        // アドリブスキル(使われているか)
        public AdlibSkill m_adlibSkill;
        // 演舞結果
        public ResultType m_resultType;
        // 大勝ちか小勝ちのフラグ(win)
        public bool m_isOverAct;
        // 主演カードID
        public int m_cardIdLead;
        // 客演カードID
        public int m_cardIdGuest;
        // 主演スキルID
        public int? m_AdlibSkillIdLead;
        // 主演ポイント
        public long m_addPointLead;
        // 客演スキルID
        public int? m_adlibSkillIdGuest;
        // 客演ポイント
        public long m_addPointGuest;
        // 演舞ライバルリソース
        public string m_rivalResource;
        // 演舞ライバル名
        public string m_rivalName;
        // マンカイキャラクター名
        public string m_mankaiName;
        // 感情情報
        public MEtudeEmotionObject m_emotionObject;
        // 結果の台詞
        public string m_resultMessage;
        // 演舞エフェクト
        public string m_battleMyChr01Etude;
        // 演舞エフェクト
        public string m_battleEnmChr02Etude;
        // キャラクターId
        public int[] m_chrIds;

        // メソッド
        public Action<bool, bool> m_setActiveIcon;
    }

    #endregion

    // 演舞番判定テキスト格納用オブジェクト
    private EtudeTurn m_etudeTurn;
    // 勝って兜の緒を締めよ格納用オブジェクト
    private InnerEtudeMainFlux m_innerEtudeMainFlux;
    /// <summary>
    /// Created by the 010AllIn start action and only hidden, not destroyed, by its finish action.
    /// </summary>
    private GameObject m_etudeMainStart;

    /// <summary>
    /// Hotfix対象以下は演出シーケンス生成で実施
    /// </summary>
    #region SequenceObject

    /// <summary>
    /// シーケンスの格納オブジェクト
    /// </summary>
    private class SequenceControl
    {

        /// <summary>
        /// Only this sequence decides when the stage counts as finished; the listener added in Set
        /// clears the playing flag when it completes.
        /// </summary>
        public Flux.FSequence m_mainSequence;

        /// <summary>
        /// Played, paused and stopped together with the main sequence; null entries are skipped by
        /// every loop over the list.
        /// </summary>
        public Flux.FSequence[] m_subSequenceList;

        /// <summary>
        /// Invoked by coStage just before Play; it typically creates the UI panel shown during the
        /// stage.
        /// </summary>
        public Action m_startAction;

        /// <summary>
        /// Invoked by coStage after the main sequence has finished, typically to hide what the
        /// start action created.
        /// </summary>
        public Action m_finishAction;

        /// <summary>
        /// Built by Set with the main sequence first, then the sub sequences in array order; it
        /// stays null when there is no main sequence.
        /// </summary>
        private List<Flux.FSequence> m_seqList;

        /// <summary>
        /// Set true by Play and false only by the finish callback of the main sequence.
        /// </summary>
        private bool m_playFlag = false;

        /// <summary>
        /// プレイ中かどうか
        /// </summary>
        public bool IsPlaying
        {
            // Reflects the main sequence only; sub sequences that are longer may still be running
            // when this turns false.
            get { return m_playFlag; }
        }

        /// <summary>
        /// シーケンスの格納処理
        /// </summary>
        public void Set()
        {
            // Without a main sequence the list is not built, so Play, Stop, Pause and Resume
            // cannot be used on this instance. Callers check m_mainSequence first, as coStage,
            // Play031MyWait and Stop031MyWait do.
            if (m_mainSequence == null)
            {
                return;
            }

            // The listener is added on each call, so calling Set twice on the same instance would
            // register the flag reset twice; OnInit calls it once per stage.
            m_mainSequence.OnFinishedCallback.AddListener((seq) =>
            {
                m_playFlag = false;
            });

            // A fresh list replaces any earlier one, so sub sequences must be assigned before Set
            // is called for them to take part.
            m_seqList = new List<Flux.FSequence>();
            m_seqList.Add(m_mainSequence);
            if (m_subSequenceList != null)
            {
                var num = m_subSequenceList.Length;
                for (var i = 0; i < num; i++)
                {
                    m_seqList.Add(m_subSequenceList[i]);
                }
            }
        }

        /// <summary>
        /// シーケンスプレイ(メソッドにする処理が多くて多め)
        /// </summary>
        public void Play()
        {
            // The flag is raised before any sequence starts, so a caller polling IsPlaying right
            // after Play sees true even if the main sequence has not advanced yet.
            m_playFlag = true;
            var listCount = m_seqList.Count;
            for (var i = 0; i < listCount; i++)
            {
                if (m_seqList[i] != null)
                {
                    // Each non-null sequence is started and paused right away in a first pass, so
                    // every sequence in the stage has been started before any of them advances.
                    m_seqList[i].Play();
                    m_seqList[i].Pause();
                }
            }
            // The second pass resumes them back to back, so all sequences of the stage run from
            // the same starting point.
            for (var i = 0; i < listCount; i++)
            {
                if (m_seqList[i] != null)
                {
                    m_seqList[i].Resume();
                }
            }
        }

        /// <summary>
        /// ストップ処理
        /// </summary>
        public void Stop()
        {
            // Fast-forwards the stage rather than halting it: each sequence is played from its own
            // length with speed 999, so it reaches its end at once.
            var listCount = m_seqList.Count;
            for (var i = 0; i < listCount; i++)
            {
                if (m_seqList[i] != null)
                {
                    // Once the main sequence reports its finish, the listener from Set clears
                    // IsPlaying, and a waiting coStage moves on to the finish action.
                    m_seqList[i].Speed = 999.0f;
                    m_seqList[i].Play(m_seqList[i].Length);
                }
            }
        }

        /// <summary>
        /// ポーズ処理
        /// </summary>
        public void Pause()
        {
            // Used by OnApplicationPause on the stage that coStage is currently running; sequences
            // keep their position until Resume.
            var listCount = m_seqList.Count;
            for (var i = 0; i < listCount; i++)
            {
                if (m_seqList[i] != null)
                {
                    m_seqList[i].Pause();
                }
            }
        }

        /// <summary>
        /// レジューム処理
        /// </summary>
        public void Resume()
        {
            // Counterpart of Pause: resumes each non-null sequence of the stage from where it was
            // paused.
            var listCount = m_seqList.Count;
            for (var i = 0; i < listCount; i++)
            {
                if (m_seqList[i] != null)
                {
                    m_seqList[i].Resume();
                }
            }
        }

    }

    #endregion

    // シーケンスの格納オブジェクト
    private SequenceControl m_sequence000Wait;
    /// <summary>
    /// One SequenceControl per stage, named by stage number: 000 wait, 010 all-in, 020 to 022 enemy
    /// in, etude and out, 030 to 032 own in, cut-in, etude and out, 040 enemy reaction, and 050
    /// result, which holds either the win or the lose set.
    /// </summary>
    private SequenceControl m_sequence010AllIn;
    private SequenceControl m_sequence020EnmIn;
    private SequenceControl m_sequence021EnmEtude;
    private SequenceControl m_sequence022EnmOut;
    private SequenceControl m_sequence030MyIn;
    private SequenceControl m_sequence031MyWait;
    private SequenceControl m_sequence031MyEtude;
    private SequenceControl m_sequence032MyOut;
    private SequenceControl m_sequence040EnmReact;
    private SequenceControl m_sequence050Result;
    /// <summary>
    /// The stage currently inside coStage, or null between stages; OnApplicationPause pauses and
    /// resumes only this one. The field holds one stage, so pause handling covers the stage most
    /// recently started through coStage.
    /// </summary>
    private SequenceControl m_sequenceControlPlaying;

    /// <summary>
    /// 処理が終了したかどうか
    /// </summary>
    public bool IsPlaying050Result
    {
        // Reads the result stage's main-sequence flag, so it is usable only after OnInit has
        // assigned m_sequence050Result; it turns false when that main sequence finishes.
        get { return m_sequence050Result.IsPlaying; }
    }

    /// <summary>
    /// 初期化処理
    /// </summary>
    protected override void onAwake()
    {
        // No setup of its own; all stage state is built later in OnInit.
        base.onAwake();
    }

    /*******ここから演出シーケメソッド********/

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="innerEtudeMainFlux"></param>
    /// <returns></returns>
	public IEnumerator OnInit(InnerEtudeMainFlux innerEtudeMainFlux)
	{
        // innerEtudeMainFluxを格納
        m_innerEtudeMainFlux = innerEtudeMainFlux;

        // サウンドに登録(なんかめんどくさい)
        if (m_innerEtudeMainFlux.m_charactorObjs != null)
        {
            // The character models are registered before any sequence is instantiated, so the
            // sequences created below can refer to them.
            this.SetSdChrObject(m_innerEtudeMainFlux.m_charactorObjs);
        }

        // アナウンス用
        if (m_innerEtudeMainFlux.m_messageInfoFile != null)
        {
            // Each data file is optional and is registered only when it is present; the three
            // calls differ only in the ScriptableObject type they expect.
            this.AddMessageInfoData<FluxMessageInfoScriptableObject>(m_innerEtudeMainFlux.m_messageInfoFile);
        }
        if (m_innerEtudeMainFlux.m_messageDataFile != null)
        {
            this.AddMessageData<FluxMessageDataScriptableObject>(m_innerEtudeMainFlux.m_messageDataFile);
        }
        if (m_innerEtudeMainFlux.m_emoIconFile != null)
        {
            this.AddEmoIconData<FluxEmoIconScriptableObject>(m_innerEtudeMainFlux.m_emoIconFile);
        }

        // 音
        if (m_innerEtudeMainFlux.m_soundFile != null)
        {
            // The loader is itself an enumerator; walking it with MoveNext and yielding Current
            // runs its steps inside this coroutine, so the sequences below are created only after
            // sound loading ends. The 3 and the "EtudeMain" label are passed through unchanged.
            var addSound = this.AddSoundData<FluxSoundScriptableObject>(m_innerEtudeMainFlux.m_soundFile, new PerformanceFluxCriSound(), 3, "EtudeMain");
            while (addSound.MoveNext())
            {
                yield return addSound.Current;
            }
        }

        // 声
        if (m_innerEtudeMainFlux.m_voiceFile != null)
        {
            // Voice loading works the same way and also receives the character ids; the 20 is
            // passed through as given.
            var addVoice = this.AddVoiceData<FluxVoiceScriptableObject>(m_innerEtudeMainFlux.m_chrIds, m_innerEtudeMainFlux.m_voiceFile, new PerformanceFluxCriVoice(), 20, "EtudeMain");
            while (addVoice.MoveNext())
            {
                yield return addVoice.Current;
            }
        }

        // リンクバルーン
        if (m_innerEtudeMainFlux.m_linkBalloonObj != null)
        {
            // The balloon object is handed over before the sequences are built and is skipped when
            // it is null.
            this.SetLinkBalloon(m_innerEtudeMainFlux.m_linkBalloonObj);
        }

        // string.Formatのためだけ
        var syudenPath = "Pos_SdChr{0:00}/Link_SdChr{0:00}/SdChr{0:00}";
        // The format string pads the position number to two digits in all three segments. For
        // example, 1 gives Pos_SdChr01/Link_SdChr01/SdChr01 and 21 gives
        // Pos_SdChr21/Link_SdChr21/SdChr21. syudenAdlibPath is the position-01 form used as the
        // replace source for the wait clones.
        var syudenAdlibPath = string.Format(syudenPath, 1);

        // 毎表示
        var battleWait01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_000_Wait.prefab");
        // Yielding a plain value makes a Unity coroutine wait one frame, so instantiating the many
        // prefabs is spread over several frames.
        yield return false;
        var battleWait02 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_000_Wait.prefab");
        m_sequence000Wait = new SequenceControl();
        // The wait stage has the camera wait as its main sequence and the announcement UI wait as
        // its only sub sequence; that UI instance is used again in the 021 stage.
        m_sequence000Wait.m_mainSequence = battleWait01;
        m_sequence000Wait.m_subSequenceList = new FSequence[] { battleWait02 };
        m_sequence000Wait.Set();
        yield return false;

        // カードがせり上がってって名前が出る
        var battle010AllIn01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_010_AllIn.prefab");
        var battle010AllIn02 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_010_AllIn.prefab");
        // Positions 01, 11, 21, 31 and 41 each get their own prefab here, while the 12 to 52 and
        // 03 to 52 variants below are clones with their owners rebound.
        var battle010AllIn03Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_010_AllIn.prefab");
        var battle010AllIn04Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_010_AllIn.prefab");
        var battle010AllIn05Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr21_010_AllIn.prefab");
        var battle010AllIn06Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr31_010_AllIn.prefab");
        var battle010AllIn07Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr41_010_AllIn.prefab");
        var battle010AllIn01Kakuen = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr03_010_AllIn.prefab");
        var battle010AllIn01Enm = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_010_AllIn.prefab");
        // Each clone copies the position-N sequence, then swaps the path of N for the path of N+1.
        // For example, the MyChr11 copy has Pos_SdChr11/Link_SdChr11/SdChr11 replaced by
        // Pos_SdChr12/Link_SdChr12/SdChr12 in every timeline owner path.
        var battle010AllIn08Syuden = cloneFSequence(battle010AllIn04Syuden, "Battle_EnmChr12_010_AllIn", string.Format(syudenPath, 11), string.Format(syudenPath, 12));
        var battle010AllIn09Syuden = cloneFSequence(battle010AllIn05Syuden, "Battle_EnmChr22_010_AllIn", string.Format(syudenPath, 21), string.Format(syudenPath, 22));
        var battle010AllIn10Syuden = cloneFSequence(battle010AllIn06Syuden, "Battle_EnmChr32_010_AllIn", string.Format(syudenPath, 31), string.Format(syudenPath, 32));
        var battle010AllIn11Syuden = cloneFSequence(battle010AllIn07Syuden, "Battle_EnmChr42_010_AllIn", string.Format(syudenPath, 41), string.Format(syudenPath, 42));
        // The 03 sequence is cloned onto position 52; because of the two-digit format, the replace
        // source is Pos_SdChr03/Link_SdChr03/SdChr03.
        var battle010AllIn02Kakuen = cloneFSequence(battle010AllIn01Kakuen, "Battle_EnmChr52_010_AllIn", string.Format(syudenPath, 3), string.Format(syudenPath, 52));
        m_sequence010AllIn = new SequenceControl();
        m_sequence010AllIn.m_mainSequence = battle010AllIn01;
        m_sequence010AllIn.m_subSequenceList = new FSequence[] { battle010AllIn02
                                                        , battle010AllIn03Syuden
                                                        , battle010AllIn04Syuden
                                                        , battle010AllIn05Syuden
                                                        , battle010AllIn06Syuden
                                                        , battle010AllIn07Syuden
                                                        , battle010AllIn01Kakuen
                                                        , battle010AllIn01Enm
                                                        , battle010AllIn08Syuden
                                                        , battle010AllIn09Syuden
                                                        , battle010AllIn10Syuden
                                                        , battle010AllIn11Syuden
                                                        , battle010AllIn02Kakuen
                                                        };
        m_sequence010AllIn.Set();
        // The start panel is created when the stage starts, not during OnInit, so it appears only
        // once Play010AllIn runs.
        m_sequence010AllIn.m_startAction = delegate
        {
            m_etudeMainStart = createInstancePanel("Prefab/UI/EtudeMain/EtudeMain_Start.prefab");
        };
        m_sequence010AllIn.m_finishAction = delegate
        {
            m_etudeMainStart.SetActive(false);
        };
        yield return false;

        // 相手演舞登場
        var battle020EnmIn01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_020_EnmIn.prefab");
        var battle020EnmIn02 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_020_EnmIn.prefab");
        // Looks up the FSequence component on the GameObject of the sequence just created; the
        // camera one becomes the main sequence of this stage and the UI one its first sub
        // sequence.
        var battle020EnmIn03 = battle020EnmIn01.GetComponent<FSequence>();
        var battle020EnmIn04 = battle020EnmIn02.GetComponent<FSequence>();
        var battle020EnmIn05Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_020_EnmIn.prefab");
        var battle020EnmIn06Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_020_EnmIn.prefab");
        // The MyChr11 enemy-in sequence is copied to positions 21, 31, 41 and 03. The GameObject
        // names given to the copies are labels only; the binding comes from the two path
        // arguments.
        var battle020EnmIn07Syuden = cloneFSequence(battle020EnmIn06Syuden, "Battle_EnmChr21_010_AllIn", string.Format(syudenPath, 11), string.Format(syudenPath, 21));
        var battle020EnmIn08Syuden = cloneFSequence(battle020EnmIn06Syuden, "Battle_EnmChr31_010_AllIn", string.Format(syudenPath, 11), string.Format(syudenPath, 31));
        var battle020EnmIn09Syuden = cloneFSequence(battle020EnmIn06Syuden, "Battle_EnmChr41_010_AllIn", string.Format(syudenPath, 11), string.Format(syudenPath, 41));
        var battle020EnmIn07Kakuen = cloneFSequence(battle020EnmIn06Syuden, "Battle_EnmChr03_010_AllIn", string.Format(syudenPath, 11), string.Format(syudenPath, 3));
        // Unlike the other stages, the enemy positions 02 to 52 each have their own prefab for
        // this stage rather than clones.
        var battle020EnmIn08Enm = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_020_EnmIn.prefab");
        var battle020EnmIn09EnmCopy01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr12_020_EnmIn.prefab");
        var battle020EnmIn10EnmCopy02 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr22_020_EnmIn.prefab");
        var battle020EnmIn11EnmCopy03 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr32_020_EnmIn.prefab");
        var battle020EnmIn12EnmCopy04 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr42_020_EnmIn.prefab");
        var battle020EnmIn13EnmCopy05 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr52_020_EnmIn.prefab");
        m_sequence020EnmIn = new SequenceControl();
        // The camera sequence decides when this stage ends.
        m_sequence020EnmIn.m_mainSequence = battle020EnmIn03;
        m_sequence020EnmIn.m_subSequenceList = new FSequence[] { battle020EnmIn04
                                                        , battle020EnmIn08Enm
                                                        , battle020EnmIn09EnmCopy01
                                                        , battle020EnmIn10EnmCopy02
                                                        , battle020EnmIn11EnmCopy03
                                                        , battle020EnmIn12EnmCopy04
                                                        , battle020EnmIn13EnmCopy05
                                                        , battle020EnmIn05Syuden
                                                        , battle020EnmIn06Syuden
                                                        , battle020EnmIn07Syuden
                                                        , battle020EnmIn08Syuden
                                                        , battle020EnmIn09Syuden
                                                        , battle020EnmIn07Kakuen };
        m_sequence020EnmIn.Set();
        m_sequence020EnmIn.m_startAction = delegate
        {
            // Shows the turn banner with the rival name inserted into fixed string 5674; the
            // finish action below only hides it, so setEtudeTurn reuses the same panel for the 030
            // stage.
            setEtudeTurn(5674, m_innerEtudeMainFlux.m_rivalName);
        };
        m_sequence020EnmIn.m_finishAction = delegate
        {
            m_etudeTurn.gameObject.SetActive(false);
        };
        yield return false;

        // 相手演舞
        var battle021EnmEtude01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_021_EnmEtude.prefab");
        var battle021EnmEtude02Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_000_Wait.prefab");
        // The position-01 wait sequence is cloned onto every other position, so all of them idle
        // while the rival performs. Each copy replaces the position-01 path with its own.
        var battle021EnmEtude03Syuden = cloneFSequence(battle021EnmEtude02Syuden, "Battle_MyChr11_000_Wait", syudenAdlibPath, string.Format(syudenPath, 11));
        var battle021EnmEtude04Syuden = cloneFSequence(battle021EnmEtude02Syuden, "Battle_MyChr21_000_Wait", syudenAdlibPath, string.Format(syudenPath, 21));
        var battle021EnmEtude05Syuden = cloneFSequence(battle021EnmEtude02Syuden, "Battle_MyChr31_000_Wait", syudenAdlibPath, string.Format(syudenPath, 31));
        var battle021EnmEtude06Syuden = cloneFSequence(battle021EnmEtude02Syuden, "Battle_MyChr41_000_Wait", syudenAdlibPath, string.Format(syudenPath, 41));
        var battle021EnmEtude01Kakuen = cloneFSequence(battle021EnmEtude02Syuden, "Battle_MyChr03_000_Wait", syudenAdlibPath, string.Format(syudenPath, 3));
        FSequence battle021EnmEtude07Enm = null;
        // The rival's etude sequence comes from a prefab path supplied in the input rather than a
        // fixed path, and it becomes this stage's main sequence.
        battle021EnmEtude07Enm = createInstanceFSequence(m_innerEtudeMainFlux.m_battleEnmChr02Etude);
        var battle021EnmEtude08CopySyuden01 = cloneFSequence(battle021EnmEtude02Syuden, "Battle_EnmChr11_000_Wait", syudenAdlibPath, string.Format(syudenPath, 12));
        var battle021EnmEtude09CopySyuden02 = cloneFSequence(battle021EnmEtude02Syuden, "Battle_EnmChr21_000_Wait", syudenAdlibPath, string.Format(syudenPath, 22));
        var battle021EnmEtude10CopySyuden03 = cloneFSequence(battle021EnmEtude02Syuden, "Battle_EnmChr31_000_Wait", syudenAdlibPath, string.Format(syudenPath, 32));
        var battle021EnmEtude11CopySyuden04 = cloneFSequence(battle021EnmEtude02Syuden, "Battle_EnmChr41_000_Wait", syudenAdlibPath, string.Format(syudenPath, 42));
        var battle021EnmEtude12CopySyuden05 = cloneFSequence(battle021EnmEtude02Syuden, "Battle_EnmChr03_000_Wait", syudenAdlibPath, string.Format(syudenPath, 52));
        m_sequence021EnmEtude = new SequenceControl();
        // The stage ends when the rival's etude finishes, not when the camera sequence does.
        m_sequence021EnmEtude.m_mainSequence = battle021EnmEtude07Enm;
        // battleWait02 is the same instance held by the 000 wait stage, so it is played again
        // here, and stopping either stage also affects it.
        m_sequence021EnmEtude.m_subSequenceList = new FSequence[] { battle021EnmEtude01
                                                        , battleWait02
                                                        , battle021EnmEtude02Syuden
                                                        , battle021EnmEtude03Syuden
                                                        , battle021EnmEtude04Syuden
                                                        , battle021EnmEtude05Syuden
                                                        , battle021EnmEtude06Syuden
                                                        , battle021EnmEtude01Kakuen
                                                        , battle021EnmEtude08CopySyuden01
                                                        , battle021EnmEtude09CopySyuden02
                                                        , battle021EnmEtude10CopySyuden03
                                                        , battle021EnmEtude11CopySyuden04
                                                        , battle021EnmEtude12CopySyuden05
                                                        , };
        m_sequence021EnmEtude.Set();
        yield return false;

        // 相手演舞
        var battle022EnmOut01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_022_EnmOut.prefab");
        var battle022EnmOut02Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_022_EnmOut.prefab");
        var battle022EnmOut03Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_022_EnmOut.prefab");
        // Own positions 21, 31, 41 and 03 are clones of the MyChr11 exit-phase sequence, rebound
        // from position 11.
        var battle022EnmOut04Syuden = cloneFSequence(battle022EnmOut03Syuden, "Battle_MyChr21_000_Wait", string.Format(syudenPath, 11), string.Format(syudenPath, 21));
        var battle022EnmOut05Syuden = cloneFSequence(battle022EnmOut03Syuden, "Battle_MyChr31_000_Wait", string.Format(syudenPath, 11), string.Format(syudenPath, 31));
        var battle022EnmOut06Syuden = cloneFSequence(battle022EnmOut03Syuden, "Battle_MyChr41_000_Wait", string.Format(syudenPath, 11), string.Format(syudenPath, 41));
        var battle022EnmOut01Kakuen = cloneFSequence(battle022EnmOut03Syuden, "Battle_MyChr03_000_Wait", string.Format(syudenPath, 11), string.Format(syudenPath, 3));
        var battle022EnmOut07Enm = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_022_EnmOut.prefab");
        var battle022EnmOut08EnmCopy01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr12_022_EnmOut.prefab");
        // Enemy positions 22 to 52 are clones of the EnmChr12 sequence, rebound from position 12;
        // position 02 keeps its own prefab.
        var battle022EnmOut11EnmCopy02 = cloneFSequence(battle022EnmOut08EnmCopy01, "Battle_EnmChr22_022_EnmOut", string.Format(syudenPath, 12), string.Format(syudenPath, 22));
        var battle022EnmOut12EnmCopy03 = cloneFSequence(battle022EnmOut08EnmCopy01, "Battle_EnmChr32_022_EnmOut", string.Format(syudenPath, 12), string.Format(syudenPath, 32));
        var battle022EnmOut13EnmCopy04 = cloneFSequence(battle022EnmOut08EnmCopy01, "Battle_EnmChr42_022_EnmOut", string.Format(syudenPath, 12), string.Format(syudenPath, 42));
        var battle022EnmOut14EnmCopy05 = cloneFSequence(battle022EnmOut08EnmCopy01, "Battle_EnmChr52_022_EnmOut", string.Format(syudenPath, 12), string.Format(syudenPath, 52));
        m_sequence022EnmOut = new SequenceControl();
        m_sequence022EnmOut.m_mainSequence = battle022EnmOut01;
        m_sequence022EnmOut.m_subSequenceList = new FSequence[] { battle022EnmOut02Syuden
                                                        , battle022EnmOut03Syuden
                                                        , battle022EnmOut04Syuden
                                                        , battle022EnmOut05Syuden
                                                        , battle022EnmOut06Syuden
                                                        , battle022EnmOut01Kakuen
                                                        , battle022EnmOut07Enm
                                                        , battle022EnmOut08EnmCopy01
                                                        , battle022EnmOut11EnmCopy02
                                                        , battle022EnmOut12EnmCopy03
                                                        , battle022EnmOut13EnmCopy04
                                                        , battle022EnmOut14EnmCopy05 };
        m_sequence022EnmOut.Set();
        yield return false;

        // 演舞アドリブ登場
        var battle030MyIn01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_030_MyIn.prefab");
        var battle030MyIn02 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_030_MyIn.prefab");
        var battle030MyIn03Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_030_MyIn.prefab");
        var battle030MyIn04Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_030_MyIn.prefab");
        var battle030MyIn05Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr21_030_MyIn.prefab");
        var battle030MyIn06Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr31_030_MyIn.prefab");
        var battle030MyIn07Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr41_030_MyIn.prefab");
        var battle030MyIn07Kakuen = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr03_030_MyIn.prefab");

        // A further copy of the 021 position-01 wait, rebound to position 02, so the rival's lead
        // idles while the own side enters.
        var battle030MyIn08CopySyuden02 = cloneFSequence(battle021EnmEtude02Syuden, "Battle_MyChr02_000_Wait", syudenAdlibPath, string.Format(syudenPath, 2));
        m_sequence030MyIn = new SequenceControl();
        m_sequence030MyIn.m_mainSequence = battle030MyIn01;
        // The five wait clones made for the 021 stage for positions 12 to 52 are reused here, so
        // the same instances belong to both stages.
        m_sequence030MyIn.m_subSequenceList = new FSequence[] { battle030MyIn02
                                                        , battle030MyIn03Syuden
                                                        , battle030MyIn04Syuden
                                                        , battle030MyIn05Syuden
                                                        , battle030MyIn06Syuden
                                                        , battle030MyIn07Syuden
                                                        , battle030MyIn07Kakuen
                                                        , battle030MyIn08CopySyuden02
                                                        , battle021EnmEtude08CopySyuden01
                                                        , battle021EnmEtude09CopySyuden02
                                                        , battle021EnmEtude10CopySyuden03
                                                        , battle021EnmEtude11CopySyuden04
                                                        , battle021EnmEtude12CopySyuden05
                                                        , };
        m_sequence030MyIn.Set();
        m_sequence030MyIn.m_startAction = delegate
        {
            // Shows the same turn panel as the 020 stage, now with the mankai name inserted into
            // fixed string 5675.
            setEtudeTurn(5675, m_innerEtudeMainFlux.m_mankaiName);
        };
        m_sequence030MyIn.m_finishAction = delegate
        {
            m_etudeTurn.gameObject.SetActive(false);
        };

        // 演舞アドリブ
        MSkillAdlibObject m_skillAdlibObjectLead = null;
        string m_skillTextLead = null;
        GameObject m_adlibSkill = null;
        EtudeAdlibSkill m_etudeAdlibSkill = null;
        Action startAction = null;
        Action finishAction = null;
        MSkillAdlibObject m_skillAdlibObjectGuest = null;
        string m_skillTextGuest = null;
        FSequence battle031MyWait;
        // Only the cut-in prefab is created here; the skill lookup and the panel are deferred to
        // the start action, so they happen when Play031MyWait runs.
        switch (m_innerEtudeMainFlux.m_adlibSkill)
        {
            case AdlibSkill.Lead:
                App.Log("主演アドリブ = " + m_innerEtudeMainFlux.m_addPointLead);
                battle031MyWait = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_CutIn_031_MyWait_Lead.prefab");
                // The casts from int? throw if the skill id has no value. Lead and Set therefore
                // need m_AdlibSkillIdLead set, and Guest and Set need m_adlibSkillIdGuest set.
                startAction = delegate
                {
                    // 主演アドリブ
                    // スキルID
                    m_skillAdlibObjectLead = SysMaster.GetSkillAdlibObject((int)m_innerEtudeMainFlux.m_AdlibSkillIdLead);
                    // スキルテキスト
                    m_skillTextLead = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_AdlibSkill, (int)m_skillAdlibObjectLead.skill_adlib_name_id);
                    // 呼び出し系
                    m_adlibSkill = createInstancePanel("Prefab/UI/EtudeMain/EtudeMain_AdlibSkill_Lead.prefab");
                    m_etudeAdlibSkill = m_adlibSkill.GetComponent<EtudeAdlibSkill>();
                    // The lead's texture is loaded with the card path for m_cardIdLead, and the
                    // point total is shown as given.
                    m_etudeAdlibSkill.SetMain(m_skillTextLead, AppResourceManager.Load<Texture>(SysPath.GetCard20(m_innerEtudeMainFlux.m_cardIdLead), "EtudeMain"));
                    m_etudeAdlibSkill.SetNumPtMain(m_innerEtudeMainFlux.m_addPointLead);
                };
                finishAction = delegate
                {
                    // Calls the input callback with (lead, guest) flags; every adlib finish action
                    // calls it, so m_setActiveIcon must be set whenever m_adlibSkill is not None.
                    m_innerEtudeMainFlux.m_setActiveIcon(true, false);
                    m_adlibSkill.SetActive(false);
                    m_etudeAdlibSkill.gameObject.SetActive(false);
                };
                break;
            case AdlibSkill.Guest:
                App.Log("客演アドリブ => " + m_innerEtudeMainFlux.m_addPointGuest);
                battle031MyWait = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_CutIn_031_MyWait_Guest.prefab");
                startAction = delegate
                {

                    // 違う客演アドリブ
                    m_skillAdlibObjectGuest = SysMaster.GetSkillAdlibObject((int)m_innerEtudeMainFlux.m_adlibSkillIdGuest);
                    m_skillTextGuest = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_AdlibSkill, (int)m_skillAdlibObjectGuest.skill_adlib_name_id);
                    // 呼び出し系
                    m_adlibSkill = createInstancePanel("Prefab/UI/EtudeMain/EtudeMain_AdlibSkill_Guest.prefab");
                    m_etudeAdlibSkill = m_adlibSkill.GetComponent<EtudeAdlibSkill>();
                    m_etudeAdlibSkill.SetMain(m_skillTextGuest, AppResourceManager.Load<Texture>(SysPath.GetCard20(m_innerEtudeMainFlux.m_cardIdGuest), "EtudeMain"));
                    m_etudeAdlibSkill.SetNumPtMain(m_innerEtudeMainFlux.m_addPointGuest);
                };
                finishAction = delegate
                {
                    // Only the guest flag is turned on.
                    m_innerEtudeMainFlux.m_setActiveIcon(false, true);
                    m_adlibSkill.SetActive(false);
                    m_etudeAdlibSkill.gameObject.SetActive(false);
                };
                break;
            case AdlibSkill.Set:
                App.Log("主演アドリブ = " + m_innerEtudeMainFlux.m_addPointLead);
                App.Log("客演アドリブ => " + m_innerEtudeMainFlux.m_addPointGuest);
                battle031MyWait = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_CutIn_031_MyWait_Set.prefab");
                startAction = delegate
                {

                    // 主演アドリブ
                    m_skillAdlibObjectLead = SysMaster.GetSkillAdlibObject((int)m_innerEtudeMainFlux.m_AdlibSkillIdLead);
                    // スキルテキスト
                    m_skillTextLead = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_AdlibSkill, (int)m_skillAdlibObjectLead.skill_adlib_name_id);
                    // 違う客演アドリブ
                    m_skillAdlibObjectGuest = SysMaster.GetSkillAdlibObject((int)m_innerEtudeMainFlux.m_adlibSkillIdGuest);
                    m_skillTextGuest = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_AdlibSkill, (int)m_skillAdlibObjectGuest.skill_adlib_name_id);

                    // 呼び出し系
                    // 主演アドリブ
                    m_adlibSkill = createInstancePanel("Prefab/UI/EtudeMain/EtudeMain_AdlibSkill_Set.prefab");
                    m_etudeAdlibSkill = m_adlibSkill.GetComponent<EtudeAdlibSkill>();
                    m_etudeAdlibSkill.SetMain(m_skillTextLead, AppResourceManager.Load<Texture>(SysPath.GetCard20(m_innerEtudeMainFlux.m_cardIdLead), "EtudeMain"));
                    m_etudeAdlibSkill.SetNumPtMain(m_innerEtudeMainFlux.m_addPointLead);
                    // In the Set panel the guest is shown as the sub entry with its card icon
                    // texture, while the lead keeps the main entry.
                    m_etudeAdlibSkill.SetSub(m_skillTextGuest, AppResourceManager.Load<Texture>(SysPath.GetCardIcon(m_innerEtudeMainFlux.m_cardIdGuest), "EtudeMain"));
                    m_etudeAdlibSkill.SetNumPtSub(m_innerEtudeMainFlux.m_addPointGuest);


                };
                finishAction = delegate
                {
                    // Both flags are turned on, matching the panel that shows both skills.
                    m_innerEtudeMainFlux.m_setActiveIcon(true, true);
                    m_adlibSkill.SetActive(false);
                    m_etudeAdlibSkill.gameObject.SetActive(false);
                };
                break;
            case AdlibSkill.None:
            default:
                // With no main sequence, Set below leaves the stage empty and Play031MyWait does
                // not play anything.
                battle031MyWait = null;
                break;
        }
        m_sequence031MyWait = new SequenceControl();
        m_sequence031MyWait.m_mainSequence = battle031MyWait;
        // Set runs before the delegates are assigned; this order is harmless because Set does not
        // read them.
        m_sequence031MyWait.Set();
        m_sequence031MyWait.m_startAction = startAction;
        m_sequence031MyWait.m_finishAction = finishAction;
        yield return false;

        // 演舞のやつ
        var battle031MyEtude01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_031_MyEtude.prefab");
        // The own etude sequence comes from a prefab path in the input and becomes the main
        // sequence, so the stage lasts as long as that etude; the camera runs alongside as the
        // only sub sequence.
        var battle031MyEtude02 = createInstanceFSequence(m_innerEtudeMainFlux.m_battleMyChr01Etude);
        m_sequence031MyEtude = new SequenceControl();
        m_sequence031MyEtude.m_mainSequence = battle031MyEtude02;
        m_sequence031MyEtude.m_subSequenceList = new FSequence[] { battle031MyEtude01 };
        m_sequence031MyEtude.Set();
        yield return false;

        // 演舞のやつ2
        var battle032MyOut01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_032_MyOut.prefab");
        var battle032MyOut02Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_032_MyOut.prefab");
        var battle032MyOut03Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_032_MyOut.prefab");
        // Own positions 21, 31, 41 and 03 are clones of the MyChr11 out sequence, rebound from
        // position 11.
        var battle032MyOut04Syuden = cloneFSequence(battle032MyOut03Syuden, "Battle_MyChr21_032_MyOut", string.Format(syudenPath, 11), string.Format(syudenPath, 21));
        var battle032MyOut05Syuden = cloneFSequence(battle032MyOut03Syuden, "Battle_MyChr31_032_MyOut", string.Format(syudenPath, 11), string.Format(syudenPath, 31));
        var battle032MyOut06Syuden = cloneFSequence(battle032MyOut03Syuden, "Battle_MyChr41_032_MyOut", string.Format(syudenPath, 11), string.Format(syudenPath, 41));
        var battle032MyOut07Kakuen = cloneFSequence(battle032MyOut03Syuden, "Battle_MyChr03_032_MyOut", string.Format(syudenPath, 11), string.Format(syudenPath, 3));
        var battle032MyOut08Enm = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_032_MyOut.prefab");
        // Enemy positions 12 to 52 are clones of the EnmChr02 out sequence, rebound from position
        // 02.
        var battle032MyOut09EnmCopy01 = cloneFSequence(battle032MyOut08Enm, "Battle_EnmChr12_032_MyOut", string.Format(syudenPath, 2), string.Format(syudenPath, 12));
        var battle032MyOut10EnmCopy02 = cloneFSequence(battle032MyOut08Enm, "Battle_EnmChr22_032_MyOut", string.Format(syudenPath, 2), string.Format(syudenPath, 22));
        var battle032MyOut11EnmCopy03 = cloneFSequence(battle032MyOut08Enm, "Battle_EnmChr32_032_MyOut", string.Format(syudenPath, 2), string.Format(syudenPath, 32));
        var battle032MyOut12EnmCopy04 = cloneFSequence(battle032MyOut08Enm, "Battle_EnmChr42_032_MyOut", string.Format(syudenPath, 2), string.Format(syudenPath, 42));
        var battle032MyOut13EnmCopy05 = cloneFSequence(battle032MyOut08Enm, "Battle_EnmChr52_032_MyOut", string.Format(syudenPath, 2), string.Format(syudenPath, 52));
        m_sequence032MyOut = new SequenceControl();
        m_sequence032MyOut.m_mainSequence = battle032MyOut01;
        m_sequence032MyOut.m_subSequenceList = new FSequence[] { battle032MyOut02Syuden
                                                        , battle032MyOut03Syuden
                                                        , battle032MyOut04Syuden
                                                        , battle032MyOut05Syuden
                                                        , battle032MyOut06Syuden
                                                        , battle032MyOut07Kakuen
                                                        , battle032MyOut08Enm
                                                        , battle032MyOut09EnmCopy01
                                                        , battle032MyOut10EnmCopy02
                                                        , battle032MyOut11EnmCopy03
                                                        , battle032MyOut12EnmCopy04
                                                        , battle032MyOut13EnmCopy05 };
        m_sequence032MyOut.Set();
        yield return false;

        // 反応
        var battle040EnmReact01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_040_EnmReact.prefab");
        // Only enemy positions react: one prefab for position 02 and five clones rebound from 02
        // to 12, 22, 32, 42 and 52.
        var battle040EnmReact02Copy01 = cloneFSequence(battle040EnmReact01, "Battle_EnmChr12_040_EnmReact", string.Format(syudenPath, 2), string.Format(syudenPath, 12));
        var battle040EnmReact03Copy02 = cloneFSequence(battle040EnmReact01, "Battle_EnmChr22_040_EnmReact", string.Format(syudenPath, 2), string.Format(syudenPath, 22));
        var battle040EnmReact04Copy03 = cloneFSequence(battle040EnmReact01, "Battle_EnmChr32_040_EnmReact", string.Format(syudenPath, 2), string.Format(syudenPath, 32));
        var battle040EnmReact05Copy04 = cloneFSequence(battle040EnmReact01, "Battle_EnmChr42_040_EnmReact", string.Format(syudenPath, 2), string.Format(syudenPath, 42));
        var battle040EnmReact06Copy05 = cloneFSequence(battle040EnmReact01, "Battle_EnmChr52_040_EnmReact", string.Format(syudenPath, 2), string.Format(syudenPath, 52));
        m_sequence040EnmReact = new SequenceControl();
        // This stage has no camera sequence; the position-02 reaction decides when it ends.
        m_sequence040EnmReact.m_mainSequence = battle040EnmReact01;
        m_sequence040EnmReact.m_subSequenceList = new FSequence[] { battle040EnmReact02Copy01
                                                        , battle040EnmReact03Copy02
                                                        , battle040EnmReact04Copy03
                                                        , battle040EnmReact05Copy04
                                                        , battle040EnmReact06Copy05 };
        m_sequence040EnmReact.Set();
        yield return false;

        // 結果
        string annUi01Path;
        string syudenAdlibPath01;
        // Only Lose takes the 060 branch; any other value, including one outside the enum, builds
        // the win stage.
        switch (m_innerEtudeMainFlux.m_resultType)
        {
            case ResultType.Lose:

                // Lose mirrors the other stages: own positions 21, 31, 41 and 03 are cloned from
                // MyChr11, and enemy positions 22 to 52 are cloned from EnmChr12.
                var battle060Lose01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_060_Lose.prefab");
                var battle060Lose02 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_060_Lose.prefab");
                var battle060Lose03Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_060_Lose.prefab");
                var battle060Lose04Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_060_Lose.prefab");
                var battle060Lose05Syuden = cloneFSequence(battle060Lose04Syuden, "Battle_MyChr21_060", string.Format(syudenPath, 11), string.Format(syudenPath, 21));
                var battle060Lose06Syuden = cloneFSequence(battle060Lose04Syuden, "Battle_MyChr31_060", string.Format(syudenPath, 11), string.Format(syudenPath, 31));
                var battle060Lose07Syuden = cloneFSequence(battle060Lose04Syuden, "Battle_MyChr41_060", string.Format(syudenPath, 11), string.Format(syudenPath, 41));
                var battle060Lose08Kakuen = cloneFSequence(battle060Lose04Syuden, "Battle_MyChr03_060", string.Format(syudenPath, 11), string.Format(syudenPath, 3));
                var battle060Lose09Enm = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_060_Lose.prefab");
                var battle060Lose10EnmCopy01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr12_060_Lose.prefab");
                var battle060Lose15EnmCopy02 = cloneFSequence(battle060Lose10EnmCopy01, "Battle_EnmChr22_060", string.Format(syudenPath, 12), string.Format(syudenPath, 22));
                var battle060Lose17EnmCopy03 = cloneFSequence(battle060Lose10EnmCopy01, "Battle_EnmChr32_060", string.Format(syudenPath, 12), string.Format(syudenPath, 32));
                var battle060Lose18EnmCopy04 = cloneFSequence(battle060Lose10EnmCopy01, "Battle_EnmChr42_060", string.Format(syudenPath, 12), string.Format(syudenPath, 42));
                var battle060Lose20EnmCopy05 = cloneFSequence(battle060Lose10EnmCopy01, "Battle_EnmChr52_060", string.Format(syudenPath, 12), string.Format(syudenPath, 52));
                m_sequence050Result = new SequenceControl();
                m_sequence050Result.m_mainSequence = battle060Lose01;
                m_sequence050Result.m_subSequenceList = new FSequence[] { battle060Lose02
                                                                , battle060Lose03Syuden
                                                                , battle060Lose04Syuden
                                                                , battle060Lose05Syuden
                                                                , battle060Lose06Syuden
                                                                , battle060Lose07Syuden
                                                                , battle060Lose08Kakuen
                                                                , battle060Lose09Enm
                                                                , battle060Lose10EnmCopy01
                                                                , battle060Lose15EnmCopy02
                                                                , battle060Lose17EnmCopy03
                                                                , battle060Lose18EnmCopy04
                                                                , battle060Lose20EnmCopy05 };
                break;
            case ResultType.Win:
            case ResultType.GreatWin:
            default:
                // Win and GreatWin give positions 01, 11 and 21 their own prefabs; positions 31,
                // 41 and 03 are clones chosen at random below.
                var battle050Win01 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_050_Win01.prefab");
                var battle050Win02 = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_050_Win01.prefab");
                var battle050Win03Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_050_Win01.prefab");
                var battle050Win04Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_050_Win01.prefab");
                var battle050Win05Syuden = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr21_050_Win01.prefab");
                FSequence tempObj, tempObj2, tempObj3;
                string tempPath, tempPath2, tempPath3;
                // Random.Range with int arguments excludes the upper bound, so each draw is 0 or
                // 1. A draw of 1 picks the MyChr11 sequence and path, and 0 picks MyChr21. The
                // three draws are independent, so 31, 41 and 03 can each end up with different
                // animations.
                if (UnityEngine.Random.Range(0, 2) == 1)
                {
                    tempObj = battle050Win04Syuden;
                    tempPath = string.Format(syudenPath, 11);
                }
                else
                {
                    tempObj = battle050Win05Syuden;
                    tempPath = string.Format(syudenPath, 21);
                }
                if (UnityEngine.Random.Range(0, 2) == 1)
                {
                    tempObj2 = battle050Win04Syuden;
                    tempPath2 = string.Format(syudenPath, 11);
                }
                else
                {
                    tempObj2 = battle050Win05Syuden;
                    tempPath2 = string.Format(syudenPath, 21);
                }
                if (UnityEngine.Random.Range(0, 2) == 1)
                {
                    tempObj3 = battle050Win04Syuden;
                    tempPath3 = string.Format(syudenPath, 11);
                }
                else
                {
                    tempObj3 = battle050Win05Syuden;
                    tempPath3 = string.Format(syudenPath, 21);
                }
                // Each clone rebinds from whichever path was drawn. For example, if the first draw
                // gave 1, the copy of MyChr11 has Pos_SdChr11/Link_SdChr11/SdChr11 replaced by the
                // position-31 path.
                var battle050Win06Syuden = cloneFSequence(tempObj, "Battle_MyChr31_060", tempPath, string.Format(syudenPath, 31));
                var battle050Win07Syuden = cloneFSequence(tempObj2, "Battle_MyChr41_060", tempPath2, string.Format(syudenPath, 41));
                var battle050Win08Kakuen = cloneFSequence(tempObj3, "Battle_MyChr03_060", tempPath3, string.Format(syudenPath, 3));
                FSequence battle050Win09Enm;
                // The enemy reaction depends on two inputs: Win with m_isOverAct loads 050_Win01,
                // Win without it loads 051_Win02, and GreatWin or any other value loads 052_Win03.
                // m_isOverAct is read only for Win.
                if (m_innerEtudeMainFlux.m_resultType == ResultType.Win)
                {
                    if (m_innerEtudeMainFlux.m_isOverAct)
                    {
                        battle050Win09Enm = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_050_Win01.prefab");
                    }
                    else
                    {
                        battle050Win09Enm = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_051_Win02.prefab");
                    }
                }
                else
                {
                    battle050Win09Enm = createInstanceFSequence("Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_052_Win03.prefab");
                }
                // Every enemy copy is rebound from position 02 to 12 through 52, so all enemy
                // positions play the chosen reaction.
                var battle050Win10EnmCopy01 = cloneFSequence(battle050Win09Enm, "Battle_EnmChr02_Result", string.Format(syudenPath, 2), string.Format(syudenPath, 12));
                var battle050Win15EnmCopy02 = cloneFSequence(battle050Win09Enm, "Battle_EnmChr22_Result", string.Format(syudenPath, 2), string.Format(syudenPath, 22));
                var battle050Win17EnmCopy03 = cloneFSequence(battle050Win09Enm, "Battle_EnmChr32_Result", string.Format(syudenPath, 2), string.Format(syudenPath, 32));
                var battle050Win18EnmCopy04 = cloneFSequence(battle050Win09Enm, "Battle_EnmChr42_Result", string.Format(syudenPath, 2), string.Format(syudenPath, 42));
                var battle050Win20EnmCopy05 = cloneFSequence(battle050Win09Enm, "Battle_EnmChr52_Result", string.Format(syudenPath, 2), string.Format(syudenPath, 52));
                m_sequence050Result = new SequenceControl();
                m_sequence050Result.m_mainSequence = battle050Win01;
                m_sequence050Result.m_subSequenceList = new FSequence[] { battle050Win02
                                                                , battle050Win03Syuden
                                                                , battle050Win04Syuden
                                                                , battle050Win05Syuden
                                                                , battle050Win06Syuden
                                                                , battle050Win07Syuden
                                                                , battle050Win08Kakuen
                                                                , battle050Win09Enm
                                                                , battle050Win10EnmCopy01
                                                                , battle050Win15EnmCopy02
                                                                , battle050Win17EnmCopy03
                                                                , battle050Win18EnmCopy04
                                                                , battle050Win20EnmCopy05 };
                break;
        }

        // Set is called once after either branch, so both result variants share the start action
        // assigned below.
        m_sequence050Result.Set();
        m_sequence050Result.m_startAction = delegate
        {
            // The icons are shown again at the start of the result stage with the same (lead,
            // guest) flags the adlib finish action used; None shows none.
            switch (m_innerEtudeMainFlux.m_adlibSkill)
            {
                case AdlibSkill.Lead:
                    m_innerEtudeMainFlux.m_setActiveIcon(true, false);
                    break;
                case AdlibSkill.Guest:
                    m_innerEtudeMainFlux.m_setActiveIcon(false, true);
                    break;
                case AdlibSkill.Set:
                    m_innerEtudeMainFlux.m_setActiveIcon(true, true);
                    break;
                case AdlibSkill.None:
                default:
                    break;
            }

            // annUi01Path and syudenAdlibPath01 are locals of OnInit that this delegate captures
            // and assigns each time it runs. Lose shows the rival's texture built from
            // m_rivalResource; any win shows the lead card's texture.
            switch (m_innerEtudeMainFlux.m_resultType)
            {
                case ResultType.Lose:
                    annUi01Path = "Prefab/UI/EtudeMain/EtudeMain_Lose.prefab";
                    syudenAdlibPath01 = SysPath.GetEtudeRival20(m_innerEtudeMainFlux.m_rivalResource);
                    break;
                case ResultType.Win:
                case ResultType.GreatWin:
                default:
                    annUi01Path = "Prefab/UI/EtudeMain/EtudeMain_Win.prefab";
                    syudenAdlibPath01 = SysPath.GetCard20(m_innerEtudeMainFlux.m_cardIdLead);
                    break;
            }

            // 結果のプレハブを生成して渡す
            GameObject etudeResult = createInstancePanel(annUi01Path);
            EtudeWinLose etudeWinLose = etudeResult.GetComponent<EtudeWinLose>();
            Texture texture = AppResourceManager.Load<Texture>(syudenAdlibPath01, "EtudeMain");
            etudeWinLose.SetLabel(m_innerEtudeMainFlux.m_resultMessage);
            etudeWinLose.SetTexture(texture);
        };
        yield return false;
        // The last value yielded before OnInit ends; as a Unity coroutine step it only waits one
        // more frame.
        yield return true;
        yield break;
    }

    /// <summary>
    /// シーケンスストップ
    /// </summary>
    public void Stop010AllIn()
    {
        App.Log("<color=yellow>Stop010AllIn</color>");
        // Each Stop method fast-forwards its stage through SequenceControl.Stop and relies on
        // OnInit having assigned the field.
        m_sequence010AllIn.Stop();
    }

    /// <summary>
    /// シーケンスストップ
    /// </summary>
    public void Stop020EnmIn()
    {
        App.Log("<color=yellow>Stop020EnmIn</color>");
        m_sequence020EnmIn.Stop();
    }

    /// <summary>
    /// シーケンスストップ
    /// </summary>
    public void Stop021EnmEtude()
    {
        App.Log("<color=yellow>Stop021EnmEtude</color>");
        m_sequence021EnmEtude.Stop();
    }

    /// <summary>
    /// シーケンスストップ
    /// </summary>
    public void Stop022EnmOut()
    {
        App.Log("<color=yellow>Stop022EnmOut</color>");
        m_sequence022EnmOut.Stop();
    }

    /// <summary>
    /// シーケンスストップ
    /// </summary>
    public void Stop030MyIn()
    {
        App.Log("<color=yellow>Stop030MyIn</color>");
        m_sequence030MyIn.Stop();
    }

    /// <summary>
    /// シーケンスストップ
    /// </summary>
    public void Stop031MyWait()
    {
        // The cut-in stage may have no main sequence when m_adlibSkill is None, and its list is
        // then unbuilt, so it is stopped only when one exists.
        if (m_sequence031MyWait.m_mainSequence != null)
        {
            App.Log("<color=yellow>Stop031MyWait</color>");
            m_sequence031MyWait.Stop();
        }
    }

    /// <summary>
    /// シーケンスストップ
    /// </summary>
    public void Stop031MyEtude()
    {
        App.Log("<color=yellow>Stop031MyEtude</color>");
        m_sequence031MyEtude.Stop();
    }

    /// <summary>
    /// シーケンスストップ
    /// </summary>
    public void Stop032MyOut()
    {
        App.Log("<color=yellow>Stop032MyOut</color>");
        m_sequence032MyOut.Stop();
    }

    /// <summary>
    /// シーケンスストップ
    /// </summary>
    public void Stop050Result()
    {
        App.Log("<color=yellow>Stop050Result</color>");
        m_sequence050Result.Stop();
    }

    /// <summary>
    /// 演舞ウェイト生成のシーケンス処理
    /// </summary>
    /// <returns></returns>
    public IEnumerator Play000Wait()
    {
        App.Log("<color=yellow>Play000Wait</color>");
        // Starting coStage with StartCoroutine and yielding it makes a caller that yields on
        // Play000Wait resume only after the stage has finished and its finish action has run.
        yield return StartCoroutine(coStage(m_sequence000Wait));
        yield break;
    }

    /// <summary>
    /// 演舞開始宣言のシーケンス処理
    /// </summary>
    /// <returns></returns>
    public IEnumerator Play010AllIn()
    {
        App.Log("<color=yellow>Play010AllIn</color>");
        yield return StartCoroutine(coStage(m_sequence010AllIn));
        yield break;
    }

    /// <summary>
    /// 
    /// 相手演舞登場シーケンス
    /// </summary>
    /// <returns></returns>
    public IEnumerator Play020EnmIn()
    {
        App.Log("<color=yellow>Play020EnmIn</color>");
        yield return StartCoroutine(coStage(m_sequence020EnmIn));
        yield break;
    }

    /// <summary>
    /// 相手演舞のシーケンス
    /// </summary>
    /// <returns></returns>
    public IEnumerator Play021EnmEtude()
    {
        App.Log("<color=yellow>Play021EnmEtude</color>");
        yield return StartCoroutine(coStage(m_sequence021EnmEtude));
        yield break;
    }

    /// <summary>
    /// 
    /// 相手演舞退場シーケンス
    /// </summary>
    /// <returns></returns>
    public IEnumerator Play022EnmOut()
    {
        App.Log("<color=yellow>Play022EnmOut</color>");
        yield return StartCoroutine(coStage(m_sequence022EnmOut));
        yield break;
    }

    /// <summary>
    /// 演舞アドリブ登場
    /// </summary>
    /// <returns></returns>
	public IEnumerator Play030MyIn()
    {
        App.Log("<color=yellow>Play030MyIn</color>");
        yield return StartCoroutine(coStage(m_sequence030MyIn));
        yield break;
    }

    /// <summary>
    /// 演舞アドリブ有りのシーケンス処理
    /// </summary>
    /// <returns></returns>
	public IEnumerator Play031MyWait()
    {
        // Without a cut-in the stage is skipped. The log line and coStage run only when a main
        // sequence exists.
        if (m_sequence031MyWait.m_mainSequence != null)
        {
            App.Log("<color=yellow>Play031MyWait</color>");
            yield return StartCoroutine(coStage(m_sequence031MyWait));
            yield break;
        }
        // Reached only when there is no cut-in; yields once so the caller still waits a frame
        // before going on.
        yield return true;
    }

    /// <summary>
    /// 
    /// 自分演舞のシーケンス処理
    /// 演舞スキルシーケンス
    /// </summary>
    /// <returns></returns>
	public IEnumerator Play031MyEtude()
    {
        App.Log("<color=yellow>Play031MyEtude</color>");
        yield return StartCoroutine(coStage(m_sequence031MyEtude));
        yield break;
    }

    /// <summary>
    /// 演舞アドリブ退場のシーケンス処理
    /// </summary>
    /// <returns></returns>
	public IEnumerator Play032MyOut()
    {
        App.Log("<color=yellow>Play032MyOut</color>");
        yield return StartCoroutine(coStage(m_sequence032MyOut));
        yield break;
    }

    /// <summary>
    /// 
    /// 相手反応シーケンス
    /// </summary>
    /// <returns></returns>
    public IEnumerator Play040EnmReact()
    {
        App.Log("<color=yellow>Play040EnmReact</color>");
        yield return StartCoroutine(coStage(m_sequence040EnmReact));
        yield break;
    }

    /// <summary>
    /// 
    /// 演舞結果
    /// </summary>
    /// <returns></returns>
    public IEnumerator Play050Result()
    {
        App.Log("<color=yellow>Play050Result</color>");
        yield return StartCoroutine(coStage(m_sequence050Result));
        yield break;
    }

    /// <summary>
    /// 演舞シーケンス処理
    /// </summary>
    /// <param name="sequenceControl"></param>
    /// <returns></returns>
	private IEnumerator coStage(SequenceControl sequenceControl)
    {
        // A stage without a main sequence finishes at once, without calling its actions.
        if (sequenceControl.m_mainSequence != null)
        {

            // Recorded before anything starts, so an application pause during the start action or
            // the playback pauses this stage.
            m_sequenceControlPlaying = sequenceControl;

            if (sequenceControl.m_startAction != null)
            {
                App.Log("m_startAction");
                // Runs before Play, so panels created here already exist when the sequences start.
                sequenceControl.m_startAction();
            }

            // Play raises IsPlaying before returning, so the loop below waits at least until the
            // main sequence reports its finish.
            sequenceControl.Play();

            // Polls once per frame; it ends either when the stage plays out or after a Stop call
            // fast-forwards it.
            while (sequenceControl.IsPlaying)
            {
                yield return false;
            }

            if (sequenceControl.m_finishAction != null)
            {
                App.Log("m_finishAction");
                // Runs only after the main sequence has finished, so hiding panels here follows
                // the visual end of the stage.
                sequenceControl.m_finishAction();
            }

            // Cleared after the finish action, so pauses between stages affect nothing.
            m_sequenceControlPlaying = null;

            yield return true;
        }
        yield break;
    }

    /*******************終了******************/

    #region InnerMethod

    /// <summary>
    /// 演舞番表示処理
    /// </summary>
    /// <param name="stringId"></param>
    /// <param name="teamName"></param>
	private void setEtudeTurn(int stringId, string teamName)
    {
        // The first call creates the turn panel and sets its act label from the emotion's name id,
        // so m_emotionObject must be set by then. Later calls only reactivate the panel, so the
        // act label is set just once.
        if (m_etudeTurn == null)
        {
            var battleAnnUi02 = createInstancePanel("Prefab/UI/EtudeMain/EtudeMain_Turn.prefab");
            // The component is kept in m_etudeTurn, which the 020 and 030 finish actions
            // deactivate through its GameObject.
            m_etudeTurn = battleAnnUi02.GetComponent<EtudeTurn>();
            // 主演
            m_etudeTurn.SetLabelAct(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Emotion, (int)m_innerEtudeMainFlux.m_emotionObject.emotion_name_id));
        }
        else
        {
            m_etudeTurn.gameObject.SetActive(true);
        }
        // The fixed string for stringId is used as a format with the team name as {0}; this label
        // is rewritten on every call.
        m_etudeTurn.SetLabelTeam(string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.EtudeMain, stringId), teamName));
    }

    /// <summary>
    /// 置き換え処理
    /// </summary>
    /// <param name="fSequence_"></param>
    /// <param name="oldValue_"></param>
    /// <param name="newValue_"></param>
    private void sequenceReplaceOwner(Flux.FSequence fSequence_, string oldValue_, string newValue_)
    {
        // Every timeline in every container of the sequence is rebound, so a clone no longer
        // animates the objects of the sequence it was copied from.
        foreach (var taimeContainer in fSequence_.Containers)
        {
            foreach (var timeline in taimeContainer.Timelines)
            {

                // Plain substring replacement on the owner path; if oldValue_ does not occur, the
                // path is unchanged and the timeline is rebound to its current owner.
                var gameObjectAdlibPath = timeline.OwnerPath.Replace(oldValue_, newValue_);
                // GameObject.Find returns null when no active object matches the rewritten path,
                // and the member access then throws. Every target position must therefore already
                // exist and be active when OnInit runs.
                var gameobjectAdlib = GameObject.Find(gameObjectAdlibPath).gameObject;

                // The lookup uses the timeline's original owner path, and the object found for the
                // rewritten path becomes the new owner.
                fSequence_.ReplaceOwnerByPath(timeline.OwnerPath, gameobjectAdlib.transform);
            }
        }
    }

    /// <summary>
    /// シーケンスの生成
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    private FSequence createInstanceFSequence(string path)
    {
        // Assumes the prefab root carries an FSequence; otherwise GetComponent returns null and
        // the stage gets a null entry, which SequenceControl skips.
        return createInstance(path).GetComponent<FSequence>();
    }

    /// <summary>
    /// シーンの生成
    /// </summary>
    /// <param name="path"></param>
    private GameObject createInstance(string path)
    {
        // Every sequence prefab is parented under m_etudeSequence from the input, which therefore
        // has to be set before OnInit creates any sequence.
        return createInstance(path, m_innerEtudeMainFlux.m_etudeSequence);
    }

    /// <summary>
    /// シーンの生成(親指定)
    /// </summary>
    /// <param name="path"></param>
    /// <param name="parent"></param>
    private GameObject createInstance(string path, GameObject parent)
    {
        // The "EtudeMain" label is the same one passed to every resource load and panel creation
        // in this class.
        return AppUIManager.CreateInstance(path, parent, "EtudeMain");
    }

    /// <summary>
    /// Canvasの生成
    /// </summary>
    /// <param name="path"></param>
    public GameObject createInstancePanel(string path)
    {
        // Panels are created without a parent here, unlike the sequences; they are used for the
        // start, turn, adlib and result UI.
        return AppUIManager.CreateInstancePanel(path, "EtudeMain");
    }

    /// <summary>
    /// シーケンスの複製と上書き処理
    /// </summary>
    /// <param name="fSequence"></param>
    /// <param name="gameobjectName"></param>
    /// <param name="replaceOld"></param>
    /// <param name="replaceNew"></param>
    /// <returns></returns>
    private FSequence cloneFSequence(FSequence fSequence, string gameobjectName, string replaceOld, string replaceNew)
    {
        // Instantiate copies the already-created sequence, including any owner rebinding it holds,
        // before this copy is rebound itself.
        var retFSequence = Instantiate(fSequence);
        retFSequence.gameObject.name = gameobjectName;
        // The copy is moved under the same parent as the sequences made by createInstance, so all
        // sequences of the performance share one container.
        retFSequence.transform.parent = m_innerEtudeMainFlux.m_etudeSequence.transform;

        // The rebinding happens before the copy is returned, so when OnInit adds it to a stage it
        // already drives the target position's objects.
        sequenceReplaceOwner(retFSequence, replaceOld, replaceNew);

        return retFSequence;
    }

    /// <summary>
    /// アプリケーション モードの切り替え処理
    /// </summary>
    /// <param name="state_"></param>
    private void OnApplicationPause(bool state_)
    {
        // Unity calls this with true when the application pauses and false when it resumes. Only
        // the stage recorded by coStage is affected, and nothing happens between stages.
        if (state_)
        {
            if (m_sequenceControlPlaying != null)
            {
                // Pausing halts the sequences without changing IsPlaying, so the waiting coStage
                // simply keeps polling until Resume lets the main sequence finish.
                m_sequenceControlPlaying.Pause();
            }
        }
        else
        {
            if (m_sequenceControlPlaying != null)
            {
                m_sequenceControlPlaying.Resume();
            }
        }
    }

    #endregion
}
