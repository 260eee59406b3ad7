/*
 * Flyer image with In and Out animations. OnAwake must run first to create the animator helper,
 * and it loads the texture for program 0 as the initial image.
 */
using UnityEngine;

public class ActingFlyer : MonoBehaviour
{
    [SerializeField]
    private UITexture m_uiTexture;

    [SerializeField]
    private Animator m_animeMain;

    private AnimatorHelper m_anime;

    public void OnAwake()
    {
        this.m_anime = AnimatorHelper.Get(this.m_animeMain);
        this.LoadTexture(0);
    }

    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        base.gameObject.SetActive(true);
        GameObjectDelegate finishDel2 = delegate(GameObject go)
        {
            if (finishDel != null)
            {
                finishDel(go);
            }
        };
        this.m_anime.Play("In", finishDel2, updateDel);
    }

    /// <summary>
    /// Deactivates the object only once the Out animation finishes, then calls the caller's
    /// finishDel.
    /// </summary>
    public void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        GameObjectDelegate finishDel2 = delegate(GameObject go)
        {
            base.gameObject.SetActive(false);
            if (finishDel != null)
            {
                finishDel(go);
            }
        };
        this.m_anime.Play("Out", finishDel2, updateDel);
    }

    public void LoadTexture(int program_id)
    {
        // The program id is zero-padded to three digits, so 12 gives Flyer01_012.png.
        string text = string.Format("Img/Flyer01/Flyer01_{0:000}.png", program_id);
        this.m_uiTexture.mainTexture = AppResourceManager.Load<Texture>(text, "Acting");
        App.Log("path : " + text);
    }
}
