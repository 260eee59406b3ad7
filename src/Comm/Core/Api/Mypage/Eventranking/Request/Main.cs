/*
 * Request for one page of an event's ranking; page_no is unsigned.
 */
namespace Comm.Core.Api.Mypage.Eventranking.Request
{
	// ※Encode前のリクエスト・データ
	public class Main
	{
		public Main() {}
		public System.Int32 event_id { get; set; } // イベントID
		public System.UInt32 page_no { get; set; } // ページ番号
	}
}
