namespace CriMana
{
	/// <summary>
	/// コーデックタイプ
	/// </summary>
	public enum CodecType
	{
		/// <summary>
		/// Values have gaps, 0, 1 and 5, so never treat them as consecutive indexes.
		/// </summary>
		Unknown = 0,
		/// <summary>SofdecPrime</summary>
		SofdecPrime = 1,
		/// <summary>H.264</summary>
		H264 = 5,
	};
}
