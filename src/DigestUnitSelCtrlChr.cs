/*
 * Shows one character picture on the digest unit-select screen and animates it in or out. OnAwake
 * must run first: it shows the object, wraps the Animator in a helper and loads the picture, and
 * In and Out then play that helper's animations.
 */
using UnityEngine;

public class DigestUnitSelCtrlChr : MonoBehaviour
{
    [SerializeField]
    Animator m_animator;

    [SerializeField]
    UITexture m_textureChr;

    //====================================================================================================

    private AnimatorHelper m_animatorHelper;

    public void SetActive(bool enable)
    {
        gameObject.SetActive(enable);
    }

    public void OnAwake()
    {
        SetActive(true);

        //-----

        m_animatorHelper = AnimatorHelper.Get(m_animator);

        // In etude mode the picture is the rival leader's etude image; otherwise it is the
        // digest's card image. Both loads pass "Digest" as the loader's second argument.
        if (AppScene<AppSceneDigest>.Instance.EtudeFlag)
            m_textureChr.mainTexture = AppResourceManager.Load<Texture>(SysPath.GetEtudeRival20(
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.BasicInfo.rivalLeader),"Digest");
        else
            m_textureChr.mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCard20(
                AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.BasicInfo.cardId),"Digest");
    }

    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        gameObject.SetActive(true);

        GameObjectDelegate _del =  (GameObject go) => {
            if(finishDel!= null)
                finishDel(go);
        };


        m_animatorHelper.Stop();
        m_animatorHelper.Play("In", _del, updateDel);

    }

    public void Out(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
    {
        GameObjectDelegate _del = (GameObject go) => {
            // Hiding waits for the Out animation's finish callback, so the object stays visible
            // while it plays. finDel runs only after the object is deactivated.
            gameObject.SetActive(false);
            if (finDel != null)
                finDel(go);
        };

        m_animatorHelper.Stop();
        m_animatorHelper.Play("Out", _del, updateDel);
    }

}
