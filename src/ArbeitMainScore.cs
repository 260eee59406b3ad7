/*
 * Shows the score panel: coin and item counts plus a countdown label that changes color and plays
 * an alert animation when five or fewer units remain. Init zeroes the counts and reads the game's
 * current time, and callers then push new values through SetCoin, SetItem and Time.SetTime, each
 * of which rewrites its label only when the value changes. The nested animator classes share
 * AnimatorBase, which lazily fetches an AnimatorHelper and runs one stored callback when a played
 * state finishes.
 */
using System;
using UnityEngine;

[Serializable]
public class ArbeitMainScore
{
    [Serializable]
    public class Time : AnimatorTime
    {
        public UILabel rest;
        public UILabel unit;
        public UILabel time;
        public PrideRia.UILabelColorContainerMaster color;
        private int m_remainTime;

        public void Init()
        {
            // Zeroing first makes the following SetTime see a change and write the label, unless
            // the game time itself is 0.
            m_remainTime = 0;
            // The cast drops the fractional part, so a game time of 5.9 shows as 5.
            SetTime((int)AppScene<AppSceneArbeit>.Instance.InGame.Time.GameTime);
            color.ApplyColorIndex = 0;
        }

        public void SetRest()
        {

        }

        public void SetTime(int time_)
        {
            if (m_remainTime != time_)
            {
                m_remainTime = time_;
                time.text = time_.ToString();

                // The color index doubles as a played-once flag: going from 6 to 5 switches it to
                // 1 and plays On, and later values such as 4 find index 1 and skip the alert.
                if(m_remainTime <= 5 && color.ApplyColorIndex == 0)
                {
                    color.ApplyColorIndex = 1;
                    On();
                }
            }
        }

        public void SetUnit()
        {
        }
    }

    [Serializable]
    public class AnimatorTime : AnimatorBase
    {
        public void On(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("On", (go) =>
            {
                onFinish();
            });
        }

        public void Off(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Off", (go) =>
            {
                onFinish();
            });
        }
    }


    [Serializable]
    public class AnimatorObject : AnimatorBase
    {
        public void In(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("In", (go) =>
            {
                onFinish();
            });
        } 

        public void Out(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Out", (go) =>
            {
                onFinish();
            });
        } 

        public void On(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("On", (go) =>
            {
                onFinish();
            });
        } 

        public void Off(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Off", (go) =>
            {
                onFinish();
            });
        }
    }

    [Serializable]
    public class AnimatorBase
    {
        [SerializeField]
        private Animator m_anime;
        private AnimatorHelper m_animeHelper;
        /// <summary>
        /// Protected so the subclasses can store the callback that onFinish later invokes; each
        /// play call overwrites it.
        /// </summary>
        protected Action m_finishDel;

        public AnimatorHelper Anime
        {
            get
            {
                if (m_animeHelper == null)
                {
                    m_animeHelper = AnimatorHelper.Get(m_anime);
                }
                return m_animeHelper;
            }
        }

        protected void onFinish()
        {
            if(m_finishDel != null) m_finishDel();
        }
    }

    [SerializeField]
    private AnimatorObject anim;

    public Time time;
    public UILabel coin;
    public UILabel item;

    private int m_coin;
    private int m_item;

    public void Init()
    {
        m_coin = 0;
        m_item = 0;
        // The private setters are called directly because SetCoin and SetItem would return early
        // on the unchanged value 0 and leave the labels unwritten.
        setCoin(m_coin);
        setItem(m_item);
        time.Init();
    }

    public void SetCoin(int coin_)
    {
        if (m_coin == coin_) return;
        m_coin = coin_;
        setCoin(m_coin);
    }

    private void setCoin(int coin_)
    {
        coin.text = coin_.ToString();
    }

    public void SetItem(int itemCount_)
    {
        if (m_item == itemCount_) return;
        m_item = itemCount_;
        setItem(m_item);
    }

    private void setItem(int item_)
    {
        item.text = item_.ToString();
    }

    public void In(Action finish_ = null)
    {
        anim.In(finish_);
    }
    public void Out(Action finish_ = null)
    {
        anim.Out(finish_);
    }
}
