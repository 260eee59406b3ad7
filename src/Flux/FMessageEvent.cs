/*
 * Shows a speech-balloon comment during a Flux sequence. On trigger it asks the FluxManager's
 * message system for a balloon script matching the event data and plays an entry clip. Each update
 * keeps that clip in step with sequence time. On finish it plays an exit clip and removes the
 * balloon once that clip completes. The action picks the clips: On_ actions enter with "On" and
 * In_ actions with "In"; _Off actions leave with "Off" and _Out actions with "Out". A sequence
 * speed of 999 skips the entry and removes the balloon at once.
 */
using UnityEngine;
using System;
using System.Collections;
using XLua;
using System.Collections.Generic;

namespace Flux
{
    [FEvent("Original/Message Comment")]
    [Hotfix]
    public class FMessageEvent : FEvent
    {
        [SerializeField] private FMessageData m_data;

        private GameObject m_commentObj;
        private Animator m_anime;

        /// <summary>
        /// The data takes its defaults here (font size 24, position (0,240)). Both clip names start
        /// empty so that playSync matches nothing until a clip has been played.
        /// </summary>
        public FMessageEvent()
        {
            m_data = new FMessageData(); 
            currentClipName = String.Empty; prevClipName = String.Empty;
        }

        /// <summary>
        /// Shows the message id as the event label. Assigned text is ignored, so the label always
        /// follows m_data.
        /// </summary>
        public override string Text
        {
            get { return m_data.m_messageId.ToString(); }
            set { }
        }

        protected override void OnInit()
        {
        }

        /// <summary>
        /// Fills m_commentObj and m_anime from the balloon script. If the manager or the script is
        /// missing, both fields keep their previous values, which may be null.
        /// </summary>
        protected void TriggerInit()
        {
            if (MonoSingleton<FluxManager>.Instance != null)
            {
                BalloonScript script = MonoSingleton<FluxManager>.Instance.Message.GetScript(m_data);
                if (script != null)
                {
                    m_commentObj = script.gameObject;
                    m_anime = script.ctrlBalloonAnimator;                
                }
            }
        }

        /// <summary>
        /// Stores the clip name for playSync before playing it, then starts a coroutine that calls
        /// call_ after the clip ends. With a null animator nothing plays and call_ never runs.
        /// </summary>
        protected void animePlay(Animator anime_, string motion, Action call_)
        {
            if (anime_ != null)
            {
				currentClipName = motion;
				anime_.Play(motion);
                StartCoroutine(animationEndCall(anime_, call_));
            }
        }
        protected IEnumerator animationEndCall(Animator anime_, Action call_)
        {
            // Waits one frame so the animator has entered the new state before its normalizedTime
            // is read.
            yield return null;
            while(anime_!=null && anime_.GetCurrentAnimatorStateInfo(0).normalizedTime < 1f)
            {
                yield return null;
            }

            // This also runs if the animator is destroyed during the wait, because the loop exits
            // on null as well.
            call_();
        }

        protected void reset()
        {
        }

        protected override void OnTrigger(float timeSinceTrigger)
        {
            // At speed 999 no balloon is fetched and no entry clip plays.
            if( Sequence.Speed == 999f) { return; }
            
            TriggerInit();
            switch (m_data.m_action)
            {
                case FMessageAction.On_Off:
                case FMessageAction.On_Out:
                    animePlay(m_anime, "On", () =>
                    {
                    });
                    break;
                case FMessageAction.In_Off:
                case FMessageAction.In_Out:
                    animePlay(m_anime, "In", () =>
                    {
                    });
                    break;
            }
        }

        protected override void OnPause()
        {
        }

        protected override void OnResume()
        {
        }

        protected override void OnFinish()
        {
            if(Sequence.Speed == 999f) 
            { 
                // At speed 999 the balloon is removed at once, without an exit clip.
                MonoSingleton<FluxManager>.Instance.Message.Remove(m_commentObj);
                return;
            }
            switch (m_data.m_action)
            {
                case FMessageAction.On_Off:
                case FMessageAction.In_Off:
                    // Removal waits until the exit clip ends so the exit animation stays visible.
                    animePlay(m_anime, "Off", () =>
                    {
                        MonoSingleton<FluxManager>.Instance.Message.Remove(m_commentObj);
                    });
                    break;
                case FMessageAction.On_Out:
                case FMessageAction.In_Out:
                    animePlay(m_anime, "Out", () =>
                    {
                        MonoSingleton<FluxManager>.Instance.Message.Remove(m_commentObj);
                    });
                    break;
            }
        }
        /// <summary>
        /// Stopping removes the balloon at once, with no exit clip.
        /// </summary>
        protected override void OnStop()
        {
            if (MonoSingleton<FluxManager>.Instance != null)
            {
                MonoSingleton<FluxManager>.Instance.Message.Remove(m_commentObj);
            }
        }

        protected override void OnUpdateEvent(float timeSinceTrigger)
        {
            // timeSinceTrigger만큼의 시간 안에 진행되어야하는 효과( 여기서는 재생중인 animation)가 재생되도록 갱신
            playSync(timeSinceTrigger);
        }

        float m_prevStartTime;
        string currentClipName;
        string prevClipName;
        /// <summary>
        /// Re-seeks the current clip so its position follows sequence time, not frame time. It acts
        /// only when the animator's current clip is the one last started by animePlay. Example: a
        /// 0.5 s clip first seen at sec 2.0 gives, at sec 2.25, normalizedTime = 0.25 / 0.5 = 0.5,
        /// so the clip shows half way through.
        /// </summary>
        private void playSync(float sec)
        {
            if (m_anime == null) { return; }
            var info = m_anime.GetCurrentAnimatorClipInfo(0);
            if (info == null) { return; }
            if (info.Length < 1) { return; }
            var clip = info[0].clip;
            if (clip == null) { return; }
            if( currentClipName == clip.name)
            {
                // At speed 999 the balloon jumps to the Off state instead of syncing.
                if (Sequence.Speed == 999f) { m_anime.Play("Off"); return; }
                // 자신의 클립이 이미 재생중이라면 현재 시간부터의 delta로 계산
                
                if (clip.name != prevClipName)
                {
                    // The first update that sees a new clip records its start time, and later
                    // deltas are measured from that moment.
                    prevClipName = clip.name;
                    m_prevStartTime = sec;
                }
                var timeDelta = sec - m_prevStartTime;
                var normalizedTime = timeDelta / clip.length * 1; // speed 1 고정

                // Playing with an explicit normalized time on layer 0 sets the clip's position
                // instead of letting the animator advance it.
                m_anime.Play(clip.name, 0, normalizedTime);

            }
        }
    }
}
