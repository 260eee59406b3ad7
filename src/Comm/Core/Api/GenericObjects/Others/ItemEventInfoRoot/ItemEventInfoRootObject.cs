/*
 * Wraps a batch of granted items alongside an int over_flag; the array stays null until it is
 * assigned.
 */
namespace Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot
{
	public class ItemEventInfoRootObject
	{
		public ItemEventInfoRootObject ()
		{
		}

		public int over_flag { get; set; } /// アイテムデータ容量オーバーフラグ 

		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] item_event_info { get; set; } /// 一回の生成で付与できるアイテム情報 

	}
}
