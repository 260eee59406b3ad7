/*
 * Looks up the ArbeitBgmCue's cue name in AppSound and, if it is non-empty, has the
 * AppAnimationSoundManager singleton play it from the ArbeitBgm cue sheet.
 */
using UnityEngine;
public class AppAnimationSoundHelperArbeitBgm : MonoBehaviour
{
    private void PlaySeArbeitBgm(AppSound.ArbeitBgmCue enum_)
    {
        string cueNameArbeitBgm = AppSound.GetCueNameArbeitBgm(enum_);
        if (cueNameArbeitBgm != string.Empty)
        {
            MonoSingleton<AppAnimationSoundManager>.Instance.PlaySe(AppSound.ArbeitBgmCueSheetName, AppSound.ArbeitBgmCueSheetPath, cueNameArbeitBgm);
        }
    }
}
