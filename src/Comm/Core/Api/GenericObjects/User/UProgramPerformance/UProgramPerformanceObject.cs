/*
 * State of one appeal within a performance, shaped like the etude record: a display flag,
 * attribute type, level, two unsigned satisfy point values and a deadline string.
 */
namespace Comm.Core.Api.GenericObjects.User.UProgramPerformance
{
	public class UProgramPerformanceObject
	{
		public UProgramPerformanceObject ()
		{
		}

		public int program_id { get; set; } /// パフォーマンスID 

		public int performance_id { get; set; } /// アピールID 

		public int showing_flag { get; set; } /// 表示フラグ 

		public int attr_type { get; set; } /// カード属性タイプ 

		public int performance_level { get; set; } /// アピールレベル 

		public uint need_satisfy_point { get; set; } /// 次回アピールまでの得意度ポイント 

		public uint performed_satisfy_point { get; set; } /// 実行済得意度ポイント 

		public string performance_limited_date { get; set; } /// アピール開催期限 

	}
}
