using UnityEngine;

/// <summary>
/// スポット＆カーソルの制御.
/// </summary>
public class TutorialCursor : TutorialAnimator
{
    [SerializeField]
    private Animator m_animeCursor; // アニメーション.

    [SerializeField]
    private GameObject m_base;

    [SerializeField]
    private GameObject m_sdw;

    [SerializeField]
    private GameObject m_ctrlCol; // Ctrlが操作する場合ON.

    private AnimatorHelper m_animeHelper;

    // ---------------------------------------------

    /// <summary>
    /// 初期化.
    /// </summary>
    protected override void onAwake()
    {
        // The helper is cached once on awake; Play before onAwake would hit null.
        m_animeHelper = AnimatorHelper.Get(m_animeCursor);
    }

    /// <summary>
    /// アニメーター再生.
    /// </summary>
    /// <param name="animeName">Anime name.</param>
    public void Play(string animeName)
    {
        m_animeHelper.Play(animeName, null, null);
    }

    /// <summary>
    /// カーソルの当たり判定ON/OFF.
    /// </summary>
    /// <param name="enable">If set to <c>true</c> enable.</param>
    public void EnableCol(bool enable)
    {
        // This is the collider used when the cursor is driven by Ctrl; the cursor graphic is
        // unaffected.
        m_ctrlCol.SetActive(enable);
    }

    /// <summary>
    /// カーソルのON/OFF.
    /// </summary>
    /// <param name="enable">If set to <c>true</c> enable.</param>
    public void EnableCursor(bool enable)
    {
        if (enable)
        {
            // On and Off come from TutorialAnimator; null means no completion callback.
            On(null);
        }
        else
        {
            Off(null);
        }
    }
}
