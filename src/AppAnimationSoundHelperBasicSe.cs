/*
 * Looks up the BasicSeCue's cue name in AppSound and, if it is non-empty, has the
 * AppAnimationSoundManager singleton play it from the BasicSe sheet.
 */
using UnityEngine;
public class AppAnimationSoundHelperBasicSe : MonoBehaviour
{
    private void PlaySeBasicSe(AppSound.BasicSeCue enum_)
    {
        string cueNameBasicSe = AppSound.GetCueNameBasicSe(enum_);
        if (cueNameBasicSe != string.Empty)
        {
            MonoSingleton<AppAnimationSoundManager>.Instance.PlaySe(AppSound.BasicSeCueSheetName, AppSound.BasicSeCueSheetPath, cueNameBasicSe);
        }
    }
}
