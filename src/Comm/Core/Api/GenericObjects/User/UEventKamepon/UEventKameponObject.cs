/*
 * For each event and kamepon type, the loop count and two int flags for lottery and completion.
 */
namespace Comm.Core.Api.GenericObjects.User.UEventKamepon
{
	public class UEventKameponObject
	{
		public UEventKameponObject ()
		{
		}

		public int event_id { get; set; } /// イベントID 

		public int kamepon_type { get; set; } /// カメポン種別 

		public int loop_count { get; set; } /// ループ数 

		public int lottery_flag { get; set; } /// 抽選フラグ 

		public int complete_flag { get; set; } /// 完了フラグ 

	}
}
