/*
 * Records timing for a performance segment and reports it to FluxManager. FPerformanceTimeData
 * carries the event's length, start and end times; these are filled in when the event triggers and
 * handed over through SetPerformanceTime. While the event runs, elapsed time goes to
 * UpdatePerformanceTime on each update, and on finish the full duration is sent. Every call is
 * skipped when no FluxManager instance exists.
 */
using System;
using UnityEngine;

namespace Flux
{
    [Serializable]
    public class FPerformanceTimeData
    {
        /// <summary>
        /// Frame count, written only as a side effect of reading the event's Text.
        /// </summary>
        public int m_length;
        private float lengthTime;
        private float startTime;
        private float endTime;

        public float LengthTime
        {
            get
            {
                return lengthTime;
            }
        }

        public float StartTime
        {
            get
            {
                return startTime;
            }
        }

        public float EndTime
        {
            get
            {
                return endTime;
            }
        }

        public void SetLengthTime(float time_)
        {
            lengthTime = time_;
        }

        public void SetStartTime(float time_)
        {
            startTime = time_;
        }

        public void SetEndTime(float time_)
        {
            endTime = time_;
        }
    }

    [FEvent("Original/Performance Time")]
    public class FPerformanceTimeEvent : FEvent
    {
        [SerializeField]
        private FPerformanceTimeData m_data = new FPerformanceTimeData();

        public override string Text
        {
            get
            {
                // Example: a range from frame 30 to 90 gives 60 and the label "Frame:60"; an
                // inverted range clamps to 0.
                int lengthFrame = FrameRange.End - FrameRange.Start;
                if (lengthFrame < 0)
                {
                    lengthFrame = 0;
                }

                m_data.m_length = lengthFrame;
                return "Frame:" + m_data.m_length;
            }
        }

        protected override void OnInit()
        {

        }

        protected override void OnTrigger(float timeSinceTrigger)
        {
            if (MonoSingleton<FluxManager>.Instance != null)
            {
                // m_data is one instance per event, so each trigger overwrites the values from the
                // last.
                m_data.SetLengthTime(LengthTime);
                m_data.SetStartTime(StartTime);
                m_data.SetEndTime(EndTime);

                MonoSingleton<FluxManager>.Instance.SetPerformanceTime(m_data);
            }
        }

        protected override void OnPause() { }

        protected override void OnResume() { }

        protected override void OnFinish()
        {
            if (MonoSingleton<FluxManager>.Instance != null)
            {
                // Sends the full span, so the last reported time is the event's total length even
                // if the final update stopped short of it.
                MonoSingleton<FluxManager>.Instance.UpdatePerformanceTime(EndTime - StartTime);
            }
        }

        protected override void OnStop() { }

        protected override void OnUpdateEvent(float timeSinceTrigger) 
        {
            if (MonoSingleton<FluxManager>.Instance != null)
            {
                MonoSingleton<FluxManager>.Instance.UpdatePerformanceTime(timeSinceTrigger);
            }
        }
    }
}
