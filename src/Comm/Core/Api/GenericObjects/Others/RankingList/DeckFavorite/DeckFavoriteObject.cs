/*
 * One card in a ranked player's favourite deck; it has the same shape as the friend-list version
 * but is a separate type in its own namespace.
 */
namespace Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite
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
