/*
 * Plays a voice volume screen sound effect by turning a cue enum into a cue name and passing it to
 * the shared animation sound manager.
 */
using UnityEngine;

//ボイス音量調整用再生クラス
public class AppAnimationSoundHelperVoiceVolume : MonoBehaviour
{
    // 再生
    private void PlaySeVoiceVolume(AppSound.VoiceVolumeCue enum_)
    {
        var cueName = AppSound.GetCueNameVoiceVolume(enum_);
        // When the lookup yields an empty name, the call is skipped and nothing plays.
        if (cueName != string.Empty)
        {
            // サウンド再生
            MonoSingleton<AppAnimationSoundManager>.Instance.PlaySe(
                "Sound001_001_006", "Sound001/Sound001_001_006",
                cueName
                );
        }
    }
}
