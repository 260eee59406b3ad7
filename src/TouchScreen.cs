/*
 * Drives a touch-catching screen overlay that exposes a serialized BoxCollider and Animator. In,
 * Out, On and Off each play the animator state of the same name through a shared AnimatorHelper
 * and pass on the finish and per-update callbacks. When no Animator is assigned, these calls and
 * EnableAnime return without doing anything.
 */
using UnityEngine;

public class TouchScreen : MonoBehaviour {
    // ***********************************************

    [SerializeField]
    [Header("コライダー")]
    private BoxCollider	m_collider		= null;	// タッチを検知するコライダー.
    public BoxCollider Collider { get { return m_collider; } }

    [SerializeField]
    [Header("アニメーション")]
    private Animator m_anime = null;
    public Animator Anime { get { return m_anime; } }

    /// <summary>
    /// Fetched from the Animator on the first play and reused for every later play.
    /// </summary>
    private AnimatorHelper m_animeHel = null;

    // ***********************************************
    // 画面のアニメーション終了デリゲート.

    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null) {
        this.playAnime("In", finishDel, updateDel);
    }

    public void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null) {
        this.playAnime("Out", finishDel, updateDel);
    }

    public void On(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null) {
        this.playAnime("On", finishDel, updateDel);
    }

    public void Off(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null) {
        this.playAnime("Off", finishDel, updateDel);
    }

    // ***********************************************

    public void EnableAnime(bool enable) {
        if (this.m_anime == null) {
            return;
        }

        this.m_anime.enabled = enable;
    }

    // ***********************************************

    public void Enable(bool enable) {
        // Deactivates the whole GameObject, so the collider and animator go inactive with it,
        // unlike EnableAnime, which only toggles the Animator component.
        this.gameObject.SetActive(enable);
    }

    // ***********************************************
    // アニメーション再生.

    private void playAnime(string animeName, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null) {
        if (this.m_anime == null) {
            return;
        }

        if (this.m_animeHel == null) {
            this.m_animeHel = AnimatorHelper.Get(this.m_anime);
        }

        this.m_animeHel.Play(animeName, finishDel, updateDel);
    }

}
