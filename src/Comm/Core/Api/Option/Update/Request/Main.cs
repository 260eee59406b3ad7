namespace Comm.Core.Api.Option.Update.Request
{
	// ※Encode前のリクエスト・データ
	public class Main
	{
		public Main() {}
		/// <summary>
		/// Combine the flags in the table below with bitwise OR into this one Int32.
		/// </summary>
		public System.Int32 auto_card_lock_bit { get; set; } // カード自動ロック（ビットフラグ）
		// ### ビットフラグ
		// |  bit   |  説明      |{DATA_ITEM_COL[4]}
		// |---     |---         |
		// |  1  |  お仕事報酬カードを 自動ロックする  |
		// |  2  |  お仕事報酬カードで 上限を超える場合、自動分解する  |
	}
}
