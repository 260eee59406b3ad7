/*
 * Shows a belt banner that plays the In, On and Out animation states one after another, then hides
 * itself when Out ends and calls the finish delegate given to In. A click on the collider cuts
 * this short with the Off state and ends the same way. Init must run first, since it fetches the
 * animator helper the other methods use and registers the click handler.
 */
using UnityEngine;

public class UIDialogBelt : MonoBehaviour
{
    [SerializeField] private UILabel m_label;
    [SerializeField] private Animator m_animeMain;
    [SerializeField] private BoxCollider m_col;

    private GameObjectDelegate m_finishDel;
    private GameObjectDelegate m_updateDel;

    private AnimatorHelper m_anime;

    public void Init()
    {
        m_anime = AnimatorHelper.Get(m_animeMain);
        setDel();
        gameObject.SetActive(false);
    }

    public string Text
    {
        get { return m_label.text; }
        // A null value is ignored, so the label keeps its previous text.
        set { if (value != null) { m_label.text = value; } }
    }

    /// <summary>
    /// ベルトの開始.
    /// </summary>
    public void In(string beltText = null, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        gameObject.SetActive(true);

        if (beltText != null)
        {
            Text = beltText;
        }
        // Both delegates are stored in fields because the chained animation callbacks and the
        // click handler read them later instead of taking them as arguments.
        m_finishDel = finishDel;
        m_updateDel = updateDel;
        inAnime();
    }

    private void inAnime()
    {
        //二重処理防止.
        stopAnime();
        m_anime.Play
            (
                "In",
                _go => { onAnime(); },
                m_updateDel
            )
        ;
    }

    private void onAnime()
    {
        //二重処理防止.
        stopAnime();
        m_anime.Play
            (
                "On",
                _go => { outAnime(); },
                 m_updateDel
            )
        ;
    }

    private void outAnime()
    {
        //二重処理防止.
        stopAnime();
        m_anime.Play
            (
                "Out",
                go => { gameObject.SetActive(false); if (m_finishDel != null) { m_finishDel(go); } },
                m_updateDel
            )
        ;
    }

    /// <summary>
    /// アニメーションを止める.
    /// </summary>
    private void stopAnime()
    {
        if (m_anime.IsPlay )
        {
            m_anime.Stop();
        }
    }
    
    /// <summary>
    /// コリジョンの処理登録.
    /// </summary>
    private void setDel()
    {
        AppClickSoundEventClick.Get(m_col.gameObject).onClick += go =>
        {
            stopAnime();
            m_anime.Play("Off", _go =>  { gameObject.SetActive(false); if (m_finishDel != null) { m_finishDel(_go); } }, m_updateDel);
        };
    }
}
