/*
 * One deck update in the favorite-deck request: a deck number and five candidate card numbers.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Deck.Favorite.Request.DeckFavorite
{
	public class DeckFavoriteObject
	{
		public DeckFavoriteObject()
		{}

		///<summary>変更するデッキ番号
		//</summary>
		public int deck_no {
				get;
				set;
		}

		///<summary>候補カード１No
		//</summary>
		public long card_no_1 {
				// Unlike the battle and lesson deck objects, these slots are plain long, so none
				// can be null and an unset slot reads 0.
				get;
				set;
		}

		///<summary>候補カード２No
		//</summary>
		public long card_no_2 {
				get;
				set;
		}

		///<summary>候補カード３No
		//</summary>
		public long card_no_3 {
				get;
				set;
		}

		///<summary>候補カード４No
		//</summary>
		public long card_no_4 {
				get;
				set;
		}

		///<summary>候補カード５No
		//</summary>
		public long card_no_5 {
				get;
				set;
		}
	}
}
