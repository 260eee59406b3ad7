/*
 * Holds one Int32 clear flag for each of the three missions in a resumed lesson; unset flags read
 * 0.
 */
namespace Comm.Core.Api.Lesson.Resume.Response.Mission
{
	public class MissionObject              
	{
		public MissionObject()              {}
		public System.Int32 mission1_clear_flag { get; set; } // ミッション1達成フラグ
		public System.Int32 mission2_clear_flag { get; set; } // ミッション2達成フラグ
		public System.Int32 mission3_clear_flag { get; set; } // ミッション3達成フラグ
	}
}
