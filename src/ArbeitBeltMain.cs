/*
 * Drives a belt UI through a serialized Animator wrapper: callers run the "InOut" animation with
 * an optional finish callback, or show and hide the animated object. AnimatorObject plays named
 * states on top of AnimatorBase, which fetches an AnimatorHelper on first use and passes its
 * completion on to one stored delegate.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ArbeitBeltMain : MonoBehaviour
{

    [SerializeField]
    private UI m_ui;

    public void InOut(Action finish_ = null)
    {
        m_ui.anim.InOut(finish_);
    }

    public void Active(bool on_)
    {
        // Reading Anime stops any running animation first, so showing or hiding the belt also
        // halts a playing InOut.
        m_ui.anim.Anime.gameObject.SetActive(on_);
    }

    [Serializable]
    public class UI
    {
        public AnimatorObject anim;

        [Serializable]
        public class AnimatorObject : AnimatorBase
        {
            public void InOut(Action finishDel = null)
            {
                // Only one delegate is held, so starting another animation before this one
                // finishes replaces the earlier callback.
                m_finishDel = finishDel;
                Anime.Play("InOut", go => { onFinish(); });
            }

            public void Off(Action finishDel = null)
            {
                m_finishDel = finishDel;
                Anime.Play("Off", go => { onFinish(); });
            }
        }

        [Serializable]
        public class AnimatorBase
        {
            [SerializeField]
            private Animator m_anime;
            private AnimatorHelper m_animeHelper;
            protected Action m_finishDel;

            public GameObject Obj
            {
                get { return m_anime.gameObject; }
            }

            public AnimatorHelper Anime
            {
                get
                {
                    // The helper is fetched once and cached, but Stop runs on every read,
                    // including reads made only to reach the GameObject.
                    if (m_animeHelper == null)
                    {
                        m_animeHelper = AnimatorHelper.Get(m_anime);
                    }
                    m_animeHelper.Stop();
                    return m_animeHelper;
                }
            }

            protected void onFinish()
            {
                if (m_finishDel != null)
                {
                    m_finishDel();
                }
            }
        }
    }
}
