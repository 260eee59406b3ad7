/*
 * Drives a TextFx narration label's animation through its AnimationManager: pause, resume, play
 * from the start, reset, and manual stepping by a given delta time.
 */
using UnityEngine;
using UnityEngine.UI;
using TextFx;
using TextFxIntfEnums;

public class NarrationScript : MonoBehaviour
{
    public Animator ctrlNarrationAnimator = null;
    public TextFxNGUI NarrationLabelFxText = null;

    /// <summary>
    /// Pause and Resume check the current flag first, so a second call in a row has no further
    /// effect.
    /// </summary>
    public void Pause()
    {
        if (NarrationLabelFxText == null)
            return;
        if (!NarrationLabelFxText.AnimationManager.Paused)
        {
            NarrationLabelFxText.AnimationManager.Paused = true;
        }
    }
    public void Resume()
    {
        if (NarrationLabelFxText == null)
            return;
        if (NarrationLabelFxText.AnimationManager.Paused)
        {
            NarrationLabelFxText.AnimationManager.Paused = false;
        }
    }
    public void PlayAnimation()
    {
        if (NarrationLabelFxText == null)
            return;
        NarrationLabelFxText.AnimationManager.PlayAnimation(0, 0);
    }
    public void ResetAnimation()
    {
        if (NarrationLabelFxText == null)
            return;
        NarrationLabelFxText.AnimationManager.ResetAnimation();
    }
    /// <summary>
    /// Requires NarrationLabelFxText to be assigned, since this method has no null guard.
    /// </summary>
    public void UpdateAnimation(float deltaTime_)
    {
        NarrationLabelFxText.AnimationManager.UpdateAnimation(deltaTime_);
    }
}
