/*
 * Plays a rank-up screen sound effect by turning a cue enum into a cue name and passing it to the
 * shared animation sound manager.
 */
using UnityEngine;

// ランクアップ画面用再生クラス
public class AppAnimationSoundHelperRankUpSe : MonoBehaviour
{
    // 再生
    private void PlaySeRankUpSe(AppSound.RankUpSeCue enum_)
    {
        var cueName = AppSound.GetCueNameRankUpSe(enum_);
        // When the lookup yields an empty name, the call is skipped and nothing plays.
        if (cueName != string.Empty)
        {
            // サウンド再生
            MonoSingleton<AppAnimationSoundManager>.Instance.PlaySe(
                "Sound012_005_001", "Sound012/Sound012_005_001",
                cueName
                );
        }
    }
}
