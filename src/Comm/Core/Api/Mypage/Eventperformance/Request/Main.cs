/*
 * Request naming the event whose own rank and score borders are fetched.
 */
namespace Comm.Core.Api.Mypage.Eventperformance.Request
{
	// ※Encode前のリクエスト・データ
	public class Main
	{
		public Main() {}
		public System.Int32 event_id { get; set; } // イベントID
	}
}
