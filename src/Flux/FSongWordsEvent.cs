/*
 * Plays entry and exit animations on an Animator and keeps the playing clip in step with the
 * event's timeline. The action picks "On" or "In" on trigger and "Off" or "Out" on finish. Each
 * clip starts through animePlay, which records its name. While the event updates, playSync seeks
 * that clip so its position follows the time since trigger rather than the Animator's own clock.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Flux
{
    [System.Serializable]
    public class FSongWordsData
    {
        public int m_wordsId;
        public int m_fontSize = 24;

        /// <summary>
        /// Pairs an entry clip with an exit clip: On_Out plays "On" on trigger and "Out" on finish.
        /// </summary>
        public FSongWordsAction m_action;
    }

    [FEvent("Original/Song Words")]
    public class FSongWordsEvent : FEvent
    {
        [SerializeField]
        FSongWordsData m_data;

        GameObject m_wordsObj;
        Animator m_anime;

        /// <summary>
        /// Event time at which the clip in currentClipName was first seen playing; playSync
        /// measures the clip position from here.
        /// </summary>
        float m_prevStartTime;
        string currentClipName;
        string prevClipName;

        public FSongWordsEvent()
        {
            m_data = new FSongWordsData();
            currentClipName = string.Empty;
            prevClipName = string.Empty;
        }

        public override string Text
        {
            get
            {
                return m_data.m_wordsId.ToString();
            }

            set
            {
            }
        }

        protected override void OnInit()
        {
        }

        protected void TriggerInit()
        {
            if (MonoSingleton<FluxManager>.Instance != null)
            {
            }
        }

        /// <summary>
        /// Does nothing without an Animator; otherwise it records the clip name for playSync before
        /// playback starts.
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

        /// <summary>
        /// Waits one frame so the new state is active, then polls layer 0 until normalizedTime
        /// reaches 1. The callback still runs if the Animator is destroyed in the meantime.
        /// </summary>
        protected IEnumerator animationEndCall(Animator anime_, Action call_)
        {
            yield return 0;
            while (anime_ != null && anime_.GetCurrentAnimatorStateInfo(0).normalizedTime < 1)
            {
                yield return 0;
            }
            call_();
            yield return 0;
        }

        protected override void OnTrigger(float timeSinceTrigger)
        {
            TriggerInit();
            switch( m_data.m_action )
            {
                case FSongWordsAction.On_Off:
                case FSongWordsAction.On_Out:
                    animePlay(m_anime, "On", () => { });
                    break;
                case FSongWordsAction.In_Off:
                case FSongWordsAction.In_Out:
                    animePlay(m_anime, "In", () => { });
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
            switch (m_data.m_action)
            {
                case FSongWordsAction.On_Off:
                case FSongWordsAction.In_Off:
                    animePlay(m_anime, "Off", () => { });
                    break;
                case FSongWordsAction.On_Out:
                case FSongWordsAction.In_Out:
                    animePlay(m_anime, "Out", () => { });
                    break;
            }
        }

        protected override void OnStop()
        {
            if (MonoSingleton<FluxManager>.Instance != null)
            {
            }
        }

        protected override void OnUpdateEvent( float timeSinceTrigger )
		{
			playSync(timeSinceTrigger);
		}

		private void playSync(float sec)
		{
			if (m_anime == null) {
				return;
			}

			AnimatorClipInfo[]	array = m_anime.GetCurrentAnimatorClipInfo(0);
			if (array == null) {
				return;			}
			if (array.Length < 1) {
				return;			}

			AnimationClip aic = array[0].clip;
			if (aic == null) {
				return;			}

			// Seeks only while the layer 0 clip is the one animePlay last started. For example, a
			// 2 s clip first seen at sec 1.0 is set to normalized position 0.25 at sec 1.5.
			if (currentClipName == aic.name) {
				if (aic.name != prevClipName) {
					prevClipName = aic.name;
					m_prevStartTime = sec;
				}
				float len = sec - m_prevStartTime;
				float pos = len / aic.length * 1f;
				m_anime.Play(aic.name, 0, pos);
			}

		}
	}
}
