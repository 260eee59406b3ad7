/*
 * Gives the program, lesson, sub-lesson and content IDs for the special calendar scene flagged by
 * special_lesson_adv_flag in the step body; it is a separate type from LessonAdvEventInfoObject.
 */
namespace Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo
{
	public class SpecialLessonAdvEventInfoObject                 
	{
		public SpecialLessonAdvEventInfoObject()                 {}
		public System.Int32 program_id                           { get; set; } // 番組ID
		public System.Int32 lesson_id                            { get; set; } // レッスンID
		public System.Int32 lesson_episode_id                    { get; set; } // サブレッスンID
		public System.Int32 lesson_episode_name_id               { get; set; } // サブレッスン内容ID
	}
}
