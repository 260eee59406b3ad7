namespace DebugSocket
{
	/// <summary>
	/// WebSocketフレームヘッダの情報
	/// </summary>
	public struct SFrameMaskData
	{
		/// <summary>
		/// ペイロードの長さ
		/// </summary>
		public int DataLength;

		/// <summary>
		/// マスクキーの位置(ペイロードはその4バイト後から始まる)
		/// </summary>
		public int KeyIndex;

		/// <summary>
		/// フレーム全体の長さ
		/// </summary>
		public int TotalLenght;

		/// <summary>
		/// フレームのopcode
		/// </summary>
		public EOpcodeType Opcode;

		public SFrameMaskData(int DataLength, int KeyIndex, int TotalLenght, EOpcodeType Opcode)
		{
			this.DataLength = DataLength;
			this.KeyIndex = KeyIndex;
			this.TotalLenght = TotalLenght;
			this.Opcode = Opcode;
		}
	}
}
