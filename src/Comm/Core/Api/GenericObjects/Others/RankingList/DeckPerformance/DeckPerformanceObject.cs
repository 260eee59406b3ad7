/*
 * One card in a ranked player's performance deck, carried as five non-nullable ints that read as 0
 * when absent.
 */
namespace Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance
{
	public class DeckPerformanceObject
	{
		public DeckPerformanceObject ()
		{
		}

		public int card_id { get; set; } /// カードID 

		public int card_level { get; set; } /// カードレベル 

		public int star_level { get; set; } /// カードスターレベル 

		public int specialtraining { get; set; } /// 必殺練習 

		public int intimacy { get; set; } /// 絆ポイント 

	}
}
