/*
 * The sound effect variant of SoundOrderPlayer takes a sheet@cue code to play or stop, and plays
 * it through the sheet's playSe.
 */
using UnityEngine;

public class SoundOrderPlayerSe : SoundOrderPlayer {

    public void PlayOrderSe(string cueSheetCode)
    {
        play(cueSheetCode);
    }

    public void StopOrderSe(string cueSheetCode)
    {
        stop(cueSheetCode);
    }

    protected override void play(AppCueSheet cueSheet, string cueName)
    {
        cueSheet.playSe(cueName,null);
    }
}
