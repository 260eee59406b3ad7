/*
 * Full-screen fade driven by the GUITexture on the same object. FadeIn and FadeOut set the start
 * alpha and a per-frame step, Update moves the alpha by that step each frame, and the optional
 * finish callback runs once when the alpha reaches 0 or 1. Only one callback is stored at a time:
 * setting either form clears the other. Start must have run before any fade call, because it
 * fetches the GUITexture.
 */
using UnityEngine;


namespace PrideRia
{
    public class Fade : MonoBehaviour
    {
        public delegate void OnFinished();

        public delegate void OnFinishedArg(object arg);

        /// <summary>
        /// Cached in Start; FadeIn and FadeOut write to it, so they cannot be called before Start.
        /// </summary>
        private GUITexture m_guiTexture;

        public enum enFade
        {
            None,
            In,
            Out,
        }

        /// <summary>
        /// None means Update leaves the alpha alone; a finished fade returns to None.
        /// </summary>
        private enFade m_enFade = enFade.None;

        private Color m_color;

        /// <summary>
        /// Alpha change applied each frame, set to 1/frame by FadeIn and FadeOut.
        /// </summary>
        private float m_addAlphaPerFrame;

        private OnFinished m_onFinished;
        private OnFinishedArg m_onFinishedArg;
        private object m_arg;

        /// <summary>
        /// The texture is given a transparent black color first. SetBlack then makes m_color opaque
        /// without pushing it to the texture; the next fade call or Update applies it.
        /// </summary>
        void Start()
        {
            m_color = new Color();
            m_color.r = 0;
            m_color.g = 0;
            m_color.b = 0;
            m_color.a = 0;

            m_addAlphaPerFrame = 0;

            m_guiTexture = GetComponent<GUITexture>();

            m_guiTexture.color = m_color;

            m_enFade = enFade.None;

            SetBlack();
            SetFinished((OnFinished)null);
        }

        /// <summary>
        /// Fade-in lowers the alpha and disables the texture when it reaches 0, so the overlay
        /// stops drawing. Fade-out raises the alpha to 1 and leaves the texture enabled, so the
        /// screen stays covered. The alpha is clamped before it is written, so the last frame shows
        /// exactly 0 or 1.
        /// </summary>
        void Update()
        {
            if (m_enFade == enFade.In)
            {
                m_color.a -= m_addAlphaPerFrame;
                if (m_color.a <= 0)
                {
                    m_color.a = 0;
                    m_enFade = enFade.None;
                    gameObject.GetComponent<GUITexture>().enabled = false;
                    onFinished();
                }
                m_guiTexture.color = m_color;
            }
            else if (m_enFade == enFade.Out)
            {
                m_color.a += m_addAlphaPerFrame;
                if (m_color.a >= 1)
                {
                    m_color.a = 1;
                    m_enFade = enFade.None;
                    onFinished();
                }
                m_guiTexture.color = m_color;
            }
        }

        /// <summary>
        /// The callback is set after the fade starts, so it replaces any callback still pending
        /// from an earlier fade.
        /// </summary>
        public void FadeIn(int frame, OnFinished onFinished)
        {
            FadeIn(frame);
            SetFinished(onFinished);
        }

        public void FadeOut(int frame, OnFinished onFinished)
        {
            FadeOut(frame);
            SetFinished(onFinished);
        }

        public void FadeIn(int frame, object arg, OnFinishedArg onFinishedArg)
        {
            FadeIn(frame);
            SetFinished(arg, onFinishedArg);
        }

        public void FadeOut(int frame, object arg, OnFinishedArg onFinishedArg)
        {
            FadeOut(frame);
            SetFinished(arg, onFinishedArg);
        }

        /// <summary>
        /// Starts fully opaque and reaches 0 after frame Updates. Example: frame 30 gives a step of
        /// about 0.033, so the alpha hits 0 on the 30th frame. A frame of 0 gives an infinite step,
        /// and the fade ends on the next Update.
        /// </summary>
        public void FadeIn(int frame)
        {
            m_enFade = enFade.In;
            m_guiTexture.enabled = true;
            m_addAlphaPerFrame = 1f / frame;
            m_color.a = 1f;
            m_guiTexture.color = m_color;
        }

        /// <summary>
        /// Mirrors FadeIn: it starts at alpha 0 and climbs to 1 over frame Updates, keeping
        /// whichever RGB SetBlack or SetWhite last set.
        /// </summary>
        public void FadeOut(int frame)
        {
            m_enFade = enFade.Out;
            m_guiTexture.enabled = true;
            m_addAlphaPerFrame = 1f / frame;
            m_color.a = 0;
            m_guiTexture.color = m_color;
        }

        public enFade FadeState
        {
            get { return m_enFade; }
        }

        /// <summary>
        /// Only the RGB matters for the next fade, because FadeIn and FadeOut overwrite the alpha.
        /// Calling this mid-fade takes effect on the next Update.
        /// </summary>
        public void SetBlack()
        {
            m_color.r = 0;
            m_color.g = 0;
            m_color.b = 0;
            m_color.a = 1.0f;
        }

        public void SetWhite()
        {
            m_color.r = 1.0f;
            m_color.g = 1.0f;
            m_color.b = 1.0f;
            m_color.a = 1.0f;
        }

        /// <summary>
        /// Clears the argument-taking callback, so at most one of the two forms is pending.
        /// </summary>
        public void SetFinished(OnFinished onFinished)
        {
            m_onFinished = onFinished;
            m_onFinishedArg = null;
        }

        /// <summary>
        /// Stores the argument with its callback and clears the no-argument form.
        /// </summary>
        public void SetFinished(object arg, OnFinishedArg onFinishedArg) 
        {
            m_arg = arg;
            m_onFinishedArg = onFinishedArg;
            m_onFinished = null;
        }

        /// <summary>
        /// Only one callback runs, and the no-argument form takes priority. Both are cleared before
        /// it runs, so each callback fires once per fade. m_arg is kept.
        /// </summary>
        private void onFinished()
        {
            OnFinished finished = m_onFinished;
            OnFinishedArg finishedArg = m_onFinishedArg;
            SetFinished((OnFinished)null);

            if (finished != null)
            {
                finished();
            }
            else if (finishedArg != null)
            {
                finishedArg(m_arg);
            }
        }
    }
}
