/*
 * Plays a scout screen sound effect by turning a cue enum into a cue name and passing it to the
 * shared animation sound manager.
 */
using UnityEngine;

// スカウト画面用再生クラス
public class AppAnimationSoundHelperScoutSe : MonoBehaviour
{
    // 再生
    private void PlaySeScoutSe(AppSound.ScoutSeCue enum_)
    {
        var cueName = AppSound.GetCueNameScoutSe(enum_);
        // When the lookup yields an empty name, the call is skipped and nothing plays.
        if (cueName != string.Empty)
        {
            // サウンド再生
            MonoSingleton<AppAnimationSoundManager>.Instance.PlaySe(
                "Sound012_009_001", "Sound012/Sound012_009_001",
                cueName
                );
        }
    }
}
