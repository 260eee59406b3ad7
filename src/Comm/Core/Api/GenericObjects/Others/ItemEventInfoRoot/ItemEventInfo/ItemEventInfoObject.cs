/*
 * One granted item with its type, count and the event point it needs; option_id may be null, while
 * option2_id defaults to 0.
 */
namespace Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo
{
	public class ItemEventInfoObject
	{
		public ItemEventInfoObject ()
		{
		}

		public int type { get; set; } /// アイテムタイプ 

		public int num { get; set; } /// アイテム個数 

		public int? option_id { get; set; } 

		public int option2_id { get; set; } /// オプションID(カメポン(カード所持数)で使用) 

		public int min_event_point { get; set; } /// 累計イベントポイント 

		public int new_flag { get; set; } /// NEWフラグ 

	}
}
