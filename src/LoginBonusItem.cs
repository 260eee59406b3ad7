/*
 * Plays the animations of one login bonus icon. Each public method plays one named Animator state
 * through AnimatorHelper and passes on an optional callback for when it finishes. The On methods
 * record a State, which OnEnable uses to replay On_Stamp, so a stamped icon that is deactivated
 * and reactivated returns to its stamp pose. The In methods leave the state unchanged. SetTexture
 * loads the icon image under the login bonus scene tag.
 */
using UnityEngine;
using PrideRia;

/// <summary>
/// ログインボーナスのアイコン
/// </summary>
public class LoginBonusItem : MonoBehaviour
{
    public enum State
    {
        None,

        OnStamp,
        OnLightLine,
    }

    [SerializeField]
    Animator m_anime;
    [SerializeField]
    UITexture m_texture;

    AnimatorHelper m_animeHel;

    /// <summary>
    /// 現在の状態
    /// </summary>
    private State m_currentState;

    #region Method

    void OnEnable()
    {
        // Only the stamp state is restored on enable; OnLightLine and None replay nothing.
        if (m_currentState == State.OnStamp)
        {
            OnStamp();
        }
    }

    /// <summary>
    /// 円から入場
    /// </summary>
    public void InCircle(System.Action finishDel = null)
    {
        playAnime("In_Circle", finishDel);
    }

    /// <summary>
    /// スタンプ入場
    /// </summary>
    public void InStamp(System.Action finishDel = null)
    {
        playAnime("In_Stamp", finishDel);
    }

    /// <summary>
    /// 光ライン開始から入場
    /// </summary>
    public void InLightline(System.Action finishDel = null)
    {
        playAnime("In_Lightline", finishDel);
    }

    /// <summary>
    /// スタンプ状態で表示継続
    /// </summary>
    public void OnStamp(System.Action finishDel = null)
    {
        m_currentState = State.OnStamp;
        playAnime("On_Stamp", finishDel);
    }

    /// <summary>
    /// 光ラインのまま表示継続
    /// </summary>
    public void OnLightline(System.Action finishDel = null)
    {
        m_currentState = State.OnLightLine;
        playAnime("On_Lightline", finishDel);
    }

    /// <summary>
    /// 光ラインのSE停止のまま表示継続
    /// </summary>
    public void OnLightlineSeOff(System.Action finishDel = null)
    {
        // Plays On_Lightline_SeOff, then plays it again from its own finish callback, and calls
        // finishDel only after that second run.
        System.Action seStop = delegate
        {
            playAnime("On_Lightline_SeOff", finishDel);
        };
        // Set to None so that OnEnable replays nothing for this icon.
        m_currentState = State.None;
        playAnime("On_Lightline_SeOff", seStop);
    }

    /// <summary>
    /// 退場
    /// </summary>
    public void Off(System.Action finishDel = null)
    {
        m_currentState = State.None;
        playAnime("Off", finishDel);
    }

    /// <summary>
    /// 画像をセットする
    /// </summary>
    public void SetTexture(string path)
    {
        // Loaded under the scene's tag, the same tag that UnloadResource releases.
        m_texture.mainTexture = AppResourceManager.Load<Texture>(path, AppSceneLoginBonus.TagName);
    }

    /// <summary>
    /// アニメーション再生
    /// </summary>
    void playAnime(string animeName, System.Action finishDel = null)
    {
        // The helper is fetched on the first play and reused for every later call.
        if (null == m_animeHel)
        {
            m_animeHel = AnimatorHelper.Get(m_anime);
        }
        //--------------
        // m_animatorの管理でsetactiveで管理する
        if (!m_anime.enabled)
        {
            // Switches the Animator back on in case it was disabled, before anything plays.
            m_anime.enabled = true;
        }
        if (m_animeHel.IsPlay)
        {
            // Any animation still running is stopped before the new one starts.
            m_animeHel.Stop();
        }
        m_animeHel.Play(animeName, delegate (GameObject go)
        {
            // finishDel is optional; when it is null, nothing runs when the animation ends.
            if (finishDel != null) finishDel();
        });
    }
    #endregion
}
