using UnityEngine;

/// @class DigestFluxCriSound
/// @brief SE再生から外部データ参照を削除した版.
public class DigestFluxCriSound : FluxCriSoundBase
{
  /// <summary>
  /// SEIDから再生に必要なデータを取得します.
  /// </summary>
  /// <param name="seId_"> SEID </param>
  /// <returns> SEを再生するために必要なデータ </returns>
  public override FluxPlayData GetPlayData(int seId_)
  {
    // An id absent from the dictionary yields null rather than throwing, so callers must check the
    // result.
    if (m_basicDataDic.ContainsKey(seId_))
    {
      // A new object is built on every call, so callers can change it without touching the
      // dictionary entry.
      return new FluxPlayData()
      {
        cueName = m_basicDataDic[seId_].cueName,
        cueSheet = m_basicDataDic[seId_].cueSheet,
        playType = m_basicDataDic[seId_].playType
      };
    }
    return null;
  }
}
