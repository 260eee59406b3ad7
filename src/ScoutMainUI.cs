/*
 * Holds the animators and objects of the scout top UI. On awake it hides the logo sprite and the
 * share button when App.hideShareFun is set, and shows them otherwise.
 */
using UnityEngine;

/// <summary>スカウトトップUI.</summary>
public class ScoutMainUI : MonoBehaviour
{
    public Animator ctrlBtnSet      = null;
    public GameObject btnSkip       = null;

    public Animator ctrlSpriteQRCode    = null;
    public GameObject a3SpriteQRCode    = null;

    public Animator ctrlBtnShare   = null;
    public GameObject btnShare     = null;

    public Animator ctrlSpriteLogo  = null;
    public GameObject a3SpriteLogo  = null;

    private void Awake()
    {
        // The null checks let either object be left unassigned in the inspector without an error.
        if( null != a3SpriteLogo ) { a3SpriteLogo.SetActive( !App.hideShareFun ); }
        if( null != btnShare    ) { btnShare.SetActive( !App.hideShareFun ); }
    }
}
