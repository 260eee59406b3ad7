/*
 * Body of the sell response, reached through Root.body: the item change report plus an optional
 * array of the user's karaoke decks.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Card.Sell.Response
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

		///<summary>ユーザーデッキ
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]	u_deck_theater {
				// Null when the server omits it.
				get;
				set;
		}
	}

}
