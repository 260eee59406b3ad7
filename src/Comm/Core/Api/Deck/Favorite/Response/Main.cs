/*
 * Body of the favorite-deck response, reached through Root.body; it returns the user's favorite
 * decks as an optional array, which is null when omitted.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Deck.Favorite.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>ユーザーデッキ お気に入り
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject[]	u_deck_favorite {
				get;
				set;
		}
	}

}
