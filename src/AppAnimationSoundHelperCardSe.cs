/*
 * Looks up the CardSeCue's cue name in AppSound and, if it is non-empty, has the
 * AppAnimationSoundManager singleton play it from the CardSe sheet.
 */
using UnityEngine;
public class AppAnimationSoundHelperCardSe : MonoBehaviour
{
    private void PlaySeCardSe(AppSound.CardSeCue enum_)
    {
        string cueNameCardSe = AppSound.GetCueNameCardSe(enum_);
        if (cueNameCardSe != string.Empty)
        {
            MonoSingleton<AppAnimationSoundManager>.Instance.PlaySe(AppSound.CardSeCueSheetName, AppSound.CardSeCueSheetPath, cueNameCardSe);
        }
    }
}
