/*
 * Tells FluxManager to switch performance scene when the event fires, passing a serialized data
 * object that holds only the scene id; with no manager instance nothing happens.
 */
using System;
using UnityEngine;

namespace Flux
{
    [Serializable]
    public class FPerformanceSceneData
    {
        /// <summary>
        /// Set in the inspector; no range is checked here.
        /// </summary>
        public int m_sceneId;
    }

    [FEvent("Original/Performance Scene")]
    public class FPerformanceSceneEvent : FEvent 
    {
        [SerializeField]
        private FPerformanceSceneData m_data = new FPerformanceSceneData();

        public override string Text 
        {
            get 
            {
                // The timeline label shows the scene id inside fixed surrounding text, so editing
                // m_sceneId updates it.
                return "第 " + m_data.m_sceneId + " 幕";
            }
        }

        protected override void OnInit()
        {

        }

        protected override void OnTrigger(float timeSinceTrigger)
        {
            if (MonoSingleton<FluxManager>.Instance != null)
            {
                MonoSingleton<FluxManager>.Instance.PerformanceSceneSwitch(m_data);
            }
        }

        protected override void OnPause() { }

        protected override void OnResume() { }

        protected override void OnFinish() { }

        protected override void OnStop() { }

        protected override void OnUpdateEvent(float timeSinceTrigger) { }
    }
}
