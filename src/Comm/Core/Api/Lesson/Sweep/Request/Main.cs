/*
 * Request to sweep a lesson, with the same three fields as the lesson start request.
 */
namespace Comm.Core.Api.Lesson.Sweep.Request
{
	// ※Encode前のリクエスト・データ
	public class Main
	{
		public Main() {}
		public System.Int32 program_id { get; set; } // 番組ID
		public System.Int32 lesson_id { get; set; } // レッスンID
		public System.Int32 use_deck_no { get; set; } // 使用デッキ番号
	}
}
