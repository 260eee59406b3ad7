
/// @class DigestFluxCriVoice
/// @brief VO再生から外部データ参照を削除した版.
public class DigestFluxCriVoice : FluxCriSoundBase
{
  /// <summary>
  /// SEIDから再生に必要なデータを取得します.
  /// </summary>
  /// <param name="seId_"> SEID </param>
  /// <returns> SEを再生するために必要なデータ </returns>
  public override FluxPlayData GetPlayData(int seId_)
  {
    // Same lookup as the SE version: an unknown id returns null.
    if (m_basicDataDic.ContainsKey(seId_))
    {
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
