/*
 * Looks up the LoginSeCue's cue name in AppSound and, if it is non-empty, has the
 * AppAnimationSoundManager singleton play it from the LoginSe sheet.
 */
using UnityEngine;
public class AppAnimationSoundHelperLoginSe : MonoBehaviour
{
    private void PlaySeLoginSe(AppSound.LoginSeCue enum_)
    {
        string cueNameLoginSe = AppSound.GetCueNameLoginSe(enum_);
        if (cueNameLoginSe != string.Empty)
        {
            MonoSingleton<AppAnimationSoundManager>.Instance.PlaySe(AppSound.LoginSeCueSheetName, AppSound.LoginSeCueSheetPath, cueNameLoginSe);
        }
    }
}
