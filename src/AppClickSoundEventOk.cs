/*
 * Gives a GameObject the basic Ok cue through AppClickSoundEvent and returns its listener.
 */
using UnityEngine;

/// <summary>
/// Okサウンドイベント
/// </summary>
public static class AppClickSoundEventOk
{
    public static UIEventListener Get(GameObject go)
    {
        return AppClickSoundEvent.Get(go, AppSound.BasicSeCue.Ok);
    }
}
