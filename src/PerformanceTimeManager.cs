/*
 * Shows remaining time as mm:ss on a target label, rewriting it only when the whole-second value
 * changes. SetLength and TargetLabel must be called before UIUpdate.
 */
using UnityEngine;
using System;
using XLua;

[Hotfix]
public class PerformanceTimeManager : MonoSingleton<PerformanceTimeManager>
{
        
        int m_gamePerformanceAttr;

        int m_second;
        int m_length;

        UILabel m_timeLabel;

        UILabel m_actLabel;

        // Use this for initialization
        void Start()
        {

            // Starting at -1 makes the first UIUpdate redraw, even at 0 seconds.
            m_second = -1;

           
        }

        

        public void SetLength(int time_)
        {
            m_length = time_;
        }

        public void TargetLabel(UILabel label_)
        {
            m_timeLabel = label_;
        }

        void uiUpdate(int time_)
        {
            // Example: length 180 and elapsed 65 leave 115, shown as 01:55; zero or less shows
            // 00:00.
            var work =m_length - time_;

            int minutes = 0;
            int seconds = 0;

            if (work > 0) {
                minutes = (int)(work - (work % 60)) /60;
                seconds = (int)(work % 60);
            }
            m_timeLabel.text = String.Format ("{0:00}:{1:00}", minutes, seconds);
        }

        public void UIUpdate(float time_)
        {
            int timeInt = (int)time_;

            if (m_second != timeInt)
            {
                m_second = timeInt;

                uiUpdate (m_second);
            }
        }
}
