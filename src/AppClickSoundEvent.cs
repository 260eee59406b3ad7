/*
 * Attaches a click sound to a GameObject and returns its event listener, with the sound handler
 * subscribed to onClick.
 */
using UnityEngine;

/// <summary>
/// AppClickSoundHelperを追加   cueName : CUE名
/// OnClickはAppClickSoundHelperを使う
/// </summary>
public static class AppClickSoundEvent
{
    public static UIEventListener Get(GameObject go,AppSound.BasicSeCue cueName)
    {
        AppClickSoundHelper helper = AppClickSoundHelper.Get(go, cueName);

        var eventListener = UIEventListener.Get(go);
        // The handler is added rather than replaced, so a second call on the same object
        // subscribes it again.
        eventListener.onClick += helper.OnClickSound;
        return eventListener;
    }
}
