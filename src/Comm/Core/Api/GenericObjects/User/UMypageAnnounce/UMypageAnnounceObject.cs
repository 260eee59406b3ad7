/*
 * Notice data for the my page: nullable last-acquired title and task ids that are null when there
 * are none, plus an unclaimed box count and int notification flags.
 */
namespace Comm.Core.Api.GenericObjects.User.UMypageAnnounce
{
	public class UMypageAnnounceObject
	{
		public UMypageAnnounceObject ()
		{
		}

		public int? last_get_title_id { get; set; } /// 最終獲得称号ID 

		/// <summary>
		/// Task ids are kept per task kind, with one nullable field for each.
		/// </summary>
		public int? last_get_task_rookie_id { get; set; } 

		public int? last_get_task_daily_id { get; set; } 

		public int? last_get_task_weekly_id { get; set; } 

		public int? last_get_task_limited_id { get; set; } 

		public int box_count { get; set; } /// プレゼントボックス未受取件数 

		public int news_flag { get; set; } /// お知らせNEWフラグ 

		public int friend_flag { get; set; } /// フレンド申請NEWフラグ 

		public int friend_accept_flag { get; set; } /// フレンド受理NEWフラグ 

		public int event_finish_flag { get; set; } /// イベント終了フラグ 

	}
}
