/*
 * Body of the etude-retire response, reached through Root.body; its only field, the item change
 * report, is optional and null when omitted.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Etude.Retire.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>アイテム増減速報情報
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject	item_save_info {
				get;
				set;
		}
	}

}
