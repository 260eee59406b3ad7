/*
 * Starts fades on story components and tracks them so the story engine can wait for them to
 * finish. fadeIn and fadeOut reuse or attach a StoryFadePlayer on the component's GameObject, init
 * it with a completion callback, add it to the engine's shared fade-in or fade-out list, then
 * start it. The callback removes that player from its list. The wait queries scan those lists, and
 * colorChange replaces a sprite's RGB while keeping its alpha.
 */
using UnityEngine;
using System.Collections;

public class StoryColorManager : MonoBehaviour {

    private StoryEngine storyEngine {
        get { return AppScene<AppSceneStoryMain>.Instance.storyEngine; }
    }

    public void fadeOut(Component _component, float fadeTime_, string pageCtrl_, System.Action action_) {
        var commandPlayer = Get(_component.gameObject);
        // OnFadeOutComplete is passed in here and removes this player from the list it is added to
        // on the next line.
        commandPlayer.init(_component, fadeTime_, pageCtrl_, action_, OnFadeOutComplete);
        storyEngine.currentFadeOutList.Add(commandPlayer);
        commandPlayer.fadeOut();
    }
    public void fadeIn(Component _component, float fadeTime_, string pageCtrl_, System.Action action_) {
        var commandPlayer = Get(_component.gameObject);
        commandPlayer.init(_component, fadeTime_, pageCtrl_, action_, OnFadeInComplete);
        storyEngine.currentFadeInList.Add(commandPlayer);
        commandPlayer.fadeIn();
    }

    /// <summary>
    /// Returns 1 while any listed player reports IsFadePlayerStatus true, else 0. Any non-empty
    /// waitType_ always gets 0.
    /// </summary>
    public sbyte IsWaitFadeInCommand(string waitType_) {
        if (waitType_ == string.Empty) {
            var count = storyEngine.currentFadeInList.Count;
            for(int i = 0; i < count; ++i) {
                if (storyEngine.currentFadeInList[i].IsFadePlayerStatus()) {
                    return 1;
                }
            }
        }
        return 0;
    }

    public sbyte IsWaitFadeOutCommand(string waitType_) {
        if (waitType_ == string.Empty) {
            var count = storyEngine.currentFadeOutList.Count;
            for(int i = 0; i < count; ++i) {
                if (storyEngine.currentFadeOutList[i].IsFadePlayerStatus()) {
                    return 1;
                }
            }
        }
        return 0;
    }
    
    private void OnFadeOutComplete(StoryFadePlayer storyFadePlayer_) {
        storyEngine.currentFadeOutList.Remove(storyFadePlayer_);
    }

    private void OnFadeInComplete(StoryFadePlayer storyFadePlayer_) {
        storyEngine.currentFadeInList.Remove(storyFadePlayer_);
    }
    
    public void colorChange( SpriteRenderer obj_ , Color color_ ) {
        if( obj_ != null ) {
            StartCoroutine( ColorChange( obj_ , color_ ) );
        }
    }
    
    IEnumerator ColorChange( SpriteRenderer obj_ , Color color_ ) {
        if( obj_ != null ) {
            // Alpha is kept: color (1,0,0,0.2) on a sprite at alpha 0.8 gives (1,0,0,0.8).
            obj_.color = new Color( color_.r , color_.g , color_.b , obj_.color.a );
        }
        // The colour is already set when StartCoroutine runs up to this first yield.
        yield return 0;
    }

     /// <summary>
     /// Reusing the existing component means repeated fades on one object share a player, so a list
     /// can hold it more than once. Each Remove drops only one of those entries.
     /// </summary>
     public StoryFadePlayer Get(GameObject gameObject_) {
        var storyFadePlayer = gameObject_.GetComponent<StoryFadePlayer>();
        if( storyFadePlayer == null ) {
            storyFadePlayer = gameObject_.AddComponent<StoryFadePlayer>();
        }
        return storyFadePlayer;
    }
}
