/*
 * Looks up the BasicBgmCue's cue name in AppSound and, if it is non-empty, has the
 * AppAnimationSoundManager singleton play it through PlaySe from the BasicBgm sheet.
 */
using UnityEngine;
public class AppAnimationSoundHelperBasicBgm : MonoBehaviour
{
    private void PlaySeBasicBgm(AppSound.BasicBgmCue enum_)
    {
        string cueNameBasicBgm = AppSound.GetCueNameBasicBgm(enum_);
        if (cueNameBasicBgm != string.Empty)
        {
            MonoSingleton<AppAnimationSoundManager>.Instance.PlaySe(AppSound.BasicBgmCueSheetName, AppSound.BasicBgmCueSheetPath, cueNameBasicBgm);
        }
    }
}
