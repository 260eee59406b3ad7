/*
 * Plays or stops a sound named by one code string of the form sheet@cue. setCue splits the code
 * and looks up the cue sheet through the cue sheet manager. It then hands the sheet and cue name
 * to a callback, which is either the subclass's play override or the shared stop.
 */
using UnityEngine;
using System;

public abstract class SoundOrderPlayer : MonoBehaviour
{
    protected void setCue(string cueSheetCode, Action<AppCueSheet, string> del)
    {
        var param = cueSheetCode.Split('@');

        // A code without exactly one @ fails the assert and plays nothing.
        if (param.Length != 2)
        {
            App.Assert(false, "cueSheetCode error:" + cueSheetCode);
            return;
        }

        var soundManager = MonoSingleton<AppCueSheetManager>.Instance;
        if (soundManager == null)
        {
            return;
        }

        // For example, "012@abc" looks up sheet Sound012 with cue abc, and a missing manager or
        // sheet silently does nothing.
        var cueSheetID = "Sound" + param[0];
        var cueSheet = soundManager.getCueSheet(cueSheetID);
        if (cueSheet == null)
        {
            return;
        }

        del(cueSheet, param[1]);
    }

    // 再生
    protected void play(string cueSheetCode)
    {
        setCue(cueSheetCode, play);
    }

    // ストップ
    protected void stop(string cueSheetCode)
    {
        setCue(cueSheetCode, stop);
    }

    abstract protected void play(AppCueSheet cueSheet, string cueName);

    void stop(AppCueSheet cueSheet,string cueName)
    {
        cueSheet.stop(cueName, false);
    }
}
