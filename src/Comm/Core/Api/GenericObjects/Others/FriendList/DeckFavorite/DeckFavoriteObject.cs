/*
 * One card in a friend's favourite deck, carried as five ints; none is nullable, so an absent
 * value reads as 0.
 */
namespace Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite
{
	public class DeckFavoriteObject
	{
		public DeckFavoriteObject ()
		{
		}

		public int card_id { get; set; } /// カードID 

		public int card_level { get; set; } /// カードレベル 

		public int star_level { get; set; } /// カードスターレベル 

		public int specialtraining { get; set; } /// 必殺練習 

		public int intimacy { get; set; } /// 絆ポイント 

	}
}
