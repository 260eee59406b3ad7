/*
 * Body of the announce-down response, reached through Root.body in the same namespace; its single
 * field carries the item change report and is null until set.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Announce.Down.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>アイテム増減速報情報
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject	item_save_info {
				get;
				set;
		}
	}

}
