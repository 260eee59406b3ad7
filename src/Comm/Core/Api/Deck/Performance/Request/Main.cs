/*
 * Request body carrying an array of performance deck updates, one object per deck.
 */
using Comm;
namespace Comm.Core.Api.Deck.Performance.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>デッキリスト
		//</summary>
		public Comm.Core.Api.Deck.Performance.Request.DeckPerformance.DeckPerformanceObject[]	deck_performance {
				get;
				set;
		}
	}

}
