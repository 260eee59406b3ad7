/*
 * State of one etude within a performance: a display flag, attribute type, level and two unsigned
 * point values, with its deadline as an unparsed string.
 */
namespace Comm.Core.Api.GenericObjects.User.UProgramEtude
{
	public class UProgramEtudeObject
	{
		public UProgramEtudeObject ()
		{
		}

		public int program_id { get; set; } /// パフォーマンスID 

		public int etude_id { get; set; } /// エチュードID 

		public int showing_flag { get; set; } /// 表示フラグ 

		public int attr_type { get; set; } /// カード属性タイプ 

		public int etude_level { get; set; } /// エチュードレベル 

		public uint gauge_max_point { get; set; } /// ゲージ最大ポイント 

		public uint need_clear_point { get; set; } /// 必要クリアポイント 

		public string etude_limited_date { get; set; } /// エチュード開催期限 

	}
}
