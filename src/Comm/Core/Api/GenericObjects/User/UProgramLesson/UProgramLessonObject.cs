/*
 * Progress on one lesson of one performance: the amount learned, a clear flag for each of three
 * missions, and one for the lesson itself.
 */
namespace Comm.Core.Api.GenericObjects.User.UProgramLesson
{
	public class UProgramLessonObject
	{
		public UProgramLessonObject ()
		{
		}

		public int program_id { get; set; } /// パフォーマンスID 

		public int lesson_id { get; set; } /// レッスンID 

		public int learning { get; set; } /// レッスン済み量 

		public int mission1_clear_flag { get; set; } /// 課題１クリアフラグ 

		public int mission2_clear_flag { get; set; } /// 課題２クリアフラグ 

		public int mission3_clear_flag { get; set; } /// 課題３クリアフラグ 

		public int lesson_clear_flag { get; set; } /// レッスンクリアフラグ 

	}
}
