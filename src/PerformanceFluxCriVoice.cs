/// <summary>
/// Copies the cue name, cue sheet and play type of a known voice ID into new play data; unknown IDs
/// return null.
/// </summary>
public class PerformanceFluxCriVoice : FluxCriSoundBase
{
	public PerformanceFluxCriVoice() : base()
	{
	}

	public override FluxPlayData GetPlayData(int seId_)
	{
		if (this.m_basicDataDic.ContainsKey(seId_))
		{
			return new FluxPlayData()
			{
				cueName = this.m_basicDataDic[seId_].cueName,
				cueSheet = this.m_basicDataDic[seId_].cueSheet,
				playType = this.m_basicDataDic[seId_].playType
			};
		}
		return null;
	}
}
