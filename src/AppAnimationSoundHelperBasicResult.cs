/*
 * Looks up the BasicResultCue's cue name in AppSound and, if it is non-empty, has the
 * AppAnimationSoundManager singleton play it from the BasicResult cue sheet.
 */
using UnityEngine;
public class AppAnimationSoundHelperBasicResult : MonoBehaviour
{
    private void PlaySeBasicResult(AppSound.BasicResultCue enum_)
    {
        string cueNameBasicResult = AppSound.GetCueNameBasicResult(enum_);
        if (cueNameBasicResult != string.Empty)
        {
            MonoSingleton<AppAnimationSoundManager>.Instance.PlaySe(AppSound.BasicResultCueSheetName, AppSound.BasicResultCueSheetPath, cueNameBasicResult);
        }
    }
}
