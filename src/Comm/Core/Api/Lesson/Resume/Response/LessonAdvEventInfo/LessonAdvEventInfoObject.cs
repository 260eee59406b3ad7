/*
 * Gives the program, lesson, sub-lesson and sub-lesson content IDs of the calendar scene that
 * lesson_adv_flag announces in the resume body; unset IDs read 0.
 */
namespace Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo
{
	public class LessonAdvEventInfoObject                 
	{
		public LessonAdvEventInfoObject()                 {}
		public System.Int32 program_id                    { get; set; } // 番組ID
		public System.Int32 lesson_id                     { get; set; } // レッスンID
		public System.Int32 lesson_episode_id             { get; set; } // サブレッスンID
		public System.Int32 lesson_episode_name_id        { get; set; } // サブレッスン内容ID
	}
}
