namespace CriMana
{
	/// <summary>
	/// オーディオ情報構造体
	/// </summary>
	public struct AudioInfo
	{
		/// <summary>オーディオのサンプリングレート</summary>
		public uint samplingRate;
		/// <summary>オーディオのチャンネル数</summary>
		public uint numChannels;
		/// <summary>オーディオの総サンプル数</summary>
		public uint totalSamples;
	}
}
