/*
 * Plays or stops cues from one cue sheet named by a serialized field. The sheet is looked up
 * lazily through the cue sheet manager and cached. Start warms the cache, and each play or stop
 * retries the lookup until it succeeds, doing nothing until then. Subclasses decide how a cue is
 * played.
 */
using UnityEngine;

public abstract class SoundPlayer : MonoBehaviour
{
    [SerializeField]
    string m_cueSheetName;

    public string CueSheetName
    {
        set
        {
            // Every "Sound" is removed because the lookup adds the prefix back, so Sound012 is
            // stored as 012. Clearing the cache makes the next call fetch the new sheet.
            m_cueSheetName = value.Replace("Sound", string.Empty);
            m_cueSheet = null;
        }
    }

    AppCueSheet m_cueSheet = null;

    void Start()
    {
        checkCueSheet();
    }

    // 再生
    protected void play(string cueName)
    {
        if (checkCueSheet())
        {
            play(m_cueSheet, cueName);
        }
    }

    // ストップ
    protected void stop(string cueName)
    {
        if (checkCueSheet()){
            m_cueSheet.stop(cueName, false);
        }
    }

    abstract protected void play(AppCueSheet cueSheet, string cueName);

    /// <summary>
    /// A cached sheet is reused as it is, and a failed lookup leaves the cache null so the next
    /// call tries again.
    /// </summary>
    bool checkCueSheet()
    {
        if (m_cueSheet != null)
        {
            return true;
        }
        var soundManager = MonoSingleton<AppCueSheetManager>.Instance;
        if (soundManager == null)
        {
            return false;
        }
        var cueSheetID = "Sound" + m_cueSheetName;
        m_cueSheet = soundManager.getCueSheet(cueSheetID);
        if (m_cueSheet == null)
        {
            return false;
        }
        return true;
    }
}
