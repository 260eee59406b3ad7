/*
 * Held count of one item id, with a date kept as an unparsed string.
 */
namespace Comm.Core.Api.GenericObjects.User.UItem
{
	public class UItemObject
	{
		public UItemObject ()
		{
		}

		public int item_id { get; set; } /// アイテムID 

		public int num { get; set; } /// アイテム保持数 

		public string consume_date { get; set; } /// アイテム入手日時 

	}
}
