/*
 * The sound effect variant of SoundPlayer uses the string passed in as a cue name in the
 * configured sheet and plays it through playSe.
 */
using UnityEngine;

public class SoundPlayerSe : SoundPlayer
{
    public void PlaySe(string cueSheetCode)
    {
        play(cueSheetCode);
    }
    public void StopSe(string cueSheetCode)
    {
        stop(cueSheetCode);
    }

    protected override void play(AppCueSheet cueSheet, string cueName)
    {
        cueSheet.playSe(cueName, null);
    }
}
