namespace DebugSocket
{
	/// <summary>
	/// WebSocketフレームヘッダで使用されているOpcode
	/// </summary>
	public enum EOpcodeType : int
	{
		/// <summary>
		/// フラグメントデータを表すopcode
		/// </summary>
		Fragment = 0x0,

		/// <summary>
		/// テキストデータを表すopcode
		/// </summary>
		Text = 0x1,

		/// <summary>
		/// バイナリーデータを表すopcode
		/// </summary>
		Binary = 0x2,

		/// <summary>
		/// コネクションクローズを表すopcode
		/// </summary>
		ClosedConnection = 0x8,

		/// <summary>
		/// Pingを表すopcode
		/// </summary>
		Ping = 0x9,

	    /// <summary>
	    /// Pongを表すopcode
	    /// </summary>
	    Pong = 0xA
	}
}
