/*
 * Groups chance icons with a shared animator. Shine enables the animated object and plays its "In"
 * state, passing the optional callback through to AnimatorObject. SetIcon maps a sprite index to
 * one of four fixed frame names and passes it, with the card sprite name, to the chosen icon.
 * SetIconShine toggles one icon's parent.
 */
using UnityEngine;
using System;
using PrideRia;

/// <summary>
/// イベントランクイン_イベント情報取得の演出
/// </summary>
[System.Serializable]
public class EtudeChanceBloomIconGroup
{
    [SerializeField]
    AnimatorObject m_anim;

    [SerializeField]
    EtudeChanceBloomIcon[] m_iconList;

    string[] frameSprites;

    public EtudeChanceBloomIconGroup()
    {
        frameSprites = new string[] 
        {
            "ChanceFrame01",
            "ChanceFrame02",
            "ChanceFrame03",
            "ChanceFrame04",
        };
    }

    /// <summary>
    /// キラキラする演出
    /// </summary>
    public void Shine(System.Action result_ = null)
    {
        Enable();
        m_anim.In(result_);
    }

    /// <summary>
    /// 有効化
    /// </summary>
    public void Enable()
    {
        m_anim.Anime.gameObject.SetActive(true);
    }

    /// <summary>
    /// 無効化
    /// </summary>
    public void Disable()
    {
        m_anim.Anime.gameObject.SetActive(false);
    }

    /// <summary>
    /// キラキラさせる
    /// </summary>
    /// <param name="idx_"></param>
    public void SetIconShine(int idx_,bool on_)
    {
        // An index at or past the list length returns without change; for example, idx_ 3 with
        // three icons does nothing.
        if (m_iconList.Length <= idx_)
        {
            return;
        }

        var icon = m_iconList[idx_];
        icon.Active(on_);
    }

    /// <summary>
    /// アイコン設定
    /// </summary>
    /// <param name="idx_"></param>
    public void SetIcon(int idx_, int spriteIdx_, string iconName_)
    {
        if(m_iconList.Length <= idx_)
        {
            return;
        }

        // spriteIdx_ 0 to 3 picks ChanceFrame01 to ChanceFrame04; 4 or more leaves the icon
        // unchanged.
        if (frameSprites.Length <= spriteIdx_)
        {
            return;
        }

        var icon = m_iconList[idx_];
        var sprite = frameSprites[spriteIdx_];
        icon.Change(sprite, iconName_);
    }

    [System.Serializable]
    public class AnimatorObject
    {
        [SerializeField]
        Animator m_anime;
        AnimatorHelper m_animeHelper;

        System.Action m_finishDel;

        /// <summary>
        /// The helper is fetched from the serialized Animator on first access and then cached.
        /// </summary>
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

        public void In(System.Action finishDel = null)
        {
            // Each play stores its callback in the single m_finishDel field, so starting another
            // state before the first finishes makes the finish handler call the newer callback.
            m_finishDel = finishDel;
            Anime.Play("In", (obj) => onFinish());
        }

        public void Out(System.Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Out", (obj) => onFinish());
        }

        public void On(System.Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("On", (obj) => onFinish());
        }

        public void Off(System.Action finishDel = null)
        {
            m_finishDel = finishDel;
            Anime.Play("Off", (obj) => onFinish());
        }

        /// <summary>
        /// A null callback is allowed; nothing runs then.
        /// </summary>
        void onFinish()
        {
            if (m_finishDel != null)
            {
                m_finishDel();
            }
        }
    }
}
