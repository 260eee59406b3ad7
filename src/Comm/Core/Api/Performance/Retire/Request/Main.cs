/*
 * Request to retire a performance, naming its program and performance IDs.
 */
namespace Comm.Core.Api.Performance.Retire.Request
{
	// ※Encode前のリクエスト・データ
	public class Main
	{
		public Main() {}
		public System.Int32 program_id { get; set; } // 番組ID
		public System.Int32 performance_id { get; set; } // 公演ID
	}
}
