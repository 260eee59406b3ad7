/*
 * Body of the box-get response, reached through Root.body: three lists of box entries split by
 * state, plus the item change report.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Box.Get.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>ボックス情報
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]	get_list {
				// All three lists use the same BoxItemListObject type, so one handler can walk
				// each of them; any of them stays null when omitted.
				get;
				set;
		}

		///<summary>ボックス情報（期限切れ）
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]	failure_list {
				get;
				set;
		}

		///<summary>ボックス情報（消滅）
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]	expired_list {
				get;
				set;
		}

		///<summary>アイテム増減速報情報
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject	item_save_info {
				get;
				set;
		}
	}

}
