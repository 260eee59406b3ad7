/*
 * Wraps a serialized Animator for an audience object, playing named animation states and calling
 * an optional delegate when each one finishes. AudienceAnimator's In, Out, On and Off store the
 * delegate in AnimatorBase and play a state through a lazily fetched AnimatorHelper; the
 * completion callback then runs onFinish. The outer class instantiates a prefab under m_link
 * through Create and forwards In and Out to its animator.
 */
using System;

[Serializable]
public class ArbeitMapMainAudience
{
    [Serializable]
    public class AudienceAnimator : AnimatorBase
    {
        public void In(Action finishDel = null)
        {
            // onFinish reads m_finishDel when the animation ends, so if another of these methods
            // is called first, the later delegate is the one invoked.
            m_finishDel = finishDel;
            Anime.Play("Audience_In", (go) =>
            {
                onFinish();
            }, null);
        }
        public void Out(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Audience_Out", (go) =>
            {
                onFinish();
            }, null);
        }
        public void On(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Audience_On", (go) =>
            {
                onFinish();
            }, null);
        }
        public void Off(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Audience_Off", (go) =>
            {
                onFinish();
            }, null);
        }
    }

    [Serializable]
    public class AnimatorBase
    {
        /// <summary>
        /// Audience Animator
        /// </summary>
        [UnityEngine.SerializeField]
        private UnityEngine.Animator m_anime;

        /// <summary>
        /// Animator Helper
        /// </summary>
        private AnimatorHelper m_animeHelper;
        
        protected Action m_finishDel;

        public UnityEngine.GameObject Obj
        {
            get { return m_anime.gameObject; }
        }

        /// <summary>
        /// Anime
        /// </summary>
        public AnimatorHelper Anime
        {
            get
            {
                // The helper is fetched from m_anime once and cached for later calls.
                if (m_animeHelper == null)
                {
                    m_animeHelper = AnimatorHelper.Get(m_anime);
                }
                return m_animeHelper;
            }
        }

        protected void onFinish()
        {
            // A null delegate, the default, means nothing runs on finish.
            if (m_finishDel != null)
            {
                m_finishDel();
            }
        }
    }

    /// <summary>
    /// Audience Anim
    /// </summary>
    [UnityEngine.SerializeField]
    private AudienceAnimator m_anim;

    private UnityEngine.GameObject m_audience;

    [UnityEngine.SerializeField]
    private UnityEngine.GameObject m_link;

    public void Create(string path_, string tagName_)
    {
        // The created instance is parented to m_link and kept in m_audience.
        m_audience = AppUIManager.CreateInstance(path_, m_link, tagName_);
    }

    public void In(Action finish_ = null)
    {
        m_anim.In(finish_);
    }

    public void Out(Action finish_ = null)
    {
        m_anim.Out(finish_);
    }
}
