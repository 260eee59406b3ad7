/*
 * One received box entry in the history; unlike a pending box item, it has no box number or
 * expiry.
 */
namespace Comm.Core.Api.GenericObjects.User.UBoxHistory
{
	public class UBoxHistoryObject
	{
		public UBoxHistoryObject ()
		{
		}

		public int type { get; set; } /// ボックスアイテムタイプ 

		public int num { get; set; } /// ボックスアイテム数 

		public int? option_id { get; set; } /// ボックスオプションID 

		public string message { get; set; } /// ボックスメッセージ 

		public string in_date { get; set; } /// 受取リスト配信日時 

	}
}
