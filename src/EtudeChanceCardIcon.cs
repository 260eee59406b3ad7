/*
 * Wraps one card button whose frame object's visibility serves as its selected state. Each click
 * flips the frame, runs the registered callback, plays a click or close cue to match the new
 * state, and SetEvent reports that state to the caller. Animations run through a lazily fetched
 * animator helper, which is given a completion delegate. Open chains the flip animation into the
 * front-idle one before the caller's callback runs.
 */
using System;
using UnityEngine;
using XLua;

[Hotfix]
[Serializable]
public class EtudeChanceCardIcon
{
    [SerializeField]
    private BtnInfo m_btn = null;

    [Serializable]
    public class BtnInfo : AnimatorObject
    {
        public GameObject btn = null;
        public GameObject frame = null;
        public BoxCollider collider = null;
        public Icon icon = null;

        [Serializable]
        public class Icon
        {
            public UISprite front = null;
            public UISprite back = null;

            public void Set(string spriteName_)
            {
                front.spriteName = spriteName_;
            }
        }

        /// <summary>
        /// Reads activeInHierarchy, so this is false whenever an ancestor is inactive, even if the
        /// frame itself is set active.
        /// </summary>
        public bool IsChange { get { return frame.activeInHierarchy; } }
        /// <summary>
        /// Flips the frame based on its hierarchy state, so an inactive ancestor makes every call
        /// set it active.
        /// </summary>
        void change()
        {
            if ( frame.activeInHierarchy )
            {
                frame.SetActive(false);
            }
            else
            {
                frame.SetActive(true);
            }
        }

        public void Enable()
        {
            collider.enabled = true;
        }

        public void Disable()
        {
            collider.enabled = false;
        }

        /// <summary>
        /// Every call adds one more delegate to onClick, and nothing here removes one.
        /// </summary>
        public void AddEventClick(Action process_)
        {
            UIEventListener.Get(btn).onClick
                += delegate (GameObject go)
            {
                // Toggling comes first so that process_ and the cue choice below both see the new
                // state.
                change();
                process_();
                if ( IsChange )
                {
                    MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
                }
                else
                {
                    MonoSingleton<AppBasicCueSheet>.Instance.ClosePlay();
                }
            };
        }

    }

    [Serializable]
    public class AnimatorObject
    {
        [SerializeField]
        private Animator m_anime = null;
        private AnimatorHelper m_animeHelper = null;

        /// <summary>
        /// Created on first access and cached for later calls.
        /// </summary>
        public AnimatorHelper Anime
        {
            get
            {
                if ( m_animeHelper == null )
                {
                    m_animeHelper = AnimatorHelper.Get(m_anime);
                }
                return m_animeHelper;
            }
        }

        /// <summary>
        /// Only one pending callback is kept: if another In/Out/On/Open call arrives before an
        /// earlier animation finishes, the earlier animation's onFinish runs the newer callback.
        /// </summary>
        private Action m_finishDel = null;

        public void In( Action finishDel = null )
        {
            m_finishDel = finishDel;
            Anime.Play("In_Back"
                , delegate (GameObject go) { onFinish(); }
            );
        }
        public void Out(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Out_Front"
                , delegate (GameObject go) { onFinish(); }
            );
        }
        public void On(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("On_Front"
                , delegate (GameObject go) { onFinish(); }
            );
        }

        public void Open(Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Chg_BtoF"
                , delegate (GameObject go) { onFinish(); }
            );
        }

        /// <summary>
        /// Every animation callback is optional, so null is skipped.
        /// </summary>
        void onFinish()
        {
            if ( m_finishDel != null )
            {
                m_finishDel();
            }
        }
    }

    public void In(Action finish_ = null)
    {
        m_btn.In(finish_);
    }

    /// <summary>
    /// The flip animation's completion starts the front animation, and finish_ runs only after that
    /// second one.
    /// </summary>
    public void Open(Action finish_ = null)
    {
        m_btn.Open(delegate ()
        {
            m_btn.On(finish_);
        }
        );
    }

    public void Out(Action finish_ = null)
    {
        // Hides the selection frame before leaving, so the card goes out unselected.
        m_btn.frame.SetActive(false);
        m_btn.Out(finish_);
    }

    public void Disable()
    {
        m_btn.Disable();
    }
    public void Enable()
    {
        m_btn.Enable();
    }

    /// <summary>
    /// The click still toggles the frame and plays a cue when event_ is null; otherwise event_ gets
    /// the state after the toggle.
    /// </summary>
    public void SetEvent(Action<bool> event_ = null)
    {
        m_btn.AddEventClick(delegate ()
        {
            if ( event_ != null )
            {
                event_(m_btn.IsChange);
            }
        }
        );
    }

    /// <summary>
    /// Only the front sprite changes; the back sprite stays as it was.
    /// </summary>
    public void SetIcon(string spriteName_ )
    {
        m_btn.icon.Set(spriteName_);
    }
}
