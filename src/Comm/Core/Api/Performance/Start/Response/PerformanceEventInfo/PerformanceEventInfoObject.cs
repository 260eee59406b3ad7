/*
 * Names the program and performance that performance_flag points to in the performance start
 * response.
 */
namespace Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo
{
	public class PerformanceEventInfoObject              
	{
		public PerformanceEventInfoObject()              {}
		public System.Int32 program_id { get; set; } // 番組ID
		public System.Int32 performance_id { get; set; } // 公演ID
	}
}
