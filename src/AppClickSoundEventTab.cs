/*
 * Gives a GameObject the basic Tab cue through AppClickSoundEvent and returns its listener.
 */
using UnityEngine;

/// <summary>
/// Tabサウンドイベント
/// </summary>
public static class AppClickSoundEventTab
{
    public static UIEventListener Get(GameObject go)
    {
        return AppClickSoundEvent.Get(go, AppSound.BasicSeCue.Tab);
    }
}
