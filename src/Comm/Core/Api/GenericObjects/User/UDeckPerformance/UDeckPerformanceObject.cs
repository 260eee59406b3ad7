/*
 * One performance deck with five nullable card slots; unlike the battle and lesson decks, it has
 * no main deck flag.
 */
namespace Comm.Core.Api.GenericObjects.User.UDeckPerformance
{
	public class UDeckPerformanceObject
	{
		public UDeckPerformanceObject ()
		{
		}

		public int deck_no { get; set; } /// デッキNo 

		public string deck_name { get; set; } /// デッキ名 

		public long? card_no_1 { get; set; } 

		public long? card_no_2 { get; set; } 

		public long? card_no_3 { get; set; } 

		public long? card_no_4 { get; set; } 

		public long? card_no_5 { get; set; } 

	}
}
