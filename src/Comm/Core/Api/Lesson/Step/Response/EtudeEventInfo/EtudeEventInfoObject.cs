/*
 * Names the program and etude step for the etude notice that etude_flag raises in the step
 * response.
 */
namespace Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo
{
	public class EtudeEventInfoObject              
	{
		public EtudeEventInfoObject()              {}
		public System.Int32 program_id { get; set; } // 番組ID
		public System.Int32 etude_id { get; set; } // エチュードステップID
	}
}
