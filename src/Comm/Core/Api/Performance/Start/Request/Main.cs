/*
 * Request to start a performance: program and performance IDs, SP spent, satisfaction points, the
 * deck number and its deck contents, a support friend and a card.
 */
namespace Comm.Core.Api.Performance.Start.Request
{
	// ※Encode前のリクエスト・データ
	public class Main
	{
		public Main() {}
		public System.Int32 program_id { get; set; } // 番組ID
		public System.Int32 performance_id { get; set; } // 公演ID
		public System.Int32 use_sp { get; set; } // 使用SP
		/// <summary>
		/// Int64, so scores above Int32's maximum of 2,147,483,647 still fit.
		/// </summary>
		public System.Int64 satisfy_point { get; set; } // 満足度pt
		public System.Int32 used_deck_no { get; set; } // 使用デッキ番号
		public Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] u_deck_performance { get; set; } // ユーザー（プレーヤー）公演編成番組別デッキ
		public System.UInt32 support_friend_id { get; set; } // サポートフレンドID
		public System.Int32 card_id { get; set; } // カードID
	}
}
