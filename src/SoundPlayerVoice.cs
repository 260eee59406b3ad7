/*
 * The voice variant of SoundPlayer uses the string passed in as a cue name in the configured sheet
 * and plays it through playVoice.
 */
using UnityEngine;

public class SoundPlayerVoice : SoundPlayer
{
    public void PlayVoice(string cueSheetCode)
    {
        play(cueSheetCode);
    }

    public void StopVoice(string cueSheetCode)
    {
        stop(cueSheetCode);
    }

    protected override void play(AppCueSheet cueSheet, string cueName)
    {
        cueSheet.playVoice(cueName, null);
    }
}
