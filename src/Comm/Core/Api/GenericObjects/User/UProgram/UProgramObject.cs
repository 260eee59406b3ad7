/*
 * For each performance id, a new flag and a clear flag, both stored as ints.
 */
namespace Comm.Core.Api.GenericObjects.User.UProgram
{
	public class UProgramObject
	{
		public UProgramObject ()
		{
		}

		public int program_id { get; set; } /// パフォーマンスID 

		public int new_flag { get; set; } /// NEWフラグ 

		public int clear_flag { get; set; } /// クリアフラグ 

	}
}
