/*
 * Body of the exchange response, reached through Root.body: the item change report and the
 * exchange reward, typed as ItemEventInfoRootObject like the other event point info.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Exchange.Change.Response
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

		///<summary>イベント獲得ポイント情報
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject	exchange_reward {
				get;
				set;
		}
	}

}
