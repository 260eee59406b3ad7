/*
 * Gives a GameObject the basic Close cue through AppClickSoundEvent and returns its listener.
 */
using UnityEngine;

/// <summary>
/// Closeサウンドイベント
/// </summary>
public static class AppClickSoundEventClose
{
    public static UIEventListener Get(GameObject go)
    {
        return AppClickSoundEvent.Get(go, AppSound.BasicSeCue.Close);
    }
}
