/*
 * One card in a friend's performance deck; its fields match the favourite-deck type, but the two
 * classes are distinct and cannot be assigned to each other.
 */
namespace Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance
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
