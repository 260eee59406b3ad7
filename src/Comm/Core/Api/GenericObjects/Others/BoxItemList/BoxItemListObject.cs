/*
 * Describes one box item: a long box number, an int type and count, and an option id that may be
 * null.
 */
namespace Comm.Core.Api.GenericObjects.Others.BoxItemList
{
	public class BoxItemListObject
	{
		public BoxItemListObject ()
		{
		}

		public long box_no { get; set; } /// ボックスNo 

		public int type { get; set; } /// ボックスアイテムタイプ 

		public int num { get; set; } /// ボックスアイテム数 

		public int? option_id { get; set; } /// ボックスアイテムオプションID 

	}
}
