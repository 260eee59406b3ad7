/*
 * Looks up the DigestSeCue's cue name in AppSound and, if it is non-empty, has the
 * AppAnimationSoundManager singleton play it from the DigestSe cue sheet.
 */
using UnityEngine;
public class AppAnimationSoundHelperDigestSe : MonoBehaviour
{
    private void PlaySeDigestSe(AppSound.DigestSeCue enum_)
    {
        string cueNameDigestSe = AppSound.GetCueNameDigestSe(enum_);
        if (cueNameDigestSe != string.Empty)
        {
            MonoSingleton<AppAnimationSoundManager>.Instance.PlaySe(AppSound.DigestSeCueSheetName, AppSound.DigestSeCueSheetPath, cueNameDigestSe);
        }
    }
}
