/*
 * Request for one lesson step, sending the lesson hash and remaining lesson count with the program
 * and lesson IDs.
 */
namespace Comm.Core.Api.Lesson.Step.Request
{
	// ※Encode前のリクエスト・データ
	public class Main
	{
		public Main() {}
		public System.Int32 program_id { get; set; } // 番組ID
		public System.Int32 lesson_id { get; set; } // レッスンID
		public System.String hash { get; set; } // レッスンハッシュ
		public System.Int32 lesson_count { get; set; } // 次レッスン残り
	}
}
