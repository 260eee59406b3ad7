/*
 * Drives a pair of talk balloons, left and right, that show a character's start or end lines and
 * animate in and out together. Each Balloon inherits an animator wrapper that plays a named state
 * through a lazily fetched AnimatorHelper and runs one stored callback when that state finishes.
 * Text is set first through SetTalkStart or SetTalkEnd, which read the current character's talk
 * data, and the outer In and Out then animate both sides at once.
 */
using System;
using UnityEngine;
using PrideRia;

[Serializable]
public class ArbeitMainBalloon
{
    [Serializable]
    public class Balloon : AnimatorObject
    {
        public GameObject obj;
        public UILabel label;

        public void Set(string label_)
        {
            label.text = label_;
        }
    }

    [Serializable]
    public class AnimatorObject
    {
        [SerializeField]
        private Animator m_anime;
        /// <summary>
        /// Fetched on the first use of Anime and kept for all later plays.
        /// </summary>
        private AnimatorHelper m_animeHelper;
        /// <summary>
        /// Holds only the callback of the most recent play call, because each In, Out, On or Open
        /// overwrites it.
        /// </summary>
        private Action m_finishDel;

        public AnimatorHelper Anime
        {
            get
            {
                if (m_animeHelper == null)
                {
                    m_animeHelper = AnimatorHelper.Get(m_anime);
                }
                // Stop runs on every access, so each play call halts whatever the helper is
                // running before the new state starts.
                m_animeHelper.Stop();
                return m_animeHelper;
            }
        }

        public void In(float normalizedTime_, Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("In", normalizedTime_, (go) =>
            {
                onFinish();
            });
        }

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

        public void Open(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Off", (go) =>
            {
                onFinish();
            });
        }

        private void onFinish()
        {
            if (m_finishDel != null) m_finishDel();
        }
    }

    public Balloon left;
    public Balloon right;
    
    public void In(Action finish_ = null)
    {
        // Only the right balloon carries the caller's callback, so completion is reported once,
        // when the right side finishes, while the left gets null.
        left.In(null);
        right.In(finish_);
    }

    public void In(float normalizedTime_, Action finish_ = null)
    {
        left.In(normalizedTime_, null);
        right.In(normalizedTime_, finish_);
    }

    public void Out(Action finish_ = null)
    {
        left.Out(null);
        right.Out(finish_);
    }

    public void SetTalkStart()
    {
        var talkData = ArbeitDataManager.Instance.Chara.Talk;
        set(talkData.StartLeftTalk, talkData.StartRightTalk);
    }

    public void SetTalkEnd()
    {
        var talkData = ArbeitDataManager.Instance.Chara.Talk;
        set(talkData.EndLeftTalk, talkData.EndRightTalk);
    }

    /// <summary>
    /// Left text goes to the left balloon and right text to the right one, each written straight
    /// into its label.
    /// </summary>
    private void set(string left_, string right_)
    {
        left.Set(left_);
        right.Set(right_);
    }
}
