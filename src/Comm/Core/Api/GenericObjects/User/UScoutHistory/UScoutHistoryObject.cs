/*
 * One scout log entry keyed by a long log number, holding the scout id, its name id, a card id and
 * a date string.
 */
namespace Comm.Core.Api.GenericObjects.User.UScoutHistory
{
	public class UScoutHistoryObject
	{
		public UScoutHistoryObject ()
		{
		}

		public long log_no { get; set; } /// スカウト履歴No 

		public int scout_id { get; set; } /// スカウトID 

		public int scout_name_id { get; set; } /// スカウト名ID 

		public int card_id { get; set; } /// カードID 

		public string in_date { get; set; } /// 登録日時 

	}
}
