/*
 * Shows a narration line through the FluxManager's narration system. Trigger requests a narration
 * script for the data and plays its animation from a callback. Each update advances that animation
 * by the sequence-time delta, pause and resume go to the script, and finish hands the script back
 * with Reset.
 */
using UnityEngine;
using XLua;

namespace Flux
{
    [FEvent("Original/Narration")]
    [Hotfix]
    public class FNarrationEvent : FEvent
    {
        [SerializeField] private FNarrationData m_data;
        
        public FNarrationEvent()
        {
            m_data = new FNarrationData();
        }

        public override string Text
        {
            get { return m_data.m_narrationId.ToString(); }
            set {}
        }

        protected override void OnInit()
        {
        }

        /// <summary>
        /// Fetches a script with no callback and activates its text label. It returns early if the
        /// manager or the script is missing.
        /// </summary>
        protected void TriggerInit()
        {
            if(MonoSingleton<FluxManager>.Instance == null)
            { 
                return;
            }

            script = MonoSingleton<FluxManager>.Instance.Narration.GetScript(m_data, null);
            if( script == null) 
            { 
                return; 
            }
            script.NarrationLabelFxText.gameObject.SetActive(true);
        }
        NarrationScript script;

        protected override void OnTrigger(float timeSinceTrigger)
        {
            // Resets the delta baseline so the first update after this trigger measures from zero.
            m_prevTime = 0f;
            if( MonoSingleton<FluxManager>.Instance == null) { return; }

            // The callback reads the script field at the moment it runs, not the value returned
            // here. Every listed action calls the same PlayAnimation.
            script = MonoSingleton<FluxManager>.Instance.Narration.GetScript(m_data, ()=> {
                if (script == null) { return; }

                switch (m_data.m_action)
                {
                    case FNarrationAction.On_Off:
                    case FNarrationAction.On_Out:
                        script.PlayAnimation();
                        break;
                    case FNarrationAction.In_Off:
                    case FNarrationAction.In_Out:
                        script.PlayAnimation();
                        break;
                }
            });
        }
        protected override void OnPause()
        {
            if (script != null)
            {
                script.Pause();
            }
        }

        protected override void OnResume()
        {
            if (script != null)
            {
                script.Resume();
            }
        }

        protected override void OnFinish()
        {
            // Skipped when no script was obtained; otherwise the script goes back to the narration
            // system.
            if (script == null) { return; }
            MonoSingleton<FluxManager>.Instance.Narration.Reset(script);
        }

        protected override void OnStop()
        {
        }

        float m_prevTime;
        protected override void OnUpdateEvent(float timeSinceTrigger)
        {
            // Example: updates at 0.3 and then 0.5 give deltas of 0.3 and 0.2. The baseline moves
            // even when there is no script, so no time builds up for later.
            var delta = timeSinceTrigger - m_prevTime;
            m_prevTime = timeSinceTrigger;
            if (script == null) { return; }
            script.UpdateAnimation(delta);
        }

        protected void reset()
        {
        }
    }
}
