/*
 * Groups the serialized animators for a map area's mob and its exclamation mark, each played
 * through a lazily fetched AnimatorHelper. The In, Out, On and Off methods store the caller's
 * callback in the shared base and play a fixed state name. onFinish runs that callback when the
 * helper invokes the completion lambda. The two subclasses differ only in the state names they
 * play.
 */
using System;
using UnityEngine;

public class ArbeitMapAreaMain : MonoBehaviour
{
    [Serializable]
    public class UI
    {
        [SerializeField]
        public MobAnimator mobAnim;
        [SerializeField]
        public AnimatorObject exclMarkAnim;
    }

    [Serializable]
    public class MobAnimator : AnimatorBase
    {
        public void In(Action finishDel = null)
        {
            // Each call overwrites m_finishDel, and onFinish reads it only when the playback's
            // lambda runs. A later call therefore replaces the callback that an earlier,
            // still-running playback would have fired.
            m_finishDel = finishDel;
            Anime.Play("Mob_In", go => onFinish());
        }

        public void Out(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Mob_Out", go => onFinish());
        }

        public void On(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Mob_On", go => onFinish());
        }

        public void Off(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Mob_Off", go => onFinish());
        }
    }

    [Serializable]
    public class AnimatorObject : AnimatorBase
    {
        public void In(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("In", go => onFinish());
        }

        public void Out(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Out", go => onFinish());
        }

        public void On(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("On", go => onFinish());
        }

        public void Off(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Off", go => onFinish());
        }
    }

    [Serializable]
    public class AnimatorBase
    {
        [SerializeField]
        private Animator m_anime;
        private AnimatorHelper m_animeHelper;

        protected Action m_finishDel;

        public GameObject Obj { get { return m_anime.gameObject; } }
        public AnimatorHelper Anime
        {
            // The helper is fetched from m_anime on first use and then cached. Both Obj and Anime
            // need m_anime to be assigned in the inspector.
            get { if (m_animeHelper == null) { m_animeHelper = AnimatorHelper.Get(m_anime); } return m_animeHelper; }
        }

        protected void onFinish()
        {
            // A null callback is allowed, so every method can be called without a completion
            // action.
            if (m_finishDel != null)
            {
                m_finishDel();
            }
        }
    }

    [SerializeField]
    private UI m_ui;

    public MobAnimator Mob { get { return m_ui.mobAnim; } }
    public AnimatorObject Mark { get { return m_ui.exclMarkAnim; } }
}
