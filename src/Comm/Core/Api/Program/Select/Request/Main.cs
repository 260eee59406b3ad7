/*
 * Request that selects a program by its ID.
 */
namespace Comm.Core.Api.Program.Select.Request
{
	// ※Encode前のリクエスト・データ
	public class Main
	{
		public Main() {}
		public System.Int32 program_id { get; set; } // 番組ID
	}
}
