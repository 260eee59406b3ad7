/*
 * The voice variant of SoundOrderPlayer takes a sheet@cue code to play or stop, and plays it
 * through the sheet's playVoice.
 */
using UnityEngine;

public class SoundOrderPlayerVoice : SoundOrderPlayer {

	public void PlayOrderVoice(string cueSheetCode)
    {
        play(cueSheetCode);
    }

    public void StopOrderVoice(string cueSheetCode)
    {
        stop(cueSheetCode);
    }

    protected override void play(AppCueSheet cueSheet, string cueName)
    {
        cueSheet.playVoice(cueName, null);
    }
}
