/*
 * Gives a GameObject the basic Click cue through AppClickSoundEvent and returns its listener.
 */
using UnityEngine;

/// <summary>
/// クリックサウンドイベント
/// </summary>
public static class AppClickSoundEventClick
{
    public static UIEventListener Get(GameObject go)
    {
        return AppClickSoundEvent.Get(go, AppSound.BasicSeCue.Click);
    }
}
