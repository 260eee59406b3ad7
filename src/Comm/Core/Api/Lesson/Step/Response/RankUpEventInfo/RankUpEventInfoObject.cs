/*
 * Holds four Int32 flags for the story, program, spot and friend features that a rank-up opens
 * during a lesson step; each defaults to 0.
 */
namespace Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo
{
	public class RankUpEventInfoObject              
	{
		public RankUpEventInfoObject()              {}
		public System.Int32 story_open_flag { get; set; } // 本編解放フラグ
		public System.Int32 program_open_flag { get; set; } // 番組（コイナカ・マスタ）解放フラグ
		public System.Int32 spot_open_flag { get; set; } // スポット解放フラグ
		public System.Int32 friend_open_flag { get; set; } // フレンド解放フラグ
	}
}
