/*
 * Plays a story or cut-in screen sound effect by turning a cue enum into a cue name and passing it
 * to the shared animation sound manager.
 */
using UnityEngine;

// ストーリー・カットイン画面用再生クラス
public class AppAnimationSoundHelperStorySe : MonoBehaviour
{
    // 再生
    private void PlaySeStorySe(AppSound.StorySeCue enum_)
    {
        var cueName = AppSound.GetCueNameStorySe(enum_);
        // When the lookup yields an empty name, the call is skipped and nothing plays.
        if (cueName != string.Empty)
        {
            // サウンド再生
            MonoSingleton<AppAnimationSoundManager>.Instance.PlaySe(
                "Sound012_010_001", "Sound012/Sound012_010_001",
                cueName
                );
        }
    }
}
