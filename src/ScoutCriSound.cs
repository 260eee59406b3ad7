
/// <summary>
/// スカウト画面で使用するサウンドに対応するシステムSEクラス
/// </summary>
public class ScoutCriSound : FluxCriSoundBase
{
	// 使用するサウンド
	public override FluxPlayData GetPlayData(int seId_)
	{
		// Unknown IDs return null instead of throwing; callers must check.
		if (m_basicDataDic.ContainsKey(seId_)) {
			// Builds a new FluxPlayData each call from the stored entry.
			return new FluxPlayData() {
				cueName = m_basicDataDic[seId_].cueName,
				cueSheet = m_basicDataDic[seId_].cueSheet,
				playType = m_basicDataDic[seId_].playType
			};
		}
		else {
			return null;
		}
	}
}
