/*
 * Body of the box-list response, reached through Root.body: the user's box entries, the entries
 * past their receipt deadline, and the item change report.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using System.Collections.Generic;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Box.List.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>ユーザーボックス
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UBox.UBoxObject[]	u_box {
				get;
				set;
		}

		///<summary>ボックス情報（受取期限切れ）
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]	expired_list {
				// Optional, like item_save_info below, so both read as null when the server leaves
				// them out.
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
