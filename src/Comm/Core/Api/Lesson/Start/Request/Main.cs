/*
 * Request to start a lesson, naming the program, the lesson and the deck number to use.
 */
namespace Comm.Core.Api.Lesson.Start.Request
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
