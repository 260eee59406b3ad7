/*
 * Looks up the ArbeitSeCue's cue name in AppSound and, if it is non-empty, has the
 * AppAnimationSoundManager singleton play it from the ArbeitSe cue sheet.
 */
using UnityEngine;
public class AppAnimationSoundHelperArbeitSe : MonoBehaviour
{
    private void PlaySeArbeitSe(AppSound.ArbeitSeCue enum_)
    {
        string cueNameArbeitSe = AppSound.GetCueNameArbeitSe(enum_);
        if (cueNameArbeitSe != string.Empty)
        {
            MonoSingleton<AppAnimationSoundManager>.Instance.PlaySe(AppSound.ArbeitSeCueSheetName, AppSound.ArbeitSeCueSheetPath, cueNameArbeitSe);
        }
    }
}
