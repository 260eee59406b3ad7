/*
 * Drives the body, face and facing Animators of one map character through a small state machine.
 * Public Change and SpotJump calls pick a MotionType, changeState looks up that type's per-frame
 * handler, and Update runs the handler before reapplying the facing if DirRight changed. Nested
 * MotionBase subclasses each wrap a clip and can fire a callback, from a coroutine on the owning
 * MonoBehaviour, once the clip's normalized time reaches 1. MotionWait exists only after InitWait.
 * It counts idle time, then plays a body, face and emote-icon sequence. MotionSE plays footstep
 * sounds as walk and run cycles pass set fractions.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using UnityEngine;

[System.Serializable]
public class ArbeitMapMainCharactorMotion
{
    /// <summary>
    /// Only None, Normal, Walk, Run and Jump get handlers in init, so passing Bow1 or Bow2 to
    /// changeState throws KeyNotFoundException from the dictionary lookup.
    /// </summary>
    public enum MotionType
    {
        None,
        Normal,
        Walk,
        Run,
        Jump,
        Bow1,
        Bow2,
    }

    private MotionNormal m_normal;
    private MotionWalk m_walk;
    private MotionRun m_run;
    private MotionJump m_jump;
    private MotionBow m_bow;
    public MotionWalk Walk
    {
        get
        {
            return m_walk;
        }
    }
    private MotionFace m_face;
    public MotionFace Face
    {
        get
        {
            return m_face;
        }
    }
    private MotionAngle m_angle;
    public MotionAngle Angle
    {
        get
        {
            return m_angle;
        }
    }
    private MotionSpeak m_speak;
    private MotionWait m_wait;

    /// <summary>
    /// m_funcDic maps each state to its handler, and m_func is the handler Update calls. funcBase
    /// and funcWalk also reassign m_func, or switch it through changeState, while running.
    /// </summary>
    private Dictionary<MotionType, Action> m_funcDic;
    private Action m_func;

    private MotionType m_motionType;
    /// <summary>
    /// Every set copies the old type into m_motionTypePrev, which funcBase reads to choose its
    /// blend time. init assigns the fields directly, so it skips this bookkeeping.
    /// </summary>
    private MotionType Motion
    {
        get
        {
            return m_motionType;
        }
        set
        {
            m_motionTypePrev = m_motionType;
            m_motionType = value;
        }
    }

    private MotionType m_motionTypePrev;

    /// <summary>
    /// Seconds left before funcWalk hands control to funcBase. ChangeWalk sets it and funcWalk
    /// counts it down with Time.deltaTime.
    /// </summary>
    private float m_currentActTime;

    public bool JumpState { get { return m_motionType == MotionType.Jump; } }

    private bool m_isDirRight;
    private bool m_isDirRightPrev;
    public bool IsDirRight { get { return m_isDirRight; } }
    /// <summary>
    /// Each set overwrites the previous value, and Update compares the two. Setting false then true
    /// in one frame from true leaves prev false and current true, so the facing is reapplied even
    /// though it ends where it began.
    /// </summary>
    public bool DirRight
    {
        set
        {
            m_isDirRightPrev = m_isDirRight;
            m_isDirRight = value;
        }
    }

    MonoBehaviour m_mono;
    string m_tagName;

    ArbeitMapMainCharactor.SdChr m_sdchr;
    ArbeitMapMain m_map;

    MotionSE m_se;
    public void InitWait(Dictionary<string, EmoIconScript> dic_)
    {
        m_wait = new MotionWait(this, dic_);
    }
    public void SE(bool on_)
    {
        m_se.On = on_;
    }

    /// <summary>
    /// map_ is both the coroutine host for every motion and the source of MoveAngle, AddForce and
    /// IsFlick. create must run before init, and m_wait stays null until InitWait is called.
    /// </summary>
    public ArbeitMapMainCharactorMotion(ArbeitMapMain map_, ArbeitMapMainCharactor.SdChr sdChr_, string tagName_)
    {
        m_mono = map_;
        m_map = map_;
        m_sdchr = sdChr_;
        m_tagName = tagName_;

        create();

        init();
    }
    void create()
    {
        m_normal = new MotionNormal(m_mono, m_sdchr.Act);
        m_walk = new MotionWalk(m_mono, m_sdchr.Act);
        m_run = new MotionRun(m_mono, m_sdchr.Act);
        m_jump = new MotionJump(m_mono, m_sdchr.Act);
        m_bow = new MotionBow(m_mono, m_sdchr.Act);

        m_face = new MotionFace(m_mono, m_sdchr.Face);
        m_angle = new MotionAngle(m_mono, m_sdchr.Angle);

        m_speak = new MotionSpeak(m_mono, m_sdchr.Act, m_sdchr.Face);

        m_se = new MotionSE();
    }

    /// <summary>
    /// Starting with m_func set to funcBase makes the first Update play the wait pose and then drop
    /// to None.
    /// </summary>
    void init()
    {
        m_motionType = MotionType.Normal;
        m_motionTypePrev = MotionType.Normal;
        m_func = funcBase;

        m_funcDic = new Dictionary<MotionType, Action>
        {
            {MotionType.None, funcNone},
            {MotionType.Normal, funcBase},
            {MotionType.Walk, funcWalk},
            {MotionType.Run,funcRun},
            {MotionType.Jump,funcJump}
        };
    }
    public void ChangeBase()
    {
        changeState(MotionType.Normal);
    }

    /// <summary>
    /// Plays the jump clip without changing state, so JumpState is unaffected. result_ runs once
    /// the clip's normalized time reaches 1.
    /// </summary>
    public void ChangeJump(Action result_ = null)
    {
        m_jump.Jump(0.0f, 0.0f, result_);
    }

    public void ChangeWalk()
    {
        // 1/3 × 0.96 = 0.32 seconds of walking per ChangeWalk call. At 60 frames per second that
        // is about 20 Updates before funcWalk swaps in funcBase.
        m_currentActTime = 1.0f / 3.0f * 0.96f;

        waitStop();
        m_face.Base();
        changeState(MotionType.Walk);
    }

    public void ChangeRun()
    {
        waitStop();
        m_face.Base();
        changeState(MotionType.Run);
    }

    /// <summary>
    /// A right-facing character gets the reversed angle clip and any other gets the base clip.
    /// </summary>
    public void ChangeAngle()
    {
        if (IsDirRight)
        {
            m_angle.Reverse();
        }
        else
        {
            m_angle.Base();
        }
    }

    public void WaitUpdate(float delta_)
    {
        if (m_wait != null)
        {
            m_wait.TimeUpdate(delta_);
        }
    }

    /// <summary>
    /// The Jump handler does nothing, so the state, and JumpState being true, lasts until another
    /// Change call replaces it.
    /// </summary>
    public void SpotJump()
    {
        waitStop();
        m_face.Base();
        changeState(MotionType.Jump);
        m_currentActTime = 0.0f;
    }

    /// <summary>
    /// result_ is invoked without a null check when the act clip completes, so callers must pass a
    /// delegate.
    /// </summary>
    public void Speak(string clipAct_, string clipFace_, Action result_)
    {
        m_speak.Speak(clipAct_, clipFace_, result_);
    }
    public void SpeakStop()
    {
        m_speak.Stop();
    }

    public void Wait(float normalizedTime_ = 0.0f, float blendTime_ = 0.0f, Action result_ = null)
    {
        m_normal.Wait(normalizedTime_, blendTime_, result_);
    }

    public void AngleBase()
    {
        m_angle.Base();
    }

    public void AngleReverse()
    {
        m_angle.Reverse();
    }

    void changeState(MotionType type_)
    {
        Motion = type_;
        m_func = m_funcDic[type_];
    }

    public void WaitStop()
    {
        waitStop();
    }
    public void WaitReset()
    {
        waitReset();
    }

    void waitReset()
    {
        if (m_wait == null)
        {
            return;
        }
        m_wait.Reset();
    }
    void waitStop()
    {
        if (m_wait == null)
        {
            return;
        }
        m_wait.Stop();
    }

    /// <summary>
    /// The handler runs first. The angle clip is replayed only when IsDirRight differs from the
    /// last value Update applied, so unchanged frames cost nothing.
    /// </summary>
    public void Update()
    {
        if (m_func != null)
        {
            m_func();
        }

        if (m_isDirRight == m_isDirRightPrev)
        {
            return;
        }
        m_isDirRightPrev = m_isDirRight;

        ChangeAngle();
    }
    
    void funcNone()
    {

    }
    /// <summary>
    /// Cross-fades into the wait pose for 0.2 seconds after Walk, 0.15 seconds after Jump, and cuts
    /// instantly otherwise. It also re-arms the idle timer, resets the face, and moves to None so
    /// this runs only once per entry.
    /// </summary>
    void funcBase()
    {
        float blendTime = 0.0f;
        if (m_motionTypePrev == MotionType.Walk)
        {
            blendTime = 0.2f;
        }
        else if (m_motionTypePrev == MotionType.Jump)
        {
            blendTime = 0.15f;
        }
        m_normal.Wait(0.0f, blendTime);
        waitReset();
        m_face.Base();

        changeState(MotionType.None);
    }

    public void funcWalk()
    {
        float blendTime = 0.0f;
        float nt = 0.0f;

        // Reads the current normalized time on layer 0 and replays the walk clip further on each
        // frame. With MoveAngle −0.5 the clip advances an extra 0.05 cycle per Update on top of
        // normal playback, so stride speed follows the angle.
        AnimatorStateInfo motionStateInfo = m_sdchr.Act.GetCurrentAnimatorStateInfo(0);
        nt = motionStateInfo.normalizedTime;

        float add = (Mathf.Abs(m_map.MoveAngle) * 0.1f);
        // The sound check sees the position before the advance is added, letting it detect
        // crossing a step mark within this frame.
        m_se.Walk(nt, add);
        nt += add;
        m_walk.Walk(nt, blendTime);

        // When the countdown ends, only m_func is swapped. Motion stays Walk until funcBase calls
        // changeState.
        m_currentActTime -= Time.deltaTime;
        if (m_currentActTime <= 0.0f)
        {
            m_func = funcBase;
        }
    }

    /// <summary>
    /// Runs while the map reports a flick. The run clip is advanced in proportion to |AddForce|,
    /// and below 0.1 the character drops to walking without leaving this handler.
    /// </summary>
    public void funcRun()
    {
        float blendTime = 0.0f;
        float nt = 0.0f;
        float move = Mathf.Abs(m_map.AddForce);

        if (move >= 0.1f)
        {
            AnimatorStateInfo motionStateInfo = m_sdchr.Act.GetCurrentAnimatorStateInfo(0);
            nt = motionStateInfo.normalizedTime;

            float add = move * 0.1f;
            m_se.Run(nt, add);
            nt += add;

            m_run.Run(nt, blendTime);
        }
        else
        {
            // Motion becomes Walk, but m_func stays funcRun. Later frames with enough force go
            // straight back to the run clip without another blend.
            if (m_motionType == MotionType.Run)
            {
                Motion = MotionType.Walk;
                m_walk.Walk(nt, 0.2f);
            }
        }

        // When the flick ends the state returns to Normal. If the last low-force frame had set
        // Walk, prev is Walk and funcBase blends over 0.2 seconds, while leaving from Run cuts
        // with no blend.
        if (!m_map.IsFlick())
        {
            changeState(MotionType.Normal);
        }
    }

    public void funcJump()
    {
    }

    /// <summary>
    /// This wrapper and the walk, run, jump and bow ones each bind one clip name to the body
    /// Animator given in create and play it on layer 0 through MotionBase.anim.
    /// </summary>
    public class MotionNormal : MotionBase
    {
        public const string Motion = "Act_001_Wait_001";
        public MotionNormal(MonoBehaviour mono_, Animator anim_) : base(mono_, anim_)
        {

        }

        public void Wait(float normalizedTime_ = 0.0f, float blendTime_ = 0.0f, Action result_ = null)
        {
            anim(Motion, normalizedTime_, blendTime_, result_);
        }
    }

    public class MotionWalk : MotionBase
    {
        public const string Motion = "Act_002_Walk_001";
        public MotionWalk(MonoBehaviour mono_, Animator anim_) : base(mono_, anim_)
        {

        }

        public void Walk(float normalizedTime_ = 0.0f, float blendTime_ = 0.0f, Action result_ = null)
        {
            anim(Motion, normalizedTime_, blendTime_, result_);
        }
    }

    public class MotionRun : MotionBase
    {
        public const string Motion = "Act_003_Run_001";
        public MotionRun(MonoBehaviour mono_, Animator anim_) : base(mono_, anim_)
        {

        }

        public void Run(float normalizedTime_ = 0.0f, float blendTime_ = 0.0f, Action result_ = null)
        {
            anim(Motion, normalizedTime_, blendTime_, result_);
        }
    }

    public class MotionJump : MotionBase
    {
        public const string Motion = "Act_601_Arbeit_Jump";
        public MotionJump(MonoBehaviour mono_, Animator anim_) : base(mono_, anim_)
        {

        }

        public void Jump(float normalizedTime_ = 0.0f, float blendTime_ = 0.0f, Action result_ = null)
        {
            anim(Motion, normalizedTime_, blendTime_, result_);
        }
    }
    public class MotionBow : MotionBase
    {
        public const string Motion = "Act_601_Arbeit_Speak_001";
        public MotionBow(MonoBehaviour mono_, Animator anim_) : base(mono_, anim_)
        {

        }
    }

    /// <summary>
    /// Bound to the face Animator. Base resets the expression and is called whenever walking,
    /// running, jumping or idle playback starts or ends.
    /// </summary>
    public class MotionFace : MotionBase
    {
        public const string Motion = "Face_Base";
        public MotionFace(MonoBehaviour mono_, Animator anim_) : base(mono_, anim_)
        {

        }

        public void Base(float normalizedTime_ = 0.0f, float blendTime_ = 0.0f, Action result_ = null)
        {
            anim(Motion, normalizedTime_, blendTime_, result_);
        }
    }

    /// <summary>
    /// Bound to the angle Animator, with one clip for each facing direction.
    /// </summary>
    public class MotionAngle : MotionBase
    {
        public const string Motion = "Angle_Base";
        public const string Motion2 = "Angle_Reverse";
        public MotionAngle(MonoBehaviour mono_, Animator anim_) : base(mono_, anim_)
        {

        }

        public void Base(float normalizedTime_ = 0.0f, float blendTime_ = 0.0f, Action result_ = null)
        {
            anim(Motion, normalizedTime_, blendTime_, result_);
        }
        public void Reverse(float normalizedTime_ = 0.0f, float blendTime_ = 0.0f, Action result_ = null)
        {
            anim(Motion2, normalizedTime_, blendTime_, result_);
        }
    }

    /// <summary>
    /// Speak plays a face clip and an act clip through AnimatorHelper, and only the act clip's
    /// completion triggers result_.
    /// </summary>
    public class MotionSpeak : MotionBase
    {
        Animator m_face;
        public MotionSpeak(MonoBehaviour mono_, Animator act_, Animator face_) : base(mono_, act_)
        {
            m_face = face_;
        }

        public void Speak(string actClip_, string faceClip_, Action result_)
        {
            animHelper(m_face, faceClip_);

            animHelper(m_anim, actClip_, 0.0f, (go) =>
            {
                result_();
            });
        }

        public void Stop()
        {
            AnimatorHelper.Get(m_anim).Stop();
            AnimatorHelper.Get(m_face).Stop();
        }

    }

    public class MotionBase
    {
        protected Animator m_anim;

        MonoBehaviour m_mono;

        public MotionBase(MonoBehaviour mono_, Animator act_)
        {
            m_anim = act_;
            m_mono = mono_;
        }

        public void Play(string clipName_, float normalizedTime_ = 0.0f, float blendTime_ = 0.0f, Action result_ = null)
        {
            anim(clipName_, normalizedTime_, blendTime_, result_);
        }

        /// <summary>
        /// A start time of 1 or more first stops the helper before playing the clip.
        /// </summary>
        protected void animHelper(Animator animator_, string clip_, float normalizedTime_ = 0.0f, GameObjectDelegate result_ = null)
        {
            if (normalizedTime_ >= 1.0f)
            {
                AnimatorHelper.Get(animator_).Stop();
            }
            AnimatorHelper.Get(animator_).Play(clip_, normalizedTime_, result_, null);
        }

        /// <summary>
        /// A positive blend cross-fades, and zero or less cuts immediately, both on layer 0
        /// starting at normalizedTime_. A watcher coroutine starts only when a callback is given.
        /// </summary>
        protected void anim(string clipName_, float normalizedTime_, float blendTime_, Action result_ = null)
        {
            if (blendTime_ > 0.0f)
            {
                m_anim.CrossFade(clipName_, blendTime_, 0, normalizedTime_);
            }
            else
            {
                m_anim.Play(clipName_, 0, normalizedTime_);
            }
            if(result_ == null)
            {
                return;
            }
            m_mono.StartCoroutine(watchAnim(m_anim,result_));
        }

        protected void anim(Animator anim_,string clipName_, float normalizedTime_, float blendTime_, Action result_ = null)
        {
            if (blendTime_ > 0.0f)
            {
                anim_.CrossFade(clipName_, blendTime_, 0, normalizedTime_);
            }
            else
            {
                anim_.Play(clipName_, 0, normalizedTime_);
            }
            if (result_ == null)
            {
                return;
            }
            m_mono.StartCoroutine(watchAnim(anim_, result_));
        }

        /// <summary>
        /// Skips one frame before polling, so it reads the state the Play or CrossFade just
        /// requested. If the Animator is destroyed, Unity's null check ends the loop and result_
        /// still runs.
        /// </summary>
        IEnumerator watchAnim(Animator anim_, Action result_)
        {
            yield return 0;
            while (anim_ != null && anim_.GetCurrentAnimatorStateInfo(0).normalizedTime < 1.0f)
            {
                yield return 0;
            }
            result_();
        }
    }

    /// <summary>
    /// Plays idle variations once the character has stood still for a randomly drawn time. Stop and
    /// Reset are driven by the owning motion as the character moves or settles.
    /// </summary>
    public class MotionWait
    {
        public class MotionAct
        {
            public string animeBody;
            public string animeFace;
            public EmoIconScript emoScript;
            public string animeEmo;
            public float finishEmoTime;
            public MotionAct(string animeBody_, string animeFace_, EmoIconScript emoScript_, string animeEmo_, float finishEmoTime_)
            {
                animeBody = animeBody_;
                animeFace = animeFace_;
                emoScript = emoScript_;
                animeEmo = animeEmo_;
                finishEmoTime = finishEmoTime_;
            }
        }

        public class MotionTimeAct
        {
            public int rate;
            public MotionAct[] act;
            public MotionTimeAct(int rate_, MotionAct[] act_)
            {
                rate = rate_;
                act = act_;
            }
        }

        class MotionTimeRate
        {
            public int rate;
            public float waitTime;
            public MotionTimeRate(int rate_, float waitTime_)
            {
                rate = rate_;
                waitTime = waitTime_;
            }
        }

        Action<MotionTimeAct> m_actChangeCall;
        /// <summary>
        /// Seconds of idling so far. −1 disarms TimeUpdate, both while a sequence plays and after
        /// Stop.
        /// </summary>
        float m_currentTime;

        MotionTimeRate[] m_timeRateList;
        MotionTimeAct[] m_timeActList;


        MotionTimeRate m_currentMotionTime;
        MotionTimeAct m_currentMotionAct;

        bool m_forceOutFlg; // 強制中断フラグ
        Animator m_act;
        Animator m_face;

        ArbeitMapMainCharactorMotion m_motion;
        /// <summary>
        /// emoList_ must contain the keys Emo07 and Emo12, or the indexer throws before the tables
        /// are built.
        /// </summary>
        public MotionWait(ArbeitMapMainCharactorMotion motion_, Dictionary<string, EmoIconScript> emoList_)
        {
            m_motion = motion_;
            m_act = motion_.m_sdchr.Act;
            m_face = motion_.m_sdchr.Face;

            // Equal weights of 50 give a roughly even chance of a 5 or 7 second idle wait.
            m_timeRateList = new MotionTimeRate[]
            {
                new MotionTimeRate(50, 5.0f),
                new MotionTimeRate(50, 7.0f)
            };

            // A single group with three steps. Each step's finishEmoTime is how long it lasts in
            // seconds.
            m_timeActList = new MotionTimeAct[]
            {
                new MotionTimeAct(33,new MotionAct[]
                {
                    new MotionAct("Act_601_Arbeit_A_001","Face_Arbeit_A_1",emoList_["Emo07"],"Emo07", 2.0f),
                    new MotionAct("Act_601_Arbeit_A_002","Face_Arbeit_A_2", emoList_["Emo12"],"Emo12", 10.0f),
                    new MotionAct("Act_601_Arbeit_A_003","Face_Arbeit_A_3",null,string.Empty, 2.34f),
                })
            };

            m_actChangeCall = waitAnim;
            m_forceOutFlg = false;
            lotteryTime();
        }

        public void TimeUpdate(float deltaTime_)
        {
            if (m_currentTime < 0.0f)
            {
                return;
            }

            // The threshold is checked before adding time, so it triggers on the Update after the
            // total passes waitTime. Disarming first stops the sequence from being re-triggered
            // while it plays.
            if (m_currentMotionTime.waitTime <= m_currentTime)
            {
                m_currentTime = -1.0f;
                lotteryAct();

                if (m_actChangeCall != null)
                {
                    m_actChangeCall(m_currentMotionAct);
                }
            }
            else
            {
                m_currentTime += deltaTime_;
            }
        }

        /// <summary>
        /// Clears the stop flag, restarts the count from zero and draws a new wait length.
        /// </summary>
        public void Reset()
        {
            m_forceOutFlg = false;
            m_currentTime = 0.0f;
            lotteryTime();
        }

        /// <summary>
        /// Disarms the timer and sets the flag that animePlayWatch and waitAnimeWatch poll to end
        /// early.
        /// </summary>
        public void Stop()
        {
            m_currentTime = -1.0f;
            m_forceOutFlg = true;
        }

        public bool IsStop()
        {
            return m_forceOutFlg;
        }

        void waitAnim(MotionTimeAct actData_)
        {
            animePlay(actData_, 0.0f, 0.0f, waitAnimStart, waitAnimEnd, waitAnimFinish);
        }

        /// <summary>
        /// Only the first step's body and face clips are played. Later steps change only the emote
        /// icon through start_ and end_.
        /// </summary>
        void animePlay(MotionTimeAct motionAct_, float normalizedTime_,float blendTime_, Action<MotionAct> start_,Action<MotionAct> end_,Action<MotionAct> finish_)
        {
            int animeIdx = 0;
            MotionAct motionAct = motionAct_.act[animeIdx];
            if(blendTime_>0.0f)
            {
                m_act.CrossFade(motionAct.animeBody, blendTime_,0, normalizedTime_);
                m_face.CrossFade(motionAct.animeFace, blendTime_, 0, normalizedTime_);
                start_(motionAct);
            }
            else
            {
                m_act.Play(motionAct.animeBody, 0, normalizedTime_);
                m_face.Play(motionAct.animeFace, 0, normalizedTime_);
                start_(motionAct);
            }
            if(finish_ != null)
            {
                m_motion.m_mono.StartCoroutine(animePlayWatch(motionAct_, animeIdx, start_, end_, finish_));
            }
        }
        /// <summary>
        /// With the current table, Emo07 shows for 2 seconds, then Emo12 for 10, then no icon for
        /// 2.34. After that, animeIdx reaches 3, the loop breaks and finish_ gets null, about 14.34
        /// seconds in.
        /// </summary>
        IEnumerator animePlayWatch(MotionTimeAct motionAct_, int idx_, Action<MotionAct> start_, Action<MotionAct> end_, Action<MotionAct> finish_)
        {

            yield return 0;
            int animeIdx = idx_;
            float timeCnt = 0.0f;
            while (!IsStop())
            {
                timeCnt += Time.deltaTime;
                if (motionAct_.act[animeIdx].finishEmoTime <= timeCnt)
                {
                    timeCnt = 0.0f;
                    end_(motionAct_.act[animeIdx]);
                    animeIdx++;
                    if (motionAct_.act.Length <= animeIdx)
                    {
                        break;
                    }
                    start_(motionAct_.act[animeIdx]);
                }

                // Time.deltaTime is added once per frame, so the step durations are measured in
                // game time.
                yield return new WaitForEndOfFrame();
            }
            // A Stop leaves animeIdx on the current step, so finish_ receives it and can hide its
            // icon. A natural end passes null.
            MotionAct act = null;
            if (animeIdx < motionAct_.act.Length)
            {
                act = motionAct_.act[animeIdx];
            }
            finish_(act);
        }

        /// <summary>
        /// Any step with a non-empty animeEmo must have a non-null emoScript. The icon plays its In
        /// clip, then switches to the On clip once that clip finishes.
        /// </summary>
        void waitAnimStart(MotionAct motion_)
        {
            if (motion_.animeEmo.Length > 0)
            {
                motion_.emoScript.gameObject.SetActive(true);
                motion_.emoScript.ctrlFukiBaseAnimator.Play(motion_.animeEmo + "_In");
                m_motion.m_mono.StartCoroutine(waitAnimeWatch(motion_.emoScript.ctrlFukiBaseAnimator, new Action(() =>
                {
                    motion_.emoScript.ctrlFukiBaseAnimator.Play(motion_.animeEmo + "_On");
                })));
            }
        }
        void waitAnimEnd(MotionAct motion_)
        {
            if (motion_.animeEmo.Length > 0)
            {
                motion_.emoScript.ctrlFukiBaseAnimator.Play(motion_.animeEmo + "_Off");
                motion_.emoScript.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Only a natural end returns the body to the wait pose and re-arms the idle timer through
        /// WaitReset. The face resets in both cases.
        /// </summary>
        void waitAnimFinish(MotionAct motion_)
        {
            if (motion_ != null && motion_.animeEmo.Length > 0)
            {
                motion_.emoScript.ctrlFukiBaseAnimator.Play(motion_.animeEmo + "_Off");
                motion_.emoScript.gameObject.SetActive(false);
            }
            if (!IsStop())
            {
                m_motion.m_normal.Wait();
                m_motion.WaitReset();
            }
            m_motion.m_face.Base();
        }

        /// <summary>
        /// A Stop ends the polling early, but call_ still runs afterwards.
        /// </summary>
        IEnumerator waitAnimeWatch(Animator anime_, Action call_)
        {
            yield return 0;
            while (!IsStop() &&anime_ != null && anime_.GetCurrentAnimatorStateInfo(0).normalizedTime < 1.0f)
            {
                yield return 0;
            }
            call_();
            yield return 0;
        }

        /// <summary>
        /// Draws a weighted choice. num is compared against running totals, so with weights 50 and
        /// 50, num 30 picks the 5 second entry and num 70 picks the 7 second entry.
        /// </summary>
        void lotteryTime()
        {
            int len = m_timeRateList.Length;
            int sum = 0;
            for(int i = 0; i < len; i++)
            {
                sum += m_timeRateList[i].rate;
            }
            // The integer overload of Random.Range excludes its upper bound, so num falls in 1 to
            // sum−1.
            int num = UnityEngine.Random.Range(1, sum);
            int cntSum = 0;
            for (int i = 0; i < len; i++)
            {
                if (num <= (m_timeRateList[i].rate + cntSum))
                {
                    m_currentMotionTime = m_timeRateList[i];
                    break;
                }
                cntSum += m_timeRateList[i].rate;
            }
        }

        /// <summary>
        /// The same weighted draw over act groups. With only one group of weight 33, num is 1 to 32
        /// and that group is always chosen.
        /// </summary>
        void lotteryAct()
        {
            int len = m_timeActList.Length;
            int sum = 0;
            for (int i = 0; i < len; i++)
            {
                sum += m_timeActList[i].rate;
            }
            int num = UnityEngine.Random.Range(1, sum);
            int cntSum = 0;
            for (int i = 0; i < len; i++)
            {
                if (num <= (m_timeActList[i].rate + cntSum))
                {
                    m_currentMotionAct = m_timeActList[i];
                    break;
                }
                cntSum += m_timeActList[i].rate;
            }
        }
    }

    /// <summary>
    /// On is toggled through SE, and while it is false, Walk and Run return without sound.
    /// </summary>
    private class MotionSE
    {
        const float WalkSoundNormalizedTime = 0.33f;
        const float RunSoundNormalizedTime = 1.0f / 4.0f;
        public bool On = true;
        public MotionSE()
        {

        }

        public void Walk(float now_, float add_)
        {
            if(!On)
            {
                return;
            }
            walkSound(now_, add_, WalkSoundNormalizedTime);
        }
        public void Run(float now_, float add_)
        {
            if (!On)
            {
                return;
            }
            walkSound(now_, add_, RunSoundNormalizedTime);
        }

        /// <summary>
        /// Takes the fractional cycle position modulo the step interval, adds this frame's advance,
        /// and plays when the sum reaches the interval. For walking, 1.30 gives 0.30, plus 0.05
        /// gives 0.35, which is at least 0.33, so a step sounds.
        /// </summary>
        void walkSound(float now_, float add_,float checkTIme_)
        {
            float sound = (now_ - (int)now_) % checkTIme_;

            sound += add_;
            if (sound >= checkTIme_)
            {
                MonoSingleton<ArbeitSoundManager>.Instance.SE.PlayWalk();
            }
        }
    }
}
