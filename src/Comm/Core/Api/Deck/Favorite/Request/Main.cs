/*
 * Request body carrying an array of favorite deck updates, one object per deck.
 */
using Comm;
namespace Comm.Core.Api.Deck.Favorite.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>デッキリスト
		//</summary>
		public Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject[]	deck_favorite {
				get;
				set;
		}
	}

}
