/*
 * One theater deck, the only deck type here with six card slots; all six are nullable, so an empty
 * slot reads as null.
 */
namespace Comm.Core.Api.GenericObjects.User.UDeckTheater
{
	public class UDeckTheaterObject
	{
		public UDeckTheaterObject ()
		{
		}

		public int deck_no { get; set; } /// デッキNo 

		public string deck_name { get; set; } /// デッキ名 

		public long? card_no_1 { get; set; } 

		public long? card_no_2 { get; set; } 

		public long? card_no_3 { get; set; } 

		public long? card_no_4 { get; set; } 

		public long? card_no_5 { get; set; } 

		public long? card_no_6 { get; set; } 

	}
}
