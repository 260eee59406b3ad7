/*
 * Declares five empty animation-control methods (pause, resume, play, reset, per-frame update) and
 * public fields for an Animator and a TextFx label.
 */
using UnityEngine;
using TextFx;
using UnityEngine.UI;

public class NarrationScript : MonoBehaviour
{
    public void Pause()
    { 
    
    }
    
    public void Resume()
    {

    }
    
    public void PlayAnimation()
    { 
        
    }
    
    public void ResetAnimation()
    {
        
    }

    public void UpdateAnimation(float fDeltaTime)
    {
       
    }


    public Animator ctrlNarrationAnimator;
    public TextFxNGUI NarrationLabelFxText;
}
