/*
 * Manages a row of spot buttons: it names each one from spot data, shows only as many as there are
 * open spots, and grays out or re-enables them. Regist wires each button's click to report its
 * spot id, SetActives hides buttons past the open count, and Control enables every button or
 * disables the one for a given spot. A separate animator wrapper plays the row's In and Out states
 * and calls back when they finish.
 */
using System;
using UnityEngine;
using PrideRia;

[Serializable]
public class ArbeitMainJumpBtn
{
    [Serializable]
    public class BtnInfo
    {
        public GameObject btn;
        public UILabel label;
        public UISprite sprite;
        public UILabelColorContainer labelColor;
        public WidgetColorContainer spriteColor;
        public BoxCollider collider;

        /// <summary>
        /// Color index 0 and an enabled collider make the button look active and receive clicks,
        /// while Disable uses index 1 and turns the collider off so taps are ignored.
        /// </summary>
        public void Enable()
        {
            labelColor.ApplyColorIndex = 0;
            spriteColor.ApplyColorIndex = 0;
            collider.enabled = true;
        }

        public void Disable()
        {
            labelColor.ApplyColorIndex = 1;
            spriteColor.ApplyColorIndex = 1;
            collider.enabled = false;
        }

        public void AddEventClick(Action process_)
        {
            // Assignment replaces any earlier onClick handler rather than adding one, so calling
            // Regist again does not stack handlers.
            UIEventListener.Get(btn).onClick = (go) =>
            {
                process_();
            };
        }
    }

    [Serializable]
    public class AnimatorObject
    {
        [SerializeField]
        private Animator m_anime;
        private AnimatorHelper m_animeHelper;
        private Action m_finishDel;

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

    [SerializeField]
    private AnimatorObject m_anim;

    public BtnInfo[] btnJump;

    public void In(Action finish_ = null)
    {
        m_anim.In(finish_);
    }

    public void Out(Action finish_ = null)
    {
        m_anim.Out(finish_);
    }

    public void Regist(Action<int> btnResult_)
    {
        int idLen = btnJump.Length;
        for (int ii = 0; ii < idLen; ++ii)
        {
            // The button index is used as the spot index; when no data exists, the button keeps
            // its previous label and handler.
            var spotData = ArbeitDataManager.Instance.Spot.GetSpotDataForIdx(ii);
            if (spotData == null) continue;
            var btn = btnJump[ii];
            btn.label.text = spotData.spotName;
            // spotData is declared inside the loop, so each closure captures its own spot and
            // reports that spot's id, not the button index.
            btn.AddEventClick(() =>
            {
                btnResult_(spotData.spotId);
            });
        }
    }

    public void SetActives()
    {
        var openCnt = ArbeitDataManager.Instance.Spot.OpenCnt();
        int btnJumpLen = btnJump.Length;
        for (int ii = 0; ii < btnJumpLen; ++ii)
        {
            // With three open spots, buttons 0 to 2 are shown and the rest hidden; an open count
            // at or above the array length shows them all.
            if (ii < openCnt)
            {
                btnJump[ii].btn.SetActive(true);
            }
            else
            {
                btnJump[ii].btn.SetActive(false);
            }
        }
    }

    public void Control(int spotId_ = 0)
    {
        // A positive id disables only the button at index id minus 1 and enables the rest, so id 2
        // disables button 1. Zero or a negative id gives btnEnable a negative index, which enables
        // every button.
        if (spotId_ > 0)
        {
            btnDiable(spotId_);
        }
        else
        {
            btnEnable(spotId_);
        }
    }

    private void btnEnable(int spotId_)
    {
        var dmy = spotId_ - 1;
        int btnJumpLen = btnJump.Length;
        for (int ii = 0; ii < btnJumpLen; ++ii)
        {
            if(dmy < 0) btnJump[ii].Enable();
            else if(dmy == ii) btnJump[ii].Enable();
            else btnJump[ii].Disable();
        }
    }

    private void btnDiable(int spotId_)
    {
        var dmy = spotId_ - 1;
        int btnJumpLen = btnJump.Length;
        for (int ii = 0; ii < btnJumpLen; ++ii)
        {
            if (dmy < 0) btnJump[ii].Disable();
            else if (dmy == ii) btnJump[ii].Disable();
            else btnJump[ii].Enable();
        }
    }
}
