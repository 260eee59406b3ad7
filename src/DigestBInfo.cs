/*
 * Fills the performance info panel. The title comes from the master entry for the program and
 * performance pair. The song name and the lyricist, composer and arranger lines come from fixed
 * strings, keyed by IDs stored in the digest scene's basic data.
 */
using Comm.Core.Api.GenericObjects.Master;
using PrideRia;
using TextFx;
using UnityEngine;

public class DigestBInfo : MonoBehaviour
{
  [SerializeField] Label m_labelTitle;
  [SerializeField] Label m_labelSongInfo;   ///< 楽曲名.
  [SerializeField] Label m_labelLyricsInfo;   ///< 作詞.
  [SerializeField] Label m_labelCompositionInfo;    ///< 作曲.
  [SerializeField] Label m_labelArrangementInfo;    ///< 編曲.

  public void OnAwake(int programId_, int performanceId_)
  {
    // The performance_name_id of this master entry selects the title string.
    Comm.Core.Api.GenericObjects.Master.MProgramPerformance.MProgramPerformanceObject progPerfObj = SysMaster.GetProgramPerformanceObject(programId_, performanceId_);
    m_labelTitle.SetLabel(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Performance, progPerfObj.performance_name_id));

    // 楽曲名.
    int musicId = int.Parse(AppScene<AppSceneDigestMain>.Instance.digestBasicDataList["music"].mArg1);
    m_labelSongInfo.SetLabel(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Music, musicId));

    // 作詞・作曲・編曲者.
    int musicDetailId = int.Parse(AppScene<AppSceneDigestMain>.Instance.digestBasicDataList["musicDetail"].mArg1);
    string text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_MusicDetail, musicDetailId);
    // int.Parse above throws if the mArg1 values of the "music" or "musicDetail" entries are not
    // numeric.
    string[] contributor = text.Split(new char[] { '\n' });
    // The credit text must have at least 13 newline-separated lines, because indices 8, 10 and 12
    // feed the three labels; a shorter string throws IndexOutOfRangeException.
    m_labelLyricsInfo.SetLabel(contributor[8]);
    m_labelCompositionInfo.SetLabel(contributor[10]);
    m_labelArrangementInfo.SetLabel(contributor[12]);
  }

  [System.Serializable]
  public class Label
  {
    [SerializeField] UILabel m_label;

    public void SetLabel(string text)
    {
      m_label.text = text;
    }
  }
}
